namespace SeldeNiaPro
{
    partial class FrmYuJLaiD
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
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYuJLaiD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCardNum, this.colVipName, this.colVipMobile, this.colCardName, this.colYuJLaiD, this.colLastTime});
            this.dgvList.Location = new System.Drawing.Point(12, 12);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(716, 380);
            this.dgvList.TabIndex = 0;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "会员卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            this.colCardNum.Width = 110;
            // 
            // colVipName
            // 
            this.colVipName.DataPropertyName = "VipName";
            this.colVipName.HeaderText = "会员姓名";
            this.colVipName.Name = "colVipName";
            this.colVipName.ReadOnly = true;
            this.colVipName.Width = 100;
            // 
            // colVipMobile
            // 
            this.colVipMobile.DataPropertyName = "VipMobile";
            this.colVipMobile.HeaderText = "手机号码";
            this.colVipMobile.Name = "colVipMobile";
            this.colVipMobile.ReadOnly = true;
            this.colVipMobile.Width = 110;
            // 
            // colCardName
            // 
            this.colCardName.DataPropertyName = "CardName";
            this.colCardName.HeaderText = "卡名称";
            this.colCardName.Name = "colCardName";
            this.colCardName.ReadOnly = true;
            this.colCardName.Width = 100;
            // 
            // colYuJLaiD
            // 
            this.colYuJLaiD.DataPropertyName = "YuJLaiD";
            this.colYuJLaiD.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            this.colYuJLaiD.HeaderText = "预计来店时间";
            this.colYuJLaiD.Name = "colYuJLaiD";
            this.colYuJLaiD.ReadOnly = true;
            this.colYuJLaiD.Width = 140;
            // 
            // colLastTime
            // 
            this.colLastTime.DataPropertyName = "LastTime";
            this.colLastTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            this.colLastTime.HeaderText = "上次消费";
            this.colLastTime.Name = "colLastTime";
            this.colLastTime.ReadOnly = true;
            this.colLastTime.Width = 140;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.Location = new System.Drawing.Point(12, 407);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(47, 12);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "共 0 条";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(653, 401);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmYuJLaiD
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 436);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.dgvList);
            this.Name = "FrmYuJLaiD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "来店提醒";
            this.Load += new System.EventHandler(this.FrmYuJLaiD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYuJLaiD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLastTime;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnClose;
    }
}
