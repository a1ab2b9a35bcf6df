namespace SeldeNiaPro
{
    partial class Frm_Wlb_WaiDian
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDianma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDianming = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClientTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalShould = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalFact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpStart);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpEnd);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblTotal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 44);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "开始日期：";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(80, 12);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.dtpStart.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 16);
            this.label2.Name = "label2";
            this.label2.Text = "结束日期：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(268, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 1;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(390, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(70, 27);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(466, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(550, 16);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "";
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCreateTime,
            this.colSaleNum,
            this.colDianma,
            this.colDianming,
            this.colCardNum,
            this.colClientName,
            this.colClientTel,
            this.colTotalShould,
            this.colTotalFact,
            this.colCardPay,
            this.colCashPay,
            this.colCreateName});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 44);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.TabIndex = 1;
            // 
            // colCreateTime
            // 
            this.colCreateTime.DataPropertyName = "CreateTime";
            this.colCreateTime.HeaderText = "消费时间";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.ReadOnly = true;
            this.colCreateTime.Width = 130;
            // 
            // colSaleNum
            // 
            this.colSaleNum.DataPropertyName = "SaleNum";
            this.colSaleNum.HeaderText = "收银单号";
            this.colSaleNum.Name = "colSaleNum";
            this.colSaleNum.ReadOnly = true;
            this.colSaleNum.Width = 120;
            // 
            // colDianma
            // 
            this.colDianma.DataPropertyName = "Dianma";
            this.colDianma.HeaderText = "会员店码";
            this.colDianma.Name = "colDianma";
            this.colDianma.ReadOnly = true;
            this.colDianma.Width = 70;
            // 
            // colDianming
            // 
            this.colDianming.DataPropertyName = "Dianming";
            this.colDianming.HeaderText = "会员店名";
            this.colDianming.Name = "colDianming";
            this.colDianming.ReadOnly = true;
            this.colDianming.Width = 90;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            this.colCardNum.Width = 90;
            // 
            // colClientName
            // 
            this.colClientName.DataPropertyName = "ClientName";
            this.colClientName.HeaderText = "姓名";
            this.colClientName.Name = "colClientName";
            this.colClientName.ReadOnly = true;
            this.colClientName.Width = 70;
            // 
            // colClientTel
            // 
            this.colClientTel.DataPropertyName = "ClientTel";
            this.colClientTel.HeaderText = "电话";
            this.colClientTel.Name = "colClientTel";
            this.colClientTel.ReadOnly = true;
            this.colClientTel.Width = 90;
            // 
            // colTotalShould
            // 
            this.colTotalShould.DataPropertyName = "TotalShould";
            this.colTotalShould.HeaderText = "应收";
            this.colTotalShould.Name = "colTotalShould";
            this.colTotalShould.ReadOnly = true;
            this.colTotalShould.Width = 60;
            // 
            // colTotalFact
            // 
            this.colTotalFact.DataPropertyName = "TotalFact";
            this.colTotalFact.HeaderText = "实收";
            this.colTotalFact.Name = "colTotalFact";
            this.colTotalFact.ReadOnly = true;
            this.colTotalFact.Width = 60;
            // 
            // colCardPay
            // 
            this.colCardPay.DataPropertyName = "CardPay";
            this.colCardPay.HeaderText = "卡内";
            this.colCardPay.Name = "colCardPay";
            this.colCardPay.ReadOnly = true;
            this.colCardPay.Width = 60;
            // 
            // colCashPay
            // 
            this.colCashPay.DataPropertyName = "CashPay";
            this.colCashPay.HeaderText = "现金";
            this.colCashPay.Name = "colCashPay";
            this.colCashPay.ReadOnly = true;
            this.colCashPay.Width = 60;
            // 
            // colCreateName
            // 
            this.colCreateName.DataPropertyName = "CreateName";
            this.colCreateName.HeaderText = "操作员";
            this.colCreateName.Name = "colCreateName";
            this.colCreateName.ReadOnly = true;
            this.colCreateName.Width = 60;
            // 
            // Frm_Wlb_WaiDian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 480);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Wlb_WaiDian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网络版外店消费";
            this.Load += new System.EventHandler(this.Frm_Wlb_WaiDian_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDianma;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDianming;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClientTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalShould;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalFact;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCashPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateName;
    }
}
