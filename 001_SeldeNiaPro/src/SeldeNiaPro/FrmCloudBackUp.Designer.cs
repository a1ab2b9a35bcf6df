namespace SeldeNiaPro
{
    partial class FrmCloudBackUp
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtSource = new System.Windows.Forms.TextBox();
            this.btnLiuLan = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cmbLb = new System.Windows.Forms.ComboBox();
            this.nudTianShu = new System.Windows.Forms.NumericUpDown();
            this.lblScYunBeiShiJian = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTianShu)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "店码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "数据文件：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "备份密码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "备份方式：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "间隔天数(天)：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 203);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "上次云备份：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(125, 25);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 1;
            // 
            // txtSource
            // 
            this.txtSource.Location = new System.Drawing.Point(125, 60);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new System.Drawing.Size(240, 21);
            this.txtSource.TabIndex = 3;
            // 
            // btnLiuLan
            // 
            this.btnLiuLan.Location = new System.Drawing.Point(375, 59);
            this.btnLiuLan.Name = "btnLiuLan";
            this.btnLiuLan.Size = new System.Drawing.Size(60, 23);
            this.btnLiuLan.TabIndex = 4;
            this.btnLiuLan.Text = "浏览";
            this.btnLiuLan.UseVisualStyleBackColor = true;
            this.btnLiuLan.Click += new System.EventHandler(this.btnLiuLan_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(125, 95);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(240, 21);
            this.txtPassword.TabIndex = 6;
            // 
            // cmbLb
            // 
            this.cmbLb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLb.FormattingEnabled = true;
            this.cmbLb.Items.AddRange(new object[] {
            "手动备份",
            "自动备份"});
            this.cmbLb.Location = new System.Drawing.Point(125, 130);
            this.cmbLb.Name = "cmbLb";
            this.cmbLb.Size = new System.Drawing.Size(120, 20);
            this.cmbLb.TabIndex = 8;
            // 
            // nudTianShu
            // 
            this.nudTianShu.Location = new System.Drawing.Point(125, 165);
            this.nudTianShu.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.nudTianShu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTianShu.Name = "nudTianShu";
            this.nudTianShu.Size = new System.Drawing.Size(120, 21);
            this.nudTianShu.TabIndex = 10;
            this.nudTianShu.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // lblScYunBeiShiJian
            // 
            this.lblScYunBeiShiJian.AutoSize = true;
            this.lblScYunBeiShiJian.Location = new System.Drawing.Point(125, 203);
            this.lblScYunBeiShiJian.Name = "lblScYunBeiShiJian";
            this.lblScYunBeiShiJian.Size = new System.Drawing.Size(17, 12);
            this.lblScYunBeiShiJian.TabIndex = 12;
            this.lblScYunBeiShiJian.Text = "无";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(125, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCloudBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(464, 286);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblScYunBeiShiJian);
            this.Controls.Add(this.nudTianShu);
            this.Controls.Add(this.cmbLb);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnLiuLan);
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCloudBackUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "备份设置";
            this.Load += new System.EventHandler(this.FrmCloudBackUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTianShu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TextBox txtSource;
        private System.Windows.Forms.Button btnLiuLan;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.ComboBox cmbLb;
        private System.Windows.Forms.NumericUpDown nudTianShu;
        private System.Windows.Forms.Label lblScYunBeiShiJian;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
