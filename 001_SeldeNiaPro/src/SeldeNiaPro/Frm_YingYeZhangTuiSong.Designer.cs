namespace SeldeNiaPro
{
    partial class Frm_YingYeZhangTuiSong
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
            this.lblShiJian = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNeiRong = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "营业时间：";
            // 
            // lblShiJian
            // 
            this.lblShiJian.AutoSize = true;
            this.lblShiJian.Location = new System.Drawing.Point(84, 16);
            this.lblShiJian.Name = "lblShiJian";
            this.lblShiJian.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "账目内容：";
            // 
            // txtNeiRong
            // 
            this.txtNeiRong.Location = new System.Drawing.Point(12, 64);
            this.txtNeiRong.Multiline = true;
            this.txtNeiRong.Name = "txtNeiRong";
            this.txtNeiRong.ReadOnly = true;
            this.txtNeiRong.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNeiRong.Size = new System.Drawing.Size(378, 160);
            this.txtNeiRong.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 238);
            this.label3.Name = "label3";
            this.label3.Text = "接收手机：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(84, 234);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 21);
            this.txtPhone.TabIndex = 1;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(224, 266);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 28);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "推送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(310, 266);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_YingYeZhangTuiSong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 306);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblShiJian);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNeiRong);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_YingYeZhangTuiSong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "营业账微信推送";
            this.Load += new System.EventHandler(this.Frm_YingYeZhangTuiSong_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblShiJian;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNeiRong;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}
