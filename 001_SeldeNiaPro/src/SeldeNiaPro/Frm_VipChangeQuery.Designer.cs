namespace SeldeNiaPro
{
    partial class Frm_VipChangeQuery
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
            this.dgvChange = new System.Windows.Forms.DataGridView();
            this.colVCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVOldCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVNewCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVShouldMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFactMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayWays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslMoney = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChange)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(960, 42);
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
            this.label3.Text = "卡号/姓名/电话：";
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
            // dgvChange
            // 
            this.dgvChange.AllowUserToAddRows = false;
            this.dgvChange.AllowUserToDeleteRows = false;
            this.dgvChange.AllowUserToResizeRows = false;
            this.dgvChange.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvChange.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvChange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVCreateTime,
            this.colVOldCardNum,
            this.colVNewCardNum,
            this.colVipName,
            this.colVipMobile,
            this.colCardType,
            this.colCardName,
            this.colCardMoney,
            this.colVShouldMoney,
            this.colVFactMoney,
            this.colPayWays,
            this.colCreateName});
            this.dgvChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChange.EnableHeadersVisualStyles = false;
            this.dgvChange.Location = new System.Drawing.Point(0, 0);
            this.dgvChange.MultiSelect = false;
            this.dgvChange.Name = "dgvChange";
            this.dgvChange.ReadOnly = true;
            this.dgvChange.RowHeadersVisible = false;
            this.dgvChange.RowTemplate.Height = 23;
            this.dgvChange.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChange.Size = new System.Drawing.Size(960, 300);
            this.dgvChange.TabIndex = 9;
            // 
            // colVCreateTime
            // 
            this.colVCreateTime.DataPropertyName = "VCreateTime";
            this.colVCreateTime.HeaderText = "补卡时间";
            this.colVCreateTime.Name = "colVCreateTime";
            this.colVCreateTime.ReadOnly = true;
            this.colVCreateTime.Width = 140;
            // 
            // colVOldCardNum
            // 
            this.colVOldCardNum.DataPropertyName = "VOldCardNum";
            this.colVOldCardNum.HeaderText = "原来卡号";
            this.colVOldCardNum.Name = "colVOldCardNum";
            this.colVOldCardNum.ReadOnly = true;
            // 
            // colVNewCardNum
            // 
            this.colVNewCardNum.DataPropertyName = "VNewCardNum";
            this.colVNewCardNum.HeaderText = "新补卡号";
            this.colVNewCardNum.Name = "colVNewCardNum";
            this.colVNewCardNum.ReadOnly = true;
            // 
            // colVipName
            // 
            this.colVipName.DataPropertyName = "VipName";
            this.colVipName.HeaderText = "会员姓名";
            this.colVipName.Name = "colVipName";
            this.colVipName.ReadOnly = true;
            // 
            // colVipMobile
            // 
            this.colVipMobile.DataPropertyName = "VipMobile";
            this.colVipMobile.HeaderText = "手机号码";
            this.colVipMobile.Name = "colVipMobile";
            this.colVipMobile.ReadOnly = true;
            // 
            // colCardType
            // 
            this.colCardType.DataPropertyName = "CardType";
            this.colCardType.HeaderText = "会员卡类";
            this.colCardType.Name = "colCardType";
            this.colCardType.ReadOnly = true;
            // 
            // colCardName
            // 
            this.colCardName.DataPropertyName = "CardName";
            this.colCardName.HeaderText = "会员卡名";
            this.colCardName.Name = "colCardName";
            this.colCardName.ReadOnly = true;
            // 
            // colCardMoney
            // 
            this.colCardMoney.DataPropertyName = "CardMoney";
            this.colCardMoney.HeaderText = "卡内金额";
            this.colCardMoney.Name = "colCardMoney";
            this.colCardMoney.ReadOnly = true;
            // 
            // colVShouldMoney
            // 
            this.colVShouldMoney.DataPropertyName = "VShouldMoney";
            this.colVShouldMoney.HeaderText = "应收金额";
            this.colVShouldMoney.Name = "colVShouldMoney";
            this.colVShouldMoney.ReadOnly = true;
            // 
            // colVFactMoney
            // 
            this.colVFactMoney.DataPropertyName = "VFactMoney";
            this.colVFactMoney.HeaderText = "实收金额";
            this.colVFactMoney.Name = "colVFactMoney";
            this.colVFactMoney.ReadOnly = true;
            // 
            // colPayWays
            // 
            this.colPayWays.DataPropertyName = "PayWays";
            this.colPayWays.HeaderText = "支付方式";
            this.colPayWays.Name = "colPayWays";
            this.colPayWays.ReadOnly = true;
            // 
            // colCreateName
            // 
            this.colCreateName.DataPropertyName = "CreateName";
            this.colCreateName.HeaderText = "操作人员";
            this.colCreateName.Name = "colCreateName";
            this.colCreateName.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslCount,
            this.toolStripStatusLabel2,
            this.tsslMoney});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(960, 22);
            this.statusStrip1.TabIndex = 10;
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
            // Frm_VipChangeQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.dgvChange);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VipChangeQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "补卡记录";
            this.Load += new System.EventHandler(this.Frm_VipChangeQuery_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChange)).EndInit();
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
        private System.Windows.Forms.DataGridView dgvChange;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVOldCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVNewCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVShouldMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVFactMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayWays;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateName;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslMoney;
    }
}
