namespace SeldeNiaPro
{
    partial class Frm_TimesAcc4Main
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
            this.txtCardNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVipName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCardName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtServe = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCardTimes = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudTimes = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员卡号：";
            // 
            // txtCardNum
            // 
            this.txtCardNum.Location = new System.Drawing.Point(105, 20);
            this.txtCardNum.Name = "txtCardNum";
            this.txtCardNum.ReadOnly = true;
            this.txtCardNum.Size = new System.Drawing.Size(170, 21);
            this.txtCardNum.TabIndex = 1;
            this.txtCardNum.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员姓名：";
            // 
            // txtVipName
            // 
            this.txtVipName.Location = new System.Drawing.Point(105, 52);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.ReadOnly = true;
            this.txtVipName.Size = new System.Drawing.Size(170, 21);
            this.txtVipName.TabIndex = 3;
            this.txtVipName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "卡 名 称：";
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(105, 84);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.ReadOnly = true;
            this.txtCardName.Size = new System.Drawing.Size(170, 21);
            this.txtCardName.TabIndex = 5;
            this.txtCardName.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "服务项目：";
            // 
            // txtServe
            // 
            this.txtServe.Location = new System.Drawing.Point(105, 116);
            this.txtServe.Name = "txtServe";
            this.txtServe.ReadOnly = true;
            this.txtServe.Size = new System.Drawing.Size(170, 21);
            this.txtServe.TabIndex = 7;
            this.txtServe.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "剩余次数：";
            // 
            // txtCardTimes
            // 
            this.txtCardTimes.Location = new System.Drawing.Point(105, 148);
            this.txtCardTimes.Name = "txtCardTimes";
            this.txtCardTimes.ReadOnly = true;
            this.txtCardTimes.Size = new System.Drawing.Size(170, 21);
            this.txtCardTimes.TabIndex = 9;
            this.txtCardTimes.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "消费次数：";
            // 
            // nudTimes
            // 
            this.nudTimes.Location = new System.Drawing.Point(105, 180);
            this.nudTimes.Name = "nudTimes";
            this.nudTimes.Size = new System.Drawing.Size(170, 21);
            this.nudTimes.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(105, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "结账";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_TimesAcc4Main
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(314, 268);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudTimes);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCardTimes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtServe);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCardName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtVipName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCardNum);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TimesAcc4Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计次结账";
            this.Load += new System.EventHandler(this.Frm_TimesAcc4Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCardNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtVipName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCardName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtServe;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCardTimes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudTimes;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
