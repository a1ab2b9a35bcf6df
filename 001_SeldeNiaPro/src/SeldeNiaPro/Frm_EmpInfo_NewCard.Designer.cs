namespace SeldeNiaPro
{
    partial class Frm_EmpInfo_NewCard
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpInfo_NewCard));
            this.button1 = new System.Windows.Forms.Button();
            this.dgvEmpInfo = new System.Windows.Forms.DataGridView();
            this.lblItemSyTimes = new System.Windows.Forms.Label();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.empCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InputProport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("华文细黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Location = new System.Drawing.Point(100, 250);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 30);
            this.button1.TabIndex = 17;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dgvEmpInfo
            // 
            this.dgvEmpInfo.AllowUserToAddRows = false;
            this.dgvEmpInfo.AllowUserToDeleteRows = false;
            this.dgvEmpInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvEmpInfo.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvEmpInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEmpInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEmpInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.ckSelected,
            this.empCode,
            this.empName,
            this.InputProport});
            this.dgvEmpInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvEmpInfo.EnableHeadersVisualStyles = false;
            this.dgvEmpInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvEmpInfo.MultiSelect = false;
            this.dgvEmpInfo.Name = "dgvEmpInfo";
            this.dgvEmpInfo.RowHeadersVisible = false;
            this.dgvEmpInfo.RowHeadersWidth = 25;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            this.dgvEmpInfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmpInfo.RowTemplate.Height = 23;
            this.dgvEmpInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmpInfo.Size = new System.Drawing.Size(284, 247);
            this.dgvEmpInfo.TabIndex = 16;
            this.dgvEmpInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmpInfo_CellClick);
            // 
            // lblItemSyTimes
            // 
            this.lblItemSyTimes.AutoSize = true;
            this.lblItemSyTimes.Location = new System.Drawing.Point(73, 6);
            this.lblItemSyTimes.Name = "lblItemSyTimes";
            this.lblItemSyTimes.Size = new System.Drawing.Size(11, 12);
            this.lblItemSyTimes.TabIndex = 1;
            this.lblItemSyTimes.Visible = false;
            // 
            // Id
            // 
            this.Id.DataPropertyName = "ID";
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // ckSelected
            // 
            this.ckSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = false;
            this.ckSelected.DefaultCellStyle = dataGridViewCellStyle3;
            this.ckSelected.FillWeight = 10F;
            this.ckSelected.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ckSelected.HeaderText = "";
            this.ckSelected.Name = "ckSelected";
            this.ckSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ckSelected.Width = 5;
            // 
            // empCode
            // 
            this.empCode.DataPropertyName = "EmpCode";
            this.empCode.FillWeight = 104.7716F;
            this.empCode.HeaderText = "员工编号";
            this.empCode.Name = "empCode";
            // 
            // empName
            // 
            this.empName.DataPropertyName = "EmpName";
            this.empName.FillWeight = 104.7716F;
            this.empName.HeaderText = "员工姓名";
            this.empName.Name = "empName";
            // 
            // InputProport
            // 
            this.InputProport.DataPropertyName = "InputProport";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.InputProport.DefaultCellStyle = dataGridViewCellStyle4;
            this.InputProport.FillWeight = 104.7716F;
            this.InputProport.HeaderText = "分配比例%";
            this.InputProport.Name = "InputProport";
            // 
            // Frm_EmpInfo_NewCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 283);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvEmpInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpInfo_NewCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "员工信息";
            this.Load += new System.EventHandler(this.Frm_EmpInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_EmpInfo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmpInfo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblItemSyTimes;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dgvEmpInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ckSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn empCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn empName;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputProport;
    }
}
