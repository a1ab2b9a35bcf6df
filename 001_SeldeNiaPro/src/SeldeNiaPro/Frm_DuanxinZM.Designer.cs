namespace SeldeNiaPro
{
    partial class Frm_DuanxinZM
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
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNeiRong = new System.Windows.Forms.TextBox();
            this.lblZiShu = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "店长手机：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(84, 12);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(200, 21);
            this.txtPhone.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "短信内容：";
            // 
            // txtNeiRong
            // 
            this.txtNeiRong.Location = new System.Drawing.Point(12, 64);
            this.txtNeiRong.Multiline = true;
            this.txtNeiRong.Name = "txtNeiRong";
            this.txtNeiRong.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNeiRong.Size = new System.Drawing.Size(378, 150);
            this.txtNeiRong.TabIndex = 1;
            this.txtNeiRong.TextChanged += new System.EventHandler(this.txtNeiRong_TextChanged);
            // 
            // lblZiShu
            // 
            this.lblZiShu.AutoSize = true;
            this.lblZiShu.Location = new System.Drawing.Point(12, 226);
            this.lblZiShu.Name = "lblZiShu";
            this.lblZiShu.Text = "字数：0 字";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(224, 220);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 28);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(310, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_DuanxinZM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNeiRong);
            this.Controls.Add(this.lblZiShu);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DuanxinZM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "营业账目短信";
            this.Load += new System.EventHandler(this.Frm_DuanxinZM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNeiRong;
        private System.Windows.Forms.Label lblZiShu;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}
