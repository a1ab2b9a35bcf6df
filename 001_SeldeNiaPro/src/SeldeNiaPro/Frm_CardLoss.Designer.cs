namespace SeldeNiaPro
{
    partial class Frm_CardLoss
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
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnLoss = new System.Windows.Forms.Button();
            this.btnUnLoss = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvVip = new System.Windows.Forms.DataGridView();
            this.colVipCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsLoss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLossTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVip)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtKey);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnLoss);
            this.panel1.Controls.Add(this.btnUnLoss);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 42);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "卡号/姓名/电话：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(122, 8);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(160, 23);
            this.txtKey.TabIndex = 1;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(296, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnLoss
            // 
            this.btnLoss.Location = new System.Drawing.Point(425, 7);
            this.btnLoss.Name = "btnLoss";
            this.btnLoss.Size = new System.Drawing.Size(75, 25);
            this.btnLoss.TabIndex = 3;
            this.btnLoss.Text = "挂失";
            this.btnLoss.UseVisualStyleBackColor = true;
            this.btnLoss.Click += new System.EventHandler(this.btnLoss_Click);
            // 
            // btnUnLoss
            // 
            this.btnUnLoss.Location = new System.Drawing.Point(514, 7);
            this.btnUnLoss.Name = "btnUnLoss";
            this.btnUnLoss.Size = new System.Drawing.Size(75, 25);
            this.btnUnLoss.TabIndex = 4;
            this.btnUnLoss.Text = "解挂";
            this.btnUnLoss.UseVisualStyleBackColor = true;
            this.btnUnLoss.Click += new System.EventHandler(this.btnUnLoss_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(603, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvVip
            // 
            this.dgvVip.AllowUserToAddRows = false;
            this.dgvVip.AllowUserToDeleteRows = false;
            this.dgvVip.AllowUserToResizeRows = false;
            this.dgvVip.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvVip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvVip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVipCode,
            this.colCardNum,
            this.colVipName,
            this.colVipMobile,
            this.colCardType,
            this.colCardName,
            this.colCardMoney,
            this.colIsLoss,
            this.colLossTime,
            this.colCreateTime});
            this.dgvVip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVip.EnableHeadersVisualStyles = false;
            this.dgvVip.Location = new System.Drawing.Point(0, 0);
            this.dgvVip.MultiSelect = false;
            this.dgvVip.Name = "dgvVip";
            this.dgvVip.ReadOnly = true;
            this.dgvVip.RowHeadersVisible = false;
            this.dgvVip.RowTemplate.Height = 23;
            this.dgvVip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVip.Size = new System.Drawing.Size(900, 300);
            this.dgvVip.TabIndex = 7;
            this.dgvVip.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVip_CellClick);
            // 
            // colVipCode
            // 
            this.colVipCode.DataPropertyName = "VipCode";
            this.colVipCode.HeaderText = "会员编号";
            this.colVipCode.Name = "colVipCode";
            this.colVipCode.ReadOnly = true;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "会员卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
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
            this.colVipMobile.HeaderText = "会员电话";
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
            this.colCardMoney.HeaderText = "卡内余额";
            this.colCardMoney.Name = "colCardMoney";
            this.colCardMoney.ReadOnly = true;
            // 
            // colIsLoss
            // 
            this.colIsLoss.DataPropertyName = "IsLoss";
            this.colIsLoss.HeaderText = "是否挂失";
            this.colIsLoss.Name = "colIsLoss";
            this.colIsLoss.ReadOnly = true;
            this.colIsLoss.Width = 80;
            // 
            // colLossTime
            // 
            this.colLossTime.DataPropertyName = "LossTime";
            this.colLossTime.HeaderText = "挂失时间";
            this.colLossTime.Name = "colLossTime";
            this.colLossTime.ReadOnly = true;
            this.colLossTime.Width = 140;
            // 
            // colCreateTime
            // 
            this.colCreateTime.DataPropertyName = "CreateTime";
            this.colCreateTime.HeaderText = "办卡时间";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.ReadOnly = true;
            this.colCreateTime.Width = 140;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 538);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(900, 22);
            this.statusStrip1.TabIndex = 8;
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
            // Frm_CardLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgvVip);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CardLoss";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员挂失";
            this.Load += new System.EventHandler(this.Frm_CardLoss_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVip)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnLoss;
        private System.Windows.Forms.Button btnUnLoss;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvVip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsLoss;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLossTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateTime;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslCount;
    }
}
