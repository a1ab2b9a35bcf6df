namespace SeldeNiaPro
{
    partial class Frm_StoreSet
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
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtShopTel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtShopAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCustomerInfo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbIsPrint = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudPrintCount = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintCount)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "店　　名：";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(100, 20);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(300, 21);
            this.txtShopName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "联系电话：";
            // 
            // txtShopTel
            // 
            this.txtShopTel.Location = new System.Drawing.Point(100, 54);
            this.txtShopTel.Name = "txtShopTel";
            this.txtShopTel.Size = new System.Drawing.Size(300, 21);
            this.txtShopTel.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "店铺地址：";
            // 
            // txtShopAddress
            // 
            this.txtShopAddress.Location = new System.Drawing.Point(100, 88);
            this.txtShopAddress.Name = "txtShopAddress";
            this.txtShopAddress.Size = new System.Drawing.Size(300, 21);
            this.txtShopAddress.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 126);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "顾客须知：";
            // 
            // txtCustomerInfo
            // 
            this.txtCustomerInfo.Multiline = true;
            this.txtCustomerInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCustomerInfo.Location = new System.Drawing.Point(100, 122);
            this.txtCustomerInfo.Name = "txtCustomerInfo";
            this.txtCustomerInfo.Size = new System.Drawing.Size(300, 60);
            this.txtCustomerInfo.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 200);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "打印小票：";
            // 
            // cmbIsPrint
            // 
            this.cmbIsPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsPrint.FormattingEnabled = true;
            this.cmbIsPrint.Location = new System.Drawing.Point(100, 196);
            this.cmbIsPrint.Name = "cmbIsPrint";
            this.cmbIsPrint.Size = new System.Drawing.Size(80, 20);
            this.cmbIsPrint.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "打印份数：";
            // 
            // nudPrintCount
            // 
            this.nudPrintCount.Location = new System.Drawing.Point(286, 196);
            this.nudPrintCount.Name = "nudPrintCount";
            this.nudPrintCount.Size = new System.Drawing.Size(80, 21);
            this.nudPrintCount.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(244, 240);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_StoreSet
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 285);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.nudPrintCount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbIsPrint);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCustomerInfo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtShopAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtShopTel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtShopName);
            this.Controls.Add(this.label1);
            this.Name = "Frm_StoreSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "店内设置";
            this.Load += new System.EventHandler(this.Frm_StoreSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudPrintCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtShopTel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtShopAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCustomerInfo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbIsPrint;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudPrintCount;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
