namespace SeldeNiaPro
{
    partial class FrmLianDianXiandEMO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                device.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblState = new System.Windows.Forms.Label();
            this.dgvCall = new System.Windows.Forms.DataGridView();
            this.colTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).BeginInit();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(12, 15);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(0, 12);
            this.lblState.TabIndex = 0;
            // 
            // dgvCall
            // 
            this.dgvCall.AllowUserToAddRows = false;
            this.dgvCall.AllowUserToDeleteRows = false;
            this.dgvCall.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCall.BackgroundColor = System.Drawing.Color.White;
            this.dgvCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCall.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTime,
            this.colPhone,
            this.colName,
            this.colCardNum});
            this.dgvCall.Location = new System.Drawing.Point(12, 40);
            this.dgvCall.Name = "dgvCall";
            this.dgvCall.ReadOnly = true;
            this.dgvCall.RowHeadersVisible = false;
            this.dgvCall.RowTemplate.Height = 23;
            this.dgvCall.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCall.Size = new System.Drawing.Size(460, 250);
            this.dgvCall.TabIndex = 1;
            // 
            // colTime
            // 
            this.colTime.HeaderText = "来电时间";
            this.colTime.Name = "colTime";
            this.colTime.ReadOnly = true;
            // 
            // colPhone
            // 
            this.colPhone.HeaderText = "来电号码";
            this.colPhone.Name = "colPhone";
            this.colPhone.ReadOnly = true;
            // 
            // colName
            // 
            this.colName.HeaderText = "会员姓名";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colCardNum
            // 
            this.colCardNum.HeaderText = "会员卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(397, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmLianDianXiandEMO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 336);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvCall);
            this.Controls.Add(this.lblState);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLianDianXiandEMO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "来电显示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLianDianXiandEMO_FormClosing);
            this.Load += new System.EventHandler(this.FrmLianDianXiandEMO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.DataGridView dgvCall;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.Button btnClose;
    }
}
