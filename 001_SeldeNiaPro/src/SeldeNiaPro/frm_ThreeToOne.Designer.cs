namespace SeldeNiaPro
{
    partial class frm_ThreeToOne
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
            this.txtJiQiMa = new System.Windows.Forms.TextBox();
            this.txtQiYeMingCheng = new System.Windows.Forms.TextBox();
            this.txtBenDianDaima = new System.Windows.Forms.TextBox();
            this.txtZhuCeMa = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "企业名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "本店代码：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 133);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "注册码：";
            // 
            // txtJiQiMa
            // 
            this.txtJiQiMa.Location = new System.Drawing.Point(105, 25);
            this.txtJiQiMa.Name = "txtJiQiMa";
            this.txtJiQiMa.ReadOnly = true;
            this.txtJiQiMa.Size = new System.Drawing.Size(260, 21);
            this.txtJiQiMa.TabIndex = 1;
            // 
            // txtQiYeMingCheng
            // 
            this.txtQiYeMingCheng.Location = new System.Drawing.Point(105, 60);
            this.txtQiYeMingCheng.Name = "txtQiYeMingCheng";
            this.txtQiYeMingCheng.Size = new System.Drawing.Size(260, 21);
            this.txtQiYeMingCheng.TabIndex = 3;
            // 
            // txtBenDianDaima
            // 
            this.txtBenDianDaima.Location = new System.Drawing.Point(105, 95);
            this.txtBenDianDaima.Name = "txtBenDianDaima";
            this.txtBenDianDaima.Size = new System.Drawing.Size(260, 21);
            this.txtBenDianDaima.TabIndex = 5;
            // 
            // txtZhuCeMa
            // 
            this.txtZhuCeMa.Location = new System.Drawing.Point(105, 130);
            this.txtZhuCeMa.Name = "txtZhuCeMa";
            this.txtZhuCeMa.Size = new System.Drawing.Size(260, 21);
            this.txtZhuCeMa.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(105, 175);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(240, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frm_ThreeToOne
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtZhuCeMa);
            this.Controls.Add(this.txtBenDianDaima);
            this.Controls.Add(this.txtQiYeMingCheng);
            this.Controls.Add(this.txtJiQiMa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ThreeToOne";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件续期";
            this.Load += new System.EventHandler(this.frm_ThreeToOne_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtJiQiMa;
        private System.Windows.Forms.TextBox txtQiYeMingCheng;
        private System.Windows.Forms.TextBox txtBenDianDaima;
        private System.Windows.Forms.TextBox txtZhuCeMa;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
