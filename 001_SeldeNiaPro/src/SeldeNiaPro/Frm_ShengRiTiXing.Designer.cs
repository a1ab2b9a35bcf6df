namespace SeldeNiaPro
{
    partial class Frm_ShengRiTiXing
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
            this.dgvVip = new System.Windows.Forms.DataGridView();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVipBirthNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.colEmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpBirthNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员生日：";
            // 
            // dgvVip
            // 
            this.dgvVip.AllowUserToAddRows = false;
            this.dgvVip.AllowUserToDeleteRows = false;
            this.dgvVip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvVip.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvVip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCardNum, this.colVipName, this.colVipMobile, this.colVipBirth, this.colVipBirthNote, this.colCardName});
            this.dgvVip.Location = new System.Drawing.Point(12, 30);
            this.dgvVip.Name = "dgvVip";
            this.dgvVip.ReadOnly = true;
            this.dgvVip.RowHeadersVisible = false;
            this.dgvVip.RowTemplate.Height = 23;
            this.dgvVip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVip.Size = new System.Drawing.Size(600, 200);
            this.dgvVip.TabIndex = 1;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "会员卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            this.colCardNum.Width = 110;
            // 
            // colVipName
            // 
            this.colVipName.DataPropertyName = "VipName";
            this.colVipName.HeaderText = "会员姓名";
            this.colVipName.Name = "colVipName";
            this.colVipName.ReadOnly = true;
            this.colVipName.Width = 100;
            // 
            // colVipMobile
            // 
            this.colVipMobile.DataPropertyName = "VipMobile";
            this.colVipMobile.HeaderText = "手机号码";
            this.colVipMobile.Name = "colVipMobile";
            this.colVipMobile.ReadOnly = true;
            this.colVipMobile.Width = 110;
            // 
            // colVipBirth
            // 
            this.colVipBirth.DataPropertyName = "VipBirth";
            this.colVipBirth.HeaderText = "生日";
            this.colVipBirth.Name = "colVipBirth";
            this.colVipBirth.ReadOnly = true;
            this.colVipBirth.Width = 100;
            // 
            // colVipBirthNote
            // 
            this.colVipBirthNote.DataPropertyName = "BirthNote";
            this.colVipBirthNote.HeaderText = "阳历/农历";
            this.colVipBirthNote.Name = "colVipBirthNote";
            this.colVipBirthNote.ReadOnly = true;
            this.colVipBirthNote.Width = 80;
            // 
            // colCardName
            // 
            this.colCardName.DataPropertyName = "CardName";
            this.colCardName.HeaderText = "卡名称";
            this.colCardName.Name = "colCardName";
            this.colCardName.ReadOnly = true;
            this.colCardName.Width = 100;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "员工生日：";
            // 
            // dgvEmp
            // 
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmp.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEmp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmpCode, this.colEmpName, this.colEmpMobile, this.colEmpBirth, this.colEmpBirthNote});
            this.dgvEmp.Location = new System.Drawing.Point(12, 260);
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.ReadOnly = true;
            this.dgvEmp.RowHeadersVisible = false;
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(600, 150);
            this.dgvEmp.TabIndex = 3;
            // 
            // colEmpCode
            // 
            this.colEmpCode.DataPropertyName = "EmpCode";
            this.colEmpCode.HeaderText = "员工工号";
            this.colEmpCode.Name = "colEmpCode";
            this.colEmpCode.ReadOnly = true;
            this.colEmpCode.Width = 110;
            // 
            // colEmpName
            // 
            this.colEmpName.DataPropertyName = "EmpName";
            this.colEmpName.HeaderText = "员工姓名";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.ReadOnly = true;
            this.colEmpName.Width = 100;
            // 
            // colEmpMobile
            // 
            this.colEmpMobile.DataPropertyName = "EmpMobile";
            this.colEmpMobile.HeaderText = "手机号码";
            this.colEmpMobile.Name = "colEmpMobile";
            this.colEmpMobile.ReadOnly = true;
            this.colEmpMobile.Width = 110;
            // 
            // colEmpBirth
            // 
            this.colEmpBirth.DataPropertyName = "EmpBirth";
            this.colEmpBirth.HeaderText = "生日";
            this.colEmpBirth.Name = "colEmpBirth";
            this.colEmpBirth.ReadOnly = true;
            this.colEmpBirth.Width = 100;
            // 
            // colEmpBirthNote
            // 
            this.colEmpBirthNote.DataPropertyName = "BirthNote";
            this.colEmpBirthNote.HeaderText = "阳历/农历";
            this.colEmpBirthNote.Name = "colEmpBirthNote";
            this.colEmpBirthNote.ReadOnly = true;
            this.colEmpBirthNote.Width = 80;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(537, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_ShengRiTiXing
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 457);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvEmp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvVip);
            this.Controls.Add(this.label1);
            this.Name = "Frm_ShengRiTiXing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生日提醒";
            this.Load += new System.EventHandler(this.Frm_ShengRiTiXing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvVip;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVipBirthNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvEmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpBirthNote;
        private System.Windows.Forms.Button btnClose;
    }
}
