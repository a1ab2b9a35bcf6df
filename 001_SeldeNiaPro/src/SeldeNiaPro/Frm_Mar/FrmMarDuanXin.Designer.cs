namespace SeldeNiaPro.Frm_Mar
{
    partial class FrmMarDuanXin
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
            this.lstMoBan = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNeiRong = new System.Windows.Forms.TextBox();
            this.lblZiShu = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "短信模板：";
            // 
            // lstMoBan
            // 
            this.lstMoBan.FormattingEnabled = true;
            this.lstMoBan.HorizontalScrollbar = true;
            this.lstMoBan.ItemHeight = 12;
            this.lstMoBan.Location = new System.Drawing.Point(16, 30);
            this.lstMoBan.Name = "lstMoBan";
            this.lstMoBan.Size = new System.Drawing.Size(430, 136);
            this.lstMoBan.TabIndex = 1;
            this.lstMoBan.SelectedIndexChanged += new System.EventHandler(this.lstMoBan_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "短信内容：";
            // 
            // txtNeiRong
            // 
            this.txtNeiRong.Location = new System.Drawing.Point(16, 194);
            this.txtNeiRong.Multiline = true;
            this.txtNeiRong.Name = "txtNeiRong";
            this.txtNeiRong.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNeiRong.Size = new System.Drawing.Size(430, 110);
            this.txtNeiRong.TabIndex = 3;
            this.txtNeiRong.TextChanged += new System.EventHandler(this.txtNeiRong_TextChanged);
            // 
            // lblZiShu
            // 
            this.lblZiShu.AutoSize = true;
            this.lblZiShu.Location = new System.Drawing.Point(14, 312);
            this.lblZiShu.Name = "lblZiShu";
            this.lblZiShu.Size = new System.Drawing.Size(59, 12);
            this.lblZiShu.TabIndex = 4;
            this.lblZiShu.Text = "字数：0 字";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(16, 336);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 25);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "存为模板";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(102, 336);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(80, 25);
            this.btnUpdate.TabIndex = 6;
            this.btnUpdate.Text = "修改模板";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(188, 336);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 25);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除模板";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(290, 336);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(371, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMarDuanXin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(462, 377);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblZiShu);
            this.Controls.Add(this.txtNeiRong);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lstMoBan);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMarDuanXin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "短信内容";
            this.Load += new System.EventHandler(this.FrmMarDuanXin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstMoBan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNeiRong;
        private System.Windows.Forms.Label lblZiShu;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
