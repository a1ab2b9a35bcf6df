namespace SeldeNiaPro
{
    partial class Frm_EmpInfo4XF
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
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.colEmpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkZhiDing = new System.Windows.Forms.CheckBox();
            this.chkShiFZD = new System.Windows.Forms.CheckBox();
            this.nudBiLi = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBiLi)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvEmp
            // 
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEmp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEmpCode,
            this.colEmpName});
            this.dgvEmp.Location = new System.Drawing.Point(8, 8);
            this.dgvEmp.MultiSelect = false;
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.ReadOnly = true;
            this.dgvEmp.RowHeadersVisible = false;
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(264, 200);
            this.dgvEmp.TabIndex = 0;
            this.dgvEmp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmp_CellDoubleClick);
            // 
            // colEmpCode
            // 
            this.colEmpCode.DataPropertyName = "EmpCode";
            this.colEmpCode.HeaderText = "员工编号";
            this.colEmpCode.Name = "colEmpCode";
            this.colEmpCode.ReadOnly = true;
            // 
            // colEmpName
            // 
            this.colEmpName.DataPropertyName = "EmpName";
            this.colEmpName.HeaderText = "员工姓名";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.ReadOnly = true;
            this.colEmpName.Width = 140;
            // 
            // chkZhiDing
            // 
            this.chkZhiDing.AutoSize = true;
            this.chkZhiDing.Location = new System.Drawing.Point(10, 216);
            this.chkZhiDing.Name = "chkZhiDing";
            this.chkZhiDing.Size = new System.Drawing.Size(72, 16);
            this.chkZhiDing.TabIndex = 1;
            this.chkZhiDing.Text = "顾客指定";
            this.chkZhiDing.UseVisualStyleBackColor = true;
            // 
            // chkShiFZD
            // 
            this.chkShiFZD.AutoSize = true;
            this.chkShiFZD.Location = new System.Drawing.Point(100, 216);
            this.chkShiFZD.Name = "chkShiFZD";
            this.chkShiFZD.Size = new System.Drawing.Size(72, 16);
            this.chkShiFZD.TabIndex = 2;
            this.chkShiFZD.Text = "加提比例";
            this.chkShiFZD.UseVisualStyleBackColor = true;
            this.chkShiFZD.CheckedChanged += new System.EventHandler(this.chkShiFZD_CheckedChanged);
            // 
            // nudBiLi
            // 
            this.nudBiLi.Location = new System.Drawing.Point(178, 213);
            this.nudBiLi.Name = "nudBiLi";
            this.nudBiLi.Size = new System.Drawing.Size(60, 21);
            this.nudBiLi.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(242, 218);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "%";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(24, 242);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(104, 242);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 25);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "不选";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(184, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_EmpInfo4XF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 276);
            this.Controls.Add(this.dgvEmp);
            this.Controls.Add(this.chkZhiDing);
            this.Controls.Add(this.chkShiFZD);
            this.Controls.Add(this.nudBiLi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCancel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpInfo4XF";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "选择人员";
            this.Load += new System.EventHandler(this.Frm_EmpInfo4XF_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_EmpInfo4XF_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBiLi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvEmp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpName;
        private System.Windows.Forms.CheckBox chkZhiDing;
        private System.Windows.Forms.CheckBox chkShiFZD;
        private System.Windows.Forms.NumericUpDown nudBiLi;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
    }
}
