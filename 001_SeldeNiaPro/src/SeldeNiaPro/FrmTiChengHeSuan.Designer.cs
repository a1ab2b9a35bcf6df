namespace SeldeNiaPro
{
    partial class FrmTiChengHeSuan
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnHeSuan = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvDeduct = new System.Windows.Forms.DataGridView();
            this.colEmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBCDeductMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXfDeductMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChongZhiMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeduct)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "日期：";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(55, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(195, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 3;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(320, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnHeSuan
            // 
            this.btnHeSuan.Location = new System.Drawing.Point(405, 14);
            this.btnHeSuan.Name = "btnHeSuan";
            this.btnHeSuan.Size = new System.Drawing.Size(100, 23);
            this.btnHeSuan.TabIndex = 5;
            this.btnHeSuan.Text = "核算今日提成";
            this.btnHeSuan.UseVisualStyleBackColor = true;
            this.btnHeSuan.Click += new System.EventHandler(this.btnHeSuan_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(515, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvDeduct
            // 
            this.dgvDeduct.AllowUserToAddRows = false;
            this.dgvDeduct.AllowUserToDeleteRows = false;
            this.dgvDeduct.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDeduct.BackgroundColor = System.Drawing.Color.White;
            this.dgvDeduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmpCode,
            this.colEmpName,
            this.colBillDate,
            this.colBCDeductMoney,
            this.colXfDeductMoney,
            this.colChongZhiMoney,
            this.colTotalDeduct});
            this.dgvDeduct.Location = new System.Drawing.Point(12, 48);
            this.dgvDeduct.Name = "dgvDeduct";
            this.dgvDeduct.ReadOnly = true;
            this.dgvDeduct.RowHeadersVisible = false;
            this.dgvDeduct.RowTemplate.Height = 23;
            this.dgvDeduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDeduct.Size = new System.Drawing.Size(660, 330);
            this.dgvDeduct.TabIndex = 7;
            // 
            // colEmpCode
            // 
            this.colEmpCode.DataPropertyName = "EmpCode";
            this.colEmpCode.HeaderText = "员工编号";
            this.colEmpCode.Name = "colEmpCode";
            this.colEmpCode.ReadOnly = true;
            // 
            // colEmpName
            // 
            this.colEmpName.DataPropertyName = "EmpName";
            this.colEmpName.HeaderText = "员工姓名";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.ReadOnly = true;
            // 
            // colBillDate
            // 
            this.colBillDate.DataPropertyName = "BillDate";
            this.colBillDate.HeaderText = "日期";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.ReadOnly = true;
            // 
            // colBCDeductMoney
            // 
            this.colBCDeductMoney.DataPropertyName = "BCDeductMoney";
            this.colBCDeductMoney.HeaderText = "办卡提成";
            this.colBCDeductMoney.Name = "colBCDeductMoney";
            this.colBCDeductMoney.ReadOnly = true;
            // 
            // colXfDeductMoney
            // 
            this.colXfDeductMoney.DataPropertyName = "XfDeductMoney";
            this.colXfDeductMoney.HeaderText = "消费提成";
            this.colXfDeductMoney.Name = "colXfDeductMoney";
            this.colXfDeductMoney.ReadOnly = true;
            // 
            // colChongZhiMoney
            // 
            this.colChongZhiMoney.DataPropertyName = "ChongZhiMoney";
            this.colChongZhiMoney.HeaderText = "充值提成";
            this.colChongZhiMoney.Name = "colChongZhiMoney";
            this.colChongZhiMoney.ReadOnly = true;
            // 
            // colTotalDeduct
            // 
            this.colTotalDeduct.DataPropertyName = "TotalDeduct";
            this.colTotalDeduct.HeaderText = "合计";
            this.colTotalDeduct.Name = "colTotalDeduct";
            this.colTotalDeduct.ReadOnly = true;
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(12, 390);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(65, 12);
            this.lblSum.TabIndex = 8;
            this.lblSum.Text = "提成合计：";
            // 
            // FrmTiChengHeSuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 416);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.dgvDeduct);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHeSuan);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTiChengHeSuan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提成核算";
            this.Load += new System.EventHandler(this.FrmTiChengHeSuan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnHeSuan;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBCDeductMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXfDeductMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChongZhiMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalDeduct;
        private System.Windows.Forms.Label lblSum;
    }
}
