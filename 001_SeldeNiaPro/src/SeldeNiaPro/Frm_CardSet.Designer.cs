namespace SeldeNiaPro
{
    partial class Frm_CardSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabCard = new System.Windows.Forms.TabControl();
            this.tabTimes = new System.Windows.Forms.TabPage();
            this.dgvTimes = new System.Windows.Forms.DataGridView();
            this.tabDiscount = new System.Windows.Forms.TabPage();
            this.dgvDiscount = new System.Windows.Forms.DataGridView();
            this.tabGrant = new System.Windows.Forms.TabPage();
            this.dgvGrant = new System.Windows.Forms.DataGridView();
            this.tabIntegral = new System.Windows.Forms.TabPage();
            this.dgvIntegral = new System.Windows.Forms.DataGridView();
            this.tabPackage = new System.Windows.Forms.TabPage();
            this.dgvPackage = new System.Windows.Forms.DataGridView();
            this.pnlItems = new System.Windows.Forms.Panel();
            this.lblItems = new System.Windows.Forms.Label();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.colItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemsNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUseTimes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbItems = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudItemTimes = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudItemDays = new System.Windows.Forms.NumericUpDown();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.btnDelItem = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabCard.SuspendLayout();
            this.tabTimes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimes)).BeginInit();
            this.tabDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscount)).BeginInit();
            this.tabGrant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrant)).BeginInit();
            this.tabIntegral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntegral)).BeginInit();
            this.tabPackage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackage)).BeginInit();
            this.pnlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemDays)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCard
            // 
            this.tabCard.Controls.Add(this.tabTimes);
            this.tabCard.Controls.Add(this.tabDiscount);
            this.tabCard.Controls.Add(this.tabGrant);
            this.tabCard.Controls.Add(this.tabIntegral);
            this.tabCard.Controls.Add(this.tabPackage);
            this.tabCard.Location = new System.Drawing.Point(12, 12);
            this.tabCard.Name = "tabCard";
            this.tabCard.SelectedIndex = 0;
            this.tabCard.Size = new System.Drawing.Size(960, 470);
            this.tabCard.TabIndex = 0;
            // 
            // tabTimes
            // 
            this.tabTimes.Controls.Add(this.dgvTimes);
            this.tabTimes.Location = new System.Drawing.Point(4, 22);
            this.tabTimes.Name = "tabTimes";
            this.tabTimes.Size = new System.Drawing.Size(952, 444);
            this.tabTimes.TabIndex = 0;
            this.tabTimes.Text = "计次卡";
            this.tabTimes.UseVisualStyleBackColor = true;
            // 
            // dgvTimes
            // 
            this.dgvTimes.AllowUserToAddRows = false;
            this.dgvTimes.AllowUserToDeleteRows = false;
            this.dgvTimes.BackgroundColor = System.Drawing.Color.White;
            this.dgvTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTimes.MultiSelect = false;
            this.dgvTimes.Name = "dgvTimes";
            this.dgvTimes.RowHeadersWidth = 25;
            this.dgvTimes.RowTemplate.Height = 23;
            this.dgvTimes.TabIndex = 0;
            this.dgvTimes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // tabDiscount
            // 
            this.tabDiscount.Controls.Add(this.dgvDiscount);
            this.tabDiscount.Location = new System.Drawing.Point(4, 22);
            this.tabDiscount.Name = "tabDiscount";
            this.tabDiscount.Size = new System.Drawing.Size(952, 444);
            this.tabDiscount.TabIndex = 1;
            this.tabDiscount.Text = "储折卡";
            this.tabDiscount.UseVisualStyleBackColor = true;
            // 
            // dgvDiscount
            // 
            this.dgvDiscount.AllowUserToAddRows = false;
            this.dgvDiscount.AllowUserToDeleteRows = false;
            this.dgvDiscount.BackgroundColor = System.Drawing.Color.White;
            this.dgvDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscount.MultiSelect = false;
            this.dgvDiscount.Name = "dgvDiscount";
            this.dgvDiscount.RowHeadersWidth = 25;
            this.dgvDiscount.RowTemplate.Height = 23;
            this.dgvDiscount.TabIndex = 0;
            this.dgvDiscount.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // tabGrant
            // 
            this.tabGrant.Controls.Add(this.dgvGrant);
            this.tabGrant.Location = new System.Drawing.Point(4, 22);
            this.tabGrant.Name = "tabGrant";
            this.tabGrant.Size = new System.Drawing.Size(952, 444);
            this.tabGrant.TabIndex = 2;
            this.tabGrant.Text = "赠款卡";
            this.tabGrant.UseVisualStyleBackColor = true;
            // 
            // dgvGrant
            // 
            this.dgvGrant.AllowUserToAddRows = false;
            this.dgvGrant.AllowUserToDeleteRows = false;
            this.dgvGrant.BackgroundColor = System.Drawing.Color.White;
            this.dgvGrant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGrant.MultiSelect = false;
            this.dgvGrant.Name = "dgvGrant";
            this.dgvGrant.RowHeadersWidth = 25;
            this.dgvGrant.RowTemplate.Height = 23;
            this.dgvGrant.TabIndex = 0;
            this.dgvGrant.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // tabIntegral
            // 
            this.tabIntegral.Controls.Add(this.dgvIntegral);
            this.tabIntegral.Location = new System.Drawing.Point(4, 22);
            this.tabIntegral.Name = "tabIntegral";
            this.tabIntegral.Size = new System.Drawing.Size(952, 444);
            this.tabIntegral.TabIndex = 3;
            this.tabIntegral.Text = "积分卡";
            this.tabIntegral.UseVisualStyleBackColor = true;
            // 
            // dgvIntegral
            // 
            this.dgvIntegral.AllowUserToAddRows = false;
            this.dgvIntegral.AllowUserToDeleteRows = false;
            this.dgvIntegral.BackgroundColor = System.Drawing.Color.White;
            this.dgvIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIntegral.MultiSelect = false;
            this.dgvIntegral.Name = "dgvIntegral";
            this.dgvIntegral.RowHeadersWidth = 25;
            this.dgvIntegral.RowTemplate.Height = 23;
            this.dgvIntegral.TabIndex = 0;
            this.dgvIntegral.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            // 
            // tabPackage
            // 
            this.tabPackage.Controls.Add(this.dgvPackage);
            this.tabPackage.Controls.Add(this.pnlItems);
            this.tabPackage.Location = new System.Drawing.Point(4, 22);
            this.tabPackage.Name = "tabPackage";
            this.tabPackage.Size = new System.Drawing.Size(952, 444);
            this.tabPackage.TabIndex = 4;
            this.tabPackage.Text = "套餐卡";
            this.tabPackage.UseVisualStyleBackColor = true;
            // 
            // dgvPackage
            // 
            this.dgvPackage.AllowUserToAddRows = false;
            this.dgvPackage.AllowUserToDeleteRows = false;
            this.dgvPackage.BackgroundColor = System.Drawing.Color.White;
            this.dgvPackage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPackage.MultiSelect = false;
            this.dgvPackage.Name = "dgvPackage";
            this.dgvPackage.RowHeadersWidth = 25;
            this.dgvPackage.RowTemplate.Height = 23;
            this.dgvPackage.TabIndex = 0;
            this.dgvPackage.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvPackage.SelectionChanged += new System.EventHandler(this.dgvPackage_SelectionChanged);
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.lblItems);
            this.pnlItems.Controls.Add(this.dgvItems);
            this.pnlItems.Controls.Add(this.label1);
            this.pnlItems.Controls.Add(this.cmbItems);
            this.pnlItems.Controls.Add(this.label2);
            this.pnlItems.Controls.Add(this.nudItemTimes);
            this.pnlItems.Controls.Add(this.label3);
            this.pnlItems.Controls.Add(this.nudItemDays);
            this.pnlItems.Controls.Add(this.btnAddItem);
            this.pnlItems.Controls.Add(this.btnDelItem);
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(952, 210);
            this.pnlItems.TabIndex = 1;
            // 
            // lblItems
            // 
            this.lblItems.Location = new System.Drawing.Point(6, 6);
            this.lblItems.Name = "lblItems";
            this.lblItems.Size = new System.Drawing.Size(400, 14);
            this.lblItems.TabIndex = 0;
            this.lblItems.Text = "套餐项目";
            // 
            // dgvItems
            // 
            this.dgvItems.Location = new System.Drawing.Point(6, 24);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.Size = new System.Drawing.Size(560, 180);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.BackgroundColor = System.Drawing.Color.White;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemsName,
            this.colItemsNote,
            this.colUseTimes,
            this.colValidTime});
            this.dgvItems.MultiSelect = false;
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // colItemsName
            // 
            this.colItemsName.DataPropertyName = "ItemsName";
            this.colItemsName.HeaderText = "项目名称";
            this.colItemsName.Name = "colItemsName";
            this.colItemsName.ReadOnly = true;
            this.colItemsName.Width = 200;
            // 
            // colItemsNote
            // 
            this.colItemsNote.DataPropertyName = "ItemsNote";
            this.colItemsNote.HeaderText = "类别";
            this.colItemsNote.Name = "colItemsNote";
            this.colItemsNote.ReadOnly = true;
            this.colItemsNote.Width = 110;
            // 
            // colUseTimes
            // 
            this.colUseTimes.DataPropertyName = "UseTimes";
            this.colUseTimes.HeaderText = "次数";
            this.colUseTimes.Name = "colUseTimes";
            this.colUseTimes.ReadOnly = true;
            this.colUseTimes.Width = 100;
            // 
            // colValidTime
            // 
            this.colValidTime.DataPropertyName = "ValidTime";
            this.colValidTime.HeaderText = "有效天数";
            this.colValidTime.Name = "colValidTime";
            this.colValidTime.ReadOnly = true;
            this.colValidTime.Width = 100;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(580, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "服务/商品：";
            // 
            // cmbItems
            // 
            this.cmbItems.Location = new System.Drawing.Point(660, 26);
            this.cmbItems.Name = "cmbItems";
            this.cmbItems.Size = new System.Drawing.Size(200, 20);
            this.cmbItems.TabIndex = 3;
            this.cmbItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(580, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "次    数：";
            // 
            // nudItemTimes
            // 
            this.nudItemTimes.Location = new System.Drawing.Point(660, 58);
            this.nudItemTimes.Name = "nudItemTimes";
            this.nudItemTimes.Size = new System.Drawing.Size(100, 21);
            this.nudItemTimes.TabIndex = 5;
            this.nudItemTimes.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudItemTimes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(580, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "有效天数：";
            // 
            // nudItemDays
            // 
            this.nudItemDays.Location = new System.Drawing.Point(660, 90);
            this.nudItemDays.Name = "nudItemDays";
            this.nudItemDays.Size = new System.Drawing.Size(100, 21);
            this.nudItemDays.TabIndex = 7;
            this.nudItemDays.Maximum = new decimal(new int[] { 36500, 0, 0, 0 });
            this.nudItemDays.Value = new decimal(new int[] { 365, 0, 0, 0 });
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(660, 126);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(95, 28);
            this.btnAddItem.TabIndex = 8;
            this.btnAddItem.Text = "添加项目";
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // btnDelItem
            // 
            this.btnDelItem.Location = new System.Drawing.Point(765, 126);
            this.btnDelItem.Name = "btnDelItem";
            this.btnDelItem.Size = new System.Drawing.Size(95, 28);
            this.btnDelItem.TabIndex = 9;
            this.btnDelItem.Text = "删除项目";
            this.btnDelItem.UseVisualStyleBackColor = true;
            this.btnDelItem.Click += new System.EventHandler(this.btnDelItem_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(560, 492);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(95, 30);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(665, 492);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(770, 492);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 30);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(875, 492);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "退出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_CardSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 532);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tabCard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CardSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "卡类设置";
            this.Load += new System.EventHandler(this.Frm_CardSet_Load);
            this.tabCard.ResumeLayout(false);
            this.tabTimes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimes)).EndInit();
            this.tabDiscount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscount)).EndInit();
            this.tabGrant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrant)).EndInit();
            this.tabIntegral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIntegral)).EndInit();
            this.tabPackage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPackage)).EndInit();
            this.pnlItems.ResumeLayout(false);
            this.pnlItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudItemDays)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabCard;
        private System.Windows.Forms.TabPage tabTimes;
        private System.Windows.Forms.TabPage tabDiscount;
        private System.Windows.Forms.TabPage tabGrant;
        private System.Windows.Forms.TabPage tabIntegral;
        private System.Windows.Forms.TabPage tabPackage;
        private System.Windows.Forms.DataGridView dgvTimes;
        private System.Windows.Forms.DataGridView dgvDiscount;
        private System.Windows.Forms.DataGridView dgvGrant;
        private System.Windows.Forms.DataGridView dgvIntegral;
        private System.Windows.Forms.DataGridView dgvPackage;
        private System.Windows.Forms.Panel pnlItems;
        private System.Windows.Forms.Label lblItems;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemsNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUseTimes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbItems;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudItemTimes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudItemDays;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.Button btnDelItem;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
