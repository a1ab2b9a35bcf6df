namespace SeldeNiaPro
{
    partial class FrmLaiDSet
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
            this.lblVip = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpYuJLaiD = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBeiZ = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVip
            // 
            this.lblVip.AutoSize = true;
            this.lblVip.Location = new System.Drawing.Point(20, 16);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(41, 12);
            this.lblVip.TabIndex = 0;
            this.lblVip.Text = "会员：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "预计来店日期：";
            // 
            // dtpYuJLaiD
            // 
            this.dtpYuJLaiD.CustomFormat = "yyyy-MM-dd";
            this.dtpYuJLaiD.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpYuJLaiD.Location = new System.Drawing.Point(112, 44);
            this.dtpYuJLaiD.Name = "dtpYuJLaiD";
            this.dtpYuJLaiD.ShowCheckBox = true;
            this.dtpYuJLaiD.Size = new System.Drawing.Size(150, 21);
            this.dtpYuJLaiD.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "备注：";
            // 
            // txtBeiZ
            // 
            this.txtBeiZ.Location = new System.Drawing.Point(112, 78);
            this.txtBeiZ.MaxLength = 255;
            this.txtBeiZ.Multiline = true;
            this.txtBeiZ.Name = "txtBeiZ";
            this.txtBeiZ.Size = new System.Drawing.Size(220, 60);
            this.txtBeiZ.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(160, 152);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 27);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(252, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmLaiDSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 192);
            this.Controls.Add(this.lblVip);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpYuJLaiD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBeiZ);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLaiDSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "来店设置";
            this.Load += new System.EventHandler(this.FrmLaiDSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblVip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpYuJLaiD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBeiZ;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
