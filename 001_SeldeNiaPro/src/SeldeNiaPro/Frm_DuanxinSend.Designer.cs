namespace SeldeNiaPro
{
    partial class Frm_DuanxinSend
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
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.dgvVip = new System.Windows.Forms.DataGridView();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPhones = new System.Windows.Forms.TextBox();
            this.lblPhoneNums = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNeiRong = new System.Windows.Forms.TextBox();
            this.lblZiShu = new System.Windows.Forms.Label();
            this.btnMoBan = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVip)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "卡号/姓名/手机号：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(126, 12);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(140, 21);
            this.txtKey.TabIndex = 1;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(274, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(60, 25);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(346, 15);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 3;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // dgvVip
            // 
            this.dgvVip.AllowUserToAddRows = false;
            this.dgvVip.AllowUserToDeleteRows = false;
            this.dgvVip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVip.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvVip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck, this.colCardNum, this.colVipName, this.colVipMobile, this.colCardName});
            this.dgvVip.Location = new System.Drawing.Point(12, 42);
            this.dgvVip.Name = "dgvVip";
            this.dgvVip.ReadOnly = false;
            this.dgvVip.RowHeadersVisible = false;
            this.dgvVip.RowTemplate.Height = 23;
            this.dgvVip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVip.Size = new System.Drawing.Size(420, 400);
            this.dgvVip.TabIndex = 4;
            this.dgvVip.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVip_CellValueChanged);
            this.dgvVip.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvVip_CurrentCellDirtyStateChanged);
            // 
            // colCheck
            // 
            this.colCheck.DataPropertyName = "XuanZe";
            this.colCheck.HeaderText = "选择";
            this.colCheck.Name = "colCheck";
            this.colCheck.ReadOnly = false;
            this.colCheck.Width = 40;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "会员卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            this.colCardNum.Width = 100;
            // 
            // colVipName
            // 
            this.colVipName.DataPropertyName = "VipName";
            this.colVipName.HeaderText = "会员姓名";
            this.colVipName.Name = "colVipName";
            this.colVipName.ReadOnly = true;
            this.colVipName.Width = 80;
            // 
            // colVipMobile
            // 
            this.colVipMobile.DataPropertyName = "VipMobile";
            this.colVipMobile.HeaderText = "手机号码";
            this.colVipMobile.Name = "colVipMobile";
            this.colVipMobile.ReadOnly = true;
            this.colVipMobile.Width = 100;
            // 
            // colCardName
            // 
            this.colCardName.DataPropertyName = "CardName";
            this.colCardName.HeaderText = "卡名称";
            this.colCardName.Name = "colCardName";
            this.colCardName.ReadOnly = true;
            this.colCardName.Width = 90;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(444, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "发送号码：";
            // 
            // txtPhones
            // 
            this.txtPhones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhones.Multiline = true;
            this.txtPhones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPhones.Location = new System.Drawing.Point(444, 34);
            this.txtPhones.Name = "txtPhones";
            this.txtPhones.Size = new System.Drawing.Size(330, 110);
            this.txtPhones.TabIndex = 6;
            this.txtPhones.TextChanged += new System.EventHandler(this.txtPhones_TextChanged);
            // 
            // lblPhoneNums
            // 
            this.lblPhoneNums.AutoSize = true;
            this.lblPhoneNums.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhoneNums.Location = new System.Drawing.Point(444, 150);
            this.lblPhoneNums.Name = "lblPhoneNums";
            this.lblPhoneNums.Size = new System.Drawing.Size(65, 12);
            this.lblPhoneNums.TabIndex = 7;
            this.lblPhoneNums.Text = "号码：0 个";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(444, 176);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "短信内容：";
            // 
            // txtNeiRong
            // 
            this.txtNeiRong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNeiRong.Multiline = true;
            this.txtNeiRong.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNeiRong.Location = new System.Drawing.Point(444, 194);
            this.txtNeiRong.Name = "txtNeiRong";
            this.txtNeiRong.Size = new System.Drawing.Size(330, 160);
            this.txtNeiRong.TabIndex = 9;
            this.txtNeiRong.TextChanged += new System.EventHandler(this.txtNeiRong_TextChanged);
            // 
            // lblZiShu
            // 
            this.lblZiShu.AutoSize = true;
            this.lblZiShu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZiShu.Location = new System.Drawing.Point(444, 360);
            this.lblZiShu.Name = "lblZiShu";
            this.lblZiShu.Size = new System.Drawing.Size(59, 12);
            this.lblZiShu.TabIndex = 10;
            this.lblZiShu.Text = "字数：0 字";
            // 
            // btnMoBan
            // 
            this.btnMoBan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoBan.Location = new System.Drawing.Point(444, 384);
            this.btnMoBan.Name = "btnMoBan";
            this.btnMoBan.Size = new System.Drawing.Size(80, 25);
            this.btnMoBan.TabIndex = 11;
            this.btnMoBan.Text = "短信模板";
            this.btnMoBan.UseVisualStyleBackColor = true;
            this.btnMoBan.Click += new System.EventHandler(this.btnMoBan_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.Location = new System.Drawing.Point(618, 417);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 25);
            this.btnSend.TabIndex = 12;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(699, 417);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_DuanxinSend
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 454);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnMoBan);
            this.Controls.Add(this.lblZiShu);
            this.Controls.Add(this.txtNeiRong);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblPhoneNums);
            this.Controls.Add(this.txtPhones);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvVip);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.label1);
            this.Name = "Frm_DuanxinSend";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "短信发送";
            this.Load += new System.EventHandler(this.Frm_DuanxinSend_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVip)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.DataGridView dgvVip;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPhones;
        private System.Windows.Forms.Label lblPhoneNums;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNeiRong;
        private System.Windows.Forms.Label lblZiShu;
        private System.Windows.Forms.Button btnMoBan;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}
