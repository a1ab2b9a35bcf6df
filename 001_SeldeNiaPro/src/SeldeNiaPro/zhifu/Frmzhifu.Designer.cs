namespace SeldeNiaPro.zhifu
{
    partial class Frmzhifu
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
            this.txtWxAppId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWxMchId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtWxKey = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAliAppId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAliPid = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "微信公众号Id：";
            // 
            // txtWxAppId
            // 
            this.txtWxAppId.Location = new System.Drawing.Point(120, 25);
            this.txtWxAppId.Name = "txtWxAppId";
            this.txtWxAppId.Size = new System.Drawing.Size(260, 21);
            this.txtWxAppId.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "微信商户号：";
            // 
            // txtWxMchId
            // 
            this.txtWxMchId.Location = new System.Drawing.Point(120, 60);
            this.txtWxMchId.Name = "txtWxMchId";
            this.txtWxMchId.Size = new System.Drawing.Size(260, 21);
            this.txtWxMchId.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 99);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "微信应用密匙：";
            // 
            // txtWxKey
            // 
            this.txtWxKey.Location = new System.Drawing.Point(120, 95);
            this.txtWxKey.Name = "txtWxKey";
            this.txtWxKey.Size = new System.Drawing.Size(260, 21);
            this.txtWxKey.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "支付宝APPID：";
            // 
            // txtAliAppId
            // 
            this.txtAliAppId.Location = new System.Drawing.Point(120, 130);
            this.txtAliAppId.Name = "txtAliAppId";
            this.txtAliAppId.Size = new System.Drawing.Size(260, 21);
            this.txtAliAppId.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 169);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "支付宝PID：";
            // 
            // txtAliPid
            // 
            this.txtAliPid.Location = new System.Drawing.Point(120, 165);
            this.txtAliPid.Name = "txtAliPid";
            this.txtAliPid.Size = new System.Drawing.Size(260, 21);
            this.txtAliPid.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(120, 205);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(250, 205);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frmzhifu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(414, 250);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtAliPid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAliAppId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtWxKey);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtWxMchId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtWxAppId);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmzhifu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "支付配置";
            this.Load += new System.EventHandler(this.Frmzhifu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtWxAppId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtWxMchId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWxKey;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAliAppId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAliPid;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
