namespace SeldeNiaPro
{
    partial class Frm_AccountTable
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
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvSaleMain = new System.Windows.Forms.DataGridView();
            this.colCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSgNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClientName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClientTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalShould = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalFact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCashPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYinLianMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuanMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQiTaMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDanjuremark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSaleDetail = new System.Windows.Forms.DataGridView();
            this.colItemsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemsRebate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAppointName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZlSerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXzName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSfDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZlDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXzDeduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslMoney = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDetail)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpStart);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpEnd);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtKey);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 42);
            this.panel1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始日期：";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(80, 8);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 23);
            this.dtpStart.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(276, 8);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 23);
            this.dtpEnd.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "单号/卡号/姓名：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(514, 8);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(130, 23);
            this.txtKey.TabIndex = 5;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(658, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(747, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvSaleMain
            // 
            this.dgvSaleMain.AllowUserToAddRows = false;
            this.dgvSaleMain.AllowUserToDeleteRows = false;
            this.dgvSaleMain.AllowUserToResizeRows = false;
            this.dgvSaleMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSaleMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCreateTime,
            this.colSaleNum,
            this.colSgNum,
            this.colCardNum,
            this.colClientName,
            this.colClientTel,
            this.colTotalMoney,
            this.colRebate,
            this.colTotalShould,
            this.colTotalFact,
            this.colCardPay,
            this.colCashPay,
            this.colYinLianMoney,
            this.colQuanMoney,
            this.colQiTaMoney,
            this.colDanjuremark,
            this.colCreateName});
            this.dgvSaleMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleMain.EnableHeadersVisualStyles = false;
            this.dgvSaleMain.Location = new System.Drawing.Point(0, 0);
            this.dgvSaleMain.MultiSelect = false;
            this.dgvSaleMain.Name = "dgvSaleMain";
            this.dgvSaleMain.ReadOnly = true;
            this.dgvSaleMain.RowHeadersVisible = false;
            this.dgvSaleMain.RowTemplate.Height = 23;
            this.dgvSaleMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleMain.Size = new System.Drawing.Size(1000, 300);
            this.dgvSaleMain.TabIndex = 9;
            this.dgvSaleMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSaleMain_CellClick);
            // 
            // colCreateTime
            // 
            this.colCreateTime.DataPropertyName = "CreateTime";
            this.colCreateTime.HeaderText = "消费时间";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.ReadOnly = true;
            this.colCreateTime.Width = 140;
            // 
            // colSaleNum
            // 
            this.colSaleNum.DataPropertyName = "SaleNum";
            this.colSaleNum.HeaderText = "收银单号";
            this.colSaleNum.Name = "colSaleNum";
            this.colSaleNum.ReadOnly = true;
            this.colSaleNum.Width = 120;
            // 
            // colSgNum
            // 
            this.colSgNum.DataPropertyName = "SgNum";
            this.colSgNum.HeaderText = "手工单号";
            this.colSgNum.Name = "colSgNum";
            this.colSgNum.ReadOnly = true;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "客户卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            // 
            // colClientName
            // 
            this.colClientName.DataPropertyName = "ClientName";
            this.colClientName.HeaderText = "客户姓名";
            this.colClientName.Name = "colClientName";
            this.colClientName.ReadOnly = true;
            // 
            // colClientTel
            // 
            this.colClientTel.DataPropertyName = "ClientTel";
            this.colClientTel.HeaderText = "客户电话";
            this.colClientTel.Name = "colClientTel";
            this.colClientTel.ReadOnly = true;
            // 
            // colTotalMoney
            // 
            this.colTotalMoney.DataPropertyName = "TotalMoney";
            this.colTotalMoney.HeaderText = "单据总额";
            this.colTotalMoney.Name = "colTotalMoney";
            this.colTotalMoney.ReadOnly = true;
            // 
            // colRebate
            // 
            this.colRebate.DataPropertyName = "Rebate";
            this.colRebate.HeaderText = "单据折扣";
            this.colRebate.Name = "colRebate";
            this.colRebate.ReadOnly = true;
            // 
            // colTotalShould
            // 
            this.colTotalShould.DataPropertyName = "TotalShould";
            this.colTotalShould.HeaderText = "应收金额";
            this.colTotalShould.Name = "colTotalShould";
            this.colTotalShould.ReadOnly = true;
            // 
            // colTotalFact
            // 
            this.colTotalFact.DataPropertyName = "TotalFact";
            this.colTotalFact.HeaderText = "实收金额";
            this.colTotalFact.Name = "colTotalFact";
            this.colTotalFact.ReadOnly = true;
            // 
            // colCardPay
            // 
            this.colCardPay.DataPropertyName = "CardPay";
            this.colCardPay.HeaderText = "卡支付";
            this.colCardPay.Name = "colCardPay";
            this.colCardPay.ReadOnly = true;
            // 
            // colCashPay
            // 
            this.colCashPay.DataPropertyName = "CashPay";
            this.colCashPay.HeaderText = "现金支付";
            this.colCashPay.Name = "colCashPay";
            this.colCashPay.ReadOnly = true;
            // 
            // colYinLianMoney
            // 
            this.colYinLianMoney.DataPropertyName = "YinLianMoney";
            this.colYinLianMoney.HeaderText = "银联";
            this.colYinLianMoney.Name = "colYinLianMoney";
            this.colYinLianMoney.ReadOnly = true;
            // 
            // colQuanMoney
            // 
            this.colQuanMoney.DataPropertyName = "QuanMoney";
            this.colQuanMoney.HeaderText = "券";
            this.colQuanMoney.Name = "colQuanMoney";
            this.colQuanMoney.ReadOnly = true;
            // 
            // colQiTaMoney
            // 
            this.colQiTaMoney.DataPropertyName = "QiTaMoney";
            this.colQiTaMoney.HeaderText = "其它";
            this.colQiTaMoney.Name = "colQiTaMoney";
            this.colQiTaMoney.ReadOnly = true;
            // 
            // colDanjuremark
            // 
            this.colDanjuremark.DataPropertyName = "Danjuremark";
            this.colDanjuremark.HeaderText = "备注";
            this.colDanjuremark.Name = "colDanjuremark";
            this.colDanjuremark.ReadOnly = true;
            // 
            // colCreateName
            // 
            this.colCreateName.DataPropertyName = "CreateName";
            this.colCreateName.HeaderText = "操作员";
            this.colCreateName.Name = "colCreateName";
            this.colCreateName.ReadOnly = true;
            // 
            // dgvSaleDetail
            // 
            this.dgvSaleDetail.AllowUserToAddRows = false;
            this.dgvSaleDetail.AllowUserToDeleteRows = false;
            this.dgvSaleDetail.AllowUserToResizeRows = false;
            this.dgvSaleDetail.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSaleDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSaleDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItemsCode,
            this.colItemsName,
            this.colSaleAmount,
            this.colSalePrice,
            this.colItemsRebate,
            this.colShouldMoney,
            this.colAppointName,
            this.colZlSerName,
            this.colXzName,
            this.colSfDeduct,
            this.colZlDeduct,
            this.colXzDeduct});
            this.dgvSaleDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvSaleDetail.EnableHeadersVisualStyles = false;
            this.dgvSaleDetail.Location = new System.Drawing.Point(0, 0);
            this.dgvSaleDetail.MultiSelect = false;
            this.dgvSaleDetail.Name = "dgvSaleDetail";
            this.dgvSaleDetail.ReadOnly = true;
            this.dgvSaleDetail.RowHeadersVisible = false;
            this.dgvSaleDetail.RowTemplate.Height = 23;
            this.dgvSaleDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleDetail.Size = new System.Drawing.Size(1000, 200);
            this.dgvSaleDetail.TabIndex = 10;
            // 
            // colItemsCode
            // 
            this.colItemsCode.DataPropertyName = "ItemsCode";
            this.colItemsCode.HeaderText = "项目编号";
            this.colItemsCode.Name = "colItemsCode";
            this.colItemsCode.ReadOnly = true;
            // 
            // colItemsName
            // 
            this.colItemsName.DataPropertyName = "ItemsName";
            this.colItemsName.HeaderText = "消费项目";
            this.colItemsName.Name = "colItemsName";
            this.colItemsName.ReadOnly = true;
            this.colItemsName.Width = 140;
            // 
            // colSaleAmount
            // 
            this.colSaleAmount.DataPropertyName = "SaleAmount";
            this.colSaleAmount.HeaderText = "消费数量";
            this.colSaleAmount.Name = "colSaleAmount";
            this.colSaleAmount.ReadOnly = true;
            // 
            // colSalePrice
            // 
            this.colSalePrice.DataPropertyName = "SalePrice";
            this.colSalePrice.HeaderText = "项目单价";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.ReadOnly = true;
            // 
            // colItemsRebate
            // 
            this.colItemsRebate.DataPropertyName = "ItemsRebate";
            this.colItemsRebate.HeaderText = "项目折扣";
            this.colItemsRebate.Name = "colItemsRebate";
            this.colItemsRebate.ReadOnly = true;
            // 
            // colShouldMoney
            // 
            this.colShouldMoney.DataPropertyName = "ShouldMoney";
            this.colShouldMoney.HeaderText = "应收金额";
            this.colShouldMoney.Name = "colShouldMoney";
            this.colShouldMoney.ReadOnly = true;
            // 
            // colAppointName
            // 
            this.colAppointName.DataPropertyName = "AppointName";
            this.colAppointName.HeaderText = "服务人员";
            this.colAppointName.Name = "colAppointName";
            this.colAppointName.ReadOnly = true;
            // 
            // colZlSerName
            // 
            this.colZlSerName.DataPropertyName = "ZlSerName";
            this.colZlSerName.HeaderText = "助理";
            this.colZlSerName.Name = "colZlSerName";
            this.colZlSerName.ReadOnly = true;
            // 
            // colXzName
            // 
            this.colXzName.DataPropertyName = "XzName";
            this.colXzName.HeaderText = "小工";
            this.colXzName.Name = "colXzName";
            this.colXzName.ReadOnly = true;
            // 
            // colSfDeduct
            // 
            this.colSfDeduct.DataPropertyName = "SfDeduct";
            this.colSfDeduct.HeaderText = "服务提成";
            this.colSfDeduct.Name = "colSfDeduct";
            this.colSfDeduct.ReadOnly = true;
            // 
            // colZlDeduct
            // 
            this.colZlDeduct.DataPropertyName = "ZlDeduct";
            this.colZlDeduct.HeaderText = "助理提成";
            this.colZlDeduct.Name = "colZlDeduct";
            this.colZlDeduct.ReadOnly = true;
            // 
            // colXzDeduct
            // 
            this.colXzDeduct.DataPropertyName = "XzDeduct";
            this.colXzDeduct.HeaderText = "小工提成";
            this.colXzDeduct.Name = "colXzDeduct";
            this.colXzDeduct.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslCount,
            this.toolStripStatusLabel2,
            this.tsslMoney});
            this.statusStrip1.Location = new System.Drawing.Point(0, 618);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 11;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel1.Text = "记录数：";
            // 
            // tsslCount
            // 
            this.tsslCount.Name = "tsslCount";
            this.tsslCount.Size = new System.Drawing.Size(10, 17);
            this.tsslCount.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(98, 17);
            this.toolStripStatusLabel2.Text = "    合计金额：";
            // 
            // tsslMoney
            // 
            this.tsslMoney.ForeColor = System.Drawing.Color.Red;
            this.tsslMoney.Name = "tsslMoney";
            this.tsslMoney.Size = new System.Drawing.Size(10, 17);
            this.tsslMoney.Text = "0";
            // 
            // Frm_AccountTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.dgvSaleMain);
            this.Controls.Add(this.dgvSaleDetail);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_AccountTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据管理";
            this.Load += new System.EventHandler(this.Frm_AccountTable_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleDetail)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvSaleMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSgNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClientTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalShould;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalFact;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCashPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYinLianMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuanMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQiTaMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDanjuremark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateName;
        private System.Windows.Forms.DataGridView dgvSaleDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemsRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShouldMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAppointName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZlSerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXzName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSfDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZlDeduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXzDeduct;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslMoney;
    }
}
