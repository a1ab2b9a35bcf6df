namespace SeldeNiaPro
{
    partial class Frm_DianPing
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgvPingLun = new System.Windows.Forms.DataGridView();
            this.colPingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCuID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCuName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCuPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXingJi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPingContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPingLun)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpStart);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpEnd);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtKey);
            this.panel1.Controls.Add(this.btnQuery);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 42);
            this.panel1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "开始日期：";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(80, 8);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 23);
            this.dtpStart.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(204, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "结束日期：";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(276, 8);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 23);
            this.dtpEnd.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "姓名/电话/内容：";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(514, 8);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(130, 23);
            this.txtKey.TabIndex = 5;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(658, 7);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(747, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvPingLun
            // 
            this.dgvPingLun.AllowUserToAddRows = false;
            this.dgvPingLun.AllowUserToDeleteRows = false;
            this.dgvPingLun.AllowUserToResizeRows = false;
            this.dgvPingLun.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvPingLun.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPingLun.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPingTime,
            this.colCuID,
            this.colCuName,
            this.colCuPhone,
            this.colXingJi,
            this.colPingContent,
            this.colUserID,
            this.colRemark});
            this.dgvPingLun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPingLun.EnableHeadersVisualStyles = false;
            this.dgvPingLun.Location = new System.Drawing.Point(0, 0);
            this.dgvPingLun.MultiSelect = false;
            this.dgvPingLun.Name = "dgvPingLun";
            this.dgvPingLun.ReadOnly = true;
            this.dgvPingLun.RowHeadersVisible = false;
            this.dgvPingLun.RowTemplate.Height = 23;
            this.dgvPingLun.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPingLun.Size = new System.Drawing.Size(960, 300);
            this.dgvPingLun.TabIndex = 9;
            // 
            // colPingTime
            // 
            this.colPingTime.DataPropertyName = "PingTime";
            this.colPingTime.HeaderText = "点评时间";
            this.colPingTime.Name = "colPingTime";
            this.colPingTime.ReadOnly = true;
            this.colPingTime.Width = 140;
            // 
            // colCuID
            // 
            this.colCuID.DataPropertyName = "CuID";
            this.colCuID.HeaderText = "顾客编号";
            this.colCuID.Name = "colCuID";
            this.colCuID.ReadOnly = true;
            // 
            // colCuName
            // 
            this.colCuName.DataPropertyName = "CuName";
            this.colCuName.HeaderText = "顾客姓名";
            this.colCuName.Name = "colCuName";
            this.colCuName.ReadOnly = true;
            // 
            // colCuPhone
            // 
            this.colCuPhone.DataPropertyName = "CuPhone";
            this.colCuPhone.HeaderText = "顾客电话";
            this.colCuPhone.Name = "colCuPhone";
            this.colCuPhone.ReadOnly = true;
            // 
            // colXingJi
            // 
            this.colXingJi.DataPropertyName = "XingJi";
            this.colXingJi.HeaderText = "星级";
            this.colXingJi.Name = "colXingJi";
            this.colXingJi.ReadOnly = true;
            this.colXingJi.Width = 60;
            // 
            // colPingContent
            // 
            this.colPingContent.DataPropertyName = "PingContent";
            this.colPingContent.HeaderText = "点评内容";
            this.colPingContent.Name = "colPingContent";
            this.colPingContent.ReadOnly = true;
            this.colPingContent.Width = 300;
            // 
            // colUserID
            // 
            this.colUserID.DataPropertyName = "UserID";
            this.colUserID.HeaderText = "员工编号";
            this.colUserID.Name = "colUserID";
            this.colUserID.ReadOnly = true;
            // 
            // colRemark
            // 
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "备注";
            this.colRemark.Name = "colRemark";
            this.colRemark.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 578);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(960, 22);
            this.statusStrip1.TabIndex = 10;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(56, 17);
            this.toolStripStatusLabel1.Text = "记录数：";
            // 
            // tsslCount
            // 
            this.tsslCount.Name = "tsslCount";
            this.tsslCount.Size = new System.Drawing.Size(10, 17);
            this.tsslCount.Text = "0";
            // 
            // Frm_DianPing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.dgvPingLun);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DianPing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "点评管理";
            this.Load += new System.EventHandler(this.Frm_DianPing_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPingLun)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgvPingLun;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPingTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCuID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCuName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCuPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colXingJi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPingContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRemark;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsslCount;
    }
}
