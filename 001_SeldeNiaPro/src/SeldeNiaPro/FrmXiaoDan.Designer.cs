namespace SeldeNiaPro
{
    partial class FrmXiaoDan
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
            this.dgvGuaDan = new System.Windows.Forms.DataGridView();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClientTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSgNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemsCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuaDan)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGuaDan
            // 
            this.dgvGuaDan.AllowUserToAddRows = false;
            this.dgvGuaDan.AllowUserToDeleteRows = false;
            this.dgvGuaDan.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvGuaDan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRemark,
            this.colClientName,
            this.colClientTel,
            this.colCardNum,
            this.colSgNum,
            this.colItemsCount,
            this.colShouldMoney});
            this.dgvGuaDan.Location = new System.Drawing.Point(12, 12);
            this.dgvGuaDan.MultiSelect = false;
            this.dgvGuaDan.Name = "dgvGuaDan";
            this.dgvGuaDan.ReadOnly = true;
            this.dgvGuaDan.RowHeadersVisible = false;
            this.dgvGuaDan.RowTemplate.Height = 23;
            this.dgvGuaDan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGuaDan.Size = new System.Drawing.Size(640, 260);
            this.dgvGuaDan.TabIndex = 0;
            this.dgvGuaDan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGuaDan_CellDoubleClick);
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "挂单名";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            this.colRemark.Width = 120;
            // 
            // colClientName
            // 
            this.colClientName.DataPropertyName = "ClientName";
            this.colClientName.HeaderText = "顾客";
            this.colClientName.Name = "colClientName";
            this.colClientName.ReadOnly = true;
            this.colClientName.Width = 90;
            // 
            // colClientTel
            // 
            this.colClientTel.DataPropertyName = "ClientTel";
            this.colClientTel.HeaderText = "电话";
            this.colClientTel.Name = "colClientTel";
            this.colClientTel.ReadOnly = true;
            this.colClientTel.Width = 100;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            this.colCardNum.Width = 90;
            // 
            // colSgNum
            // 
            this.colSgNum.DataPropertyName = "SgNum";
            this.colSgNum.HeaderText = "手工单号";
            this.colSgNum.Name = "colSgNum";
            this.colSgNum.ReadOnly = true;
            this.colSgNum.Width = 80;
            // 
            // colItemsCount
            // 
            this.colItemsCount.DataPropertyName = "ItemsCount";
            this.colItemsCount.HeaderText = "项目数";
            this.colItemsCount.Name = "colItemsCount";
            this.colItemsCount.ReadOnly = true;
            this.colItemsCount.Width = 60;
            // 
            // colShouldMoney
            // 
            this.colShouldMoney.DataPropertyName = "ShouldMoney";
            this.colShouldMoney.HeaderText = "应收合计";
            this.colShouldMoney.Name = "colShouldMoney";
            this.colShouldMoney.ReadOnly = true;
            this.colShouldMoney.Width = 80;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(476, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "取单";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(572, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmXiaoDan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(664, 320);
            this.Controls.Add(this.dgvGuaDan);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmXiaoDan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "取单";
            this.Load += new System.EventHandler(this.FrmXiaoDan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGuaDan)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvGuaDan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClientTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSgNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemsCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShouldMoney;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
