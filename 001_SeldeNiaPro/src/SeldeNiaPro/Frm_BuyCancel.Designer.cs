namespace SeldeNiaPro
{
    partial class Frm_BuyCancel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPerson = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBuyNum = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStock = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numAmount = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numMoney = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numFact = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvCancel = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodsBuyNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CancelNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslAmount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslMoney = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.txtNote);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.numFact);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.numMoney);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.numAmount);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbStock);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbBuyNum);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbPerson);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtNum);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(804, 154);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.Text = "退货单号：";
            this.label1.TabIndex = 0;
            // 
            // txtNum
            // 
            this.txtNum.Location = new System.Drawing.Point(88, 12);
            this.txtNum.MaxLength = 50;
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(150, 23);
            this.txtNum.ReadOnly = true;
            this.txtNum.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.Text = "退货人：";
            this.label2.TabIndex = 2;
            // 
            // cmbPerson
            // 
            this.cmbPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerson.FormattingEnabled = true;
            this.cmbPerson.Location = new System.Drawing.Point(330, 12);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(120, 22);
            this.cmbPerson.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(476, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.Text = "采购单号：";
            this.label3.TabIndex = 4;
            // 
            // cmbBuyNum
            // 
            this.cmbBuyNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuyNum.FormattingEnabled = true;
            this.cmbBuyNum.Location = new System.Drawing.Point(556, 12);
            this.cmbBuyNum.Name = "cmbBuyNum";
            this.cmbBuyNum.Size = new System.Drawing.Size(160, 22);
            this.cmbBuyNum.SelectedIndexChanged += new System.EventHandler(this.cmbBuyNum_SelectedIndexChanged);
            this.cmbBuyNum.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(8, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.Text = "库存商品：";
            this.label4.TabIndex = 6;
            // 
            // cmbStock
            // 
            this.cmbStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStock.FormattingEnabled = true;
            this.cmbStock.Location = new System.Drawing.Point(88, 48);
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(362, 22);
            this.cmbStock.SelectedIndexChanged += new System.EventHandler(this.cmbStock_SelectedIndexChanged);
            this.cmbStock.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(476, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.Text = "数量：";
            this.label5.TabIndex = 8;
            // 
            // numAmount
            // 
            this.numAmount.Location = new System.Drawing.Point(556, 48);
            this.numAmount.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAmount.Name = "numAmount";
            this.numAmount.Size = new System.Drawing.Size(90, 23);
            this.numAmount.ValueChanged += new System.EventHandler(this.numAmount_ValueChanged);
            this.numAmount.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.Text = "退货金额：";
            this.label6.TabIndex = 10;
            // 
            // numMoney
            // 
            this.numMoney.DecimalPlaces = 2;
            this.numMoney.Location = new System.Drawing.Point(88, 84);
            this.numMoney.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numMoney.Name = "numMoney";
            this.numMoney.Size = new System.Drawing.Size(100, 23);
            this.numMoney.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(262, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.Text = "实退金额：";
            this.label7.TabIndex = 12;
            // 
            // numFact
            // 
            this.numFact.DecimalPlaces = 2;
            this.numFact.Location = new System.Drawing.Point(342, 84);
            this.numFact.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numFact.Name = "numFact";
            this.numFact.Size = new System.Drawing.Size(100, 23);
            this.numFact.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(476, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.Text = "退货原因：";
            this.label8.TabIndex = 14;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(556, 84);
            this.txtNote.MaxLength = 200;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(220, 23);
            this.txtNote.TabIndex = 15;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(120, 120);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.TabIndex = 16;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(215, 120);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.TabIndex = 17;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(310, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.TabIndex = 18;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(405, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.TabIndex = 19;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(500, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.TabIndex = 20;
            // 
            // dgvCancel
            // 
            this.dgvCancel.AllowUserToAddRows = false;
            this.dgvCancel.AllowUserToDeleteRows = false;
            this.dgvCancel.AllowUserToResizeRows = false;
            this.dgvCancel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCancel.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvCancel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvCancel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.GoodsCode,
            this.SuppCode,
            this.GoodsName,
            this.SuppName,
            this.GoodsBuyNum,
            this.BuyPrice,
            this.CancelAmount,
            this.CancelMoney,
            this.FactCancel,
            this.CancelPerson,
            this.CancelNote});
            this.dgvCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCancel.EnableHeadersVisualStyles = false;
            this.dgvCancel.Location = new System.Drawing.Point(0, 154);
            this.dgvCancel.Name = "dgvCancel";
            this.dgvCancel.ReadOnly = true;
            this.dgvCancel.RowHeadersVisible = false;
            this.dgvCancel.RowTemplate.Height = 23;
            this.dgvCancel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCancel.Size = new System.Drawing.Size(804, 385);
            this.dgvCancel.TabIndex = 1;
            this.dgvCancel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCancel_CellClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodsCode
            // 
            this.GoodsCode.DataPropertyName = "GoodsCode";
            this.GoodsCode.HeaderText = "商品编号";
            this.GoodsCode.Name = "GoodsCode";
            this.GoodsCode.ReadOnly = true;
            this.GoodsCode.Visible = false;
            // 
            // SuppCode
            // 
            this.SuppCode.DataPropertyName = "SuppCode";
            this.SuppCode.HeaderText = "供应商编码";
            this.SuppCode.Name = "SuppCode";
            this.SuppCode.ReadOnly = true;
            this.SuppCode.Visible = false;
            // 
            // GoodsName
            // 
            this.GoodsName.DataPropertyName = "GoodsName";
            this.GoodsName.HeaderText = "商品名称";
            this.GoodsName.Name = "GoodsName";
            this.GoodsName.ReadOnly = true;
            // 
            // SuppName
            // 
            this.SuppName.DataPropertyName = "SuppName";
            this.SuppName.HeaderText = "供应商";
            this.SuppName.Name = "SuppName";
            this.SuppName.ReadOnly = true;
            // 
            // GoodsBuyNum
            // 
            this.GoodsBuyNum.DataPropertyName = "GoodsBuyNum";
            this.GoodsBuyNum.HeaderText = "采购单号";
            this.GoodsBuyNum.Name = "GoodsBuyNum";
            this.GoodsBuyNum.ReadOnly = true;
            // 
            // BuyPrice
            // 
            this.BuyPrice.DataPropertyName = "BuyPrice";
            this.BuyPrice.DefaultCellStyle.Format = "0.00";
            this.BuyPrice.HeaderText = "进价";
            this.BuyPrice.Name = "BuyPrice";
            this.BuyPrice.ReadOnly = true;
            // 
            // CancelAmount
            // 
            this.CancelAmount.DataPropertyName = "CancelAmount";
            this.CancelAmount.DefaultCellStyle.Format = "0.##";
            this.CancelAmount.HeaderText = "数量";
            this.CancelAmount.Name = "CancelAmount";
            this.CancelAmount.ReadOnly = true;
            // 
            // CancelMoney
            // 
            this.CancelMoney.DataPropertyName = "CancelMoney";
            this.CancelMoney.DefaultCellStyle.Format = "0.00";
            this.CancelMoney.HeaderText = "退货金额";
            this.CancelMoney.Name = "CancelMoney";
            this.CancelMoney.ReadOnly = true;
            // 
            // FactCancel
            // 
            this.FactCancel.DataPropertyName = "FactCancel";
            this.FactCancel.DefaultCellStyle.Format = "0.00";
            this.FactCancel.HeaderText = "实退金额";
            this.FactCancel.Name = "FactCancel";
            this.FactCancel.ReadOnly = true;
            // 
            // CancelPerson
            // 
            this.CancelPerson.DataPropertyName = "CancelPerson";
            this.CancelPerson.HeaderText = "退货人";
            this.CancelPerson.Name = "CancelPerson";
            this.CancelPerson.ReadOnly = true;
            // 
            // CancelNote
            // 
            this.CancelNote.DataPropertyName = "CancelNote";
            this.CancelNote.HeaderText = "退货原因";
            this.CancelNote.Name = "CancelNote";
            this.CancelNote.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslAmount,
            this.toolStripStatusLabel2,
            this.tsslMoney});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(804, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(84, 17);
            this.toolStripStatusLabel1.Text = "  数量合计：";
            // 
            // tsslAmount
            // 
            this.tsslAmount.Name = "tsslAmount";
            this.tsslAmount.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsslAmount.Size = new System.Drawing.Size(35, 17);
            this.tsslAmount.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(60, 17);
            this.toolStripStatusLabel2.Text = "实退合计：";
            // 
            // tsslMoney
            // 
            this.tsslMoney.Name = "tsslMoney";
            this.tsslMoney.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.tsslMoney.Size = new System.Drawing.Size(35, 17);
            this.tsslMoney.Text = "0";
            // 
            // Frm_BuyCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(804, 561);
            this.Controls.Add(this.dgvCancel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_BuyCancel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购退货";
            this.Load += new System.EventHandler(this.Frm_BuyCancel_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_BuyCancel_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCancel)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPerson;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbBuyNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbStock;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numAmount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numMoney;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numFact;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsBuyNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn CancelNote;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslAmount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslMoney;
    }
}
