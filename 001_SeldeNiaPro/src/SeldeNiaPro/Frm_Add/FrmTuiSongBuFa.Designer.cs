namespace SeldeNiaPro.Frm_Add
{
    partial class FrmTuiSongBuFa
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
            this.dgvPush = new System.Windows.Forms.DataGridView();
            this.colTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJinE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnBuFa = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPush)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPush
            // 
            this.dgvPush.AllowUserToAddRows = false;
            this.dgvPush.AllowUserToDeleteRows = false;
            this.dgvPush.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPush.BackgroundColor = System.Drawing.Color.White;
            this.dgvPush.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPush.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTypeName,
            this.colCardNum,
            this.colCardType,
            this.colMobile,
            this.colJinE,
            this.colCreateTime});
            this.dgvPush.Location = new System.Drawing.Point(12, 12);
            this.dgvPush.Name = "dgvPush";
            this.dgvPush.ReadOnly = true;
            this.dgvPush.RowHeadersVisible = false;
            this.dgvPush.RowTemplate.Height = 23;
            this.dgvPush.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPush.Size = new System.Drawing.Size(600, 300);
            this.dgvPush.TabIndex = 0;
            // 
            // colTypeName
            // 
            this.colTypeName.DataPropertyName = "TypeName";
            this.colTypeName.HeaderText = "推送类型";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.ReadOnly = true;
            // 
            // colCardNum
            // 
            this.colCardNum.DataPropertyName = "CardNum";
            this.colCardNum.HeaderText = "卡号";
            this.colCardNum.Name = "colCardNum";
            this.colCardNum.ReadOnly = true;
            // 
            // colCardType
            // 
            this.colCardType.DataPropertyName = "CardType";
            this.colCardType.HeaderText = "会员卡";
            this.colCardType.Name = "colCardType";
            this.colCardType.ReadOnly = true;
            // 
            // colMobile
            // 
            this.colMobile.DataPropertyName = "Mobile";
            this.colMobile.HeaderText = "手机";
            this.colMobile.Name = "colMobile";
            this.colMobile.ReadOnly = true;
            // 
            // colJinE
            // 
            this.colJinE.DataPropertyName = "JinE";
            this.colJinE.HeaderText = "金额";
            this.colJinE.Name = "colJinE";
            this.colJinE.ReadOnly = true;
            // 
            // colCreateTime
            // 
            this.colCreateTime.DataPropertyName = "CreateTime";
            this.colCreateTime.HeaderText = "记录时间";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.ReadOnly = true;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(12, 328);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(53, 12);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "待补发：";
            // 
            // btnBuFa
            // 
            this.btnBuFa.Location = new System.Drawing.Point(440, 323);
            this.btnBuFa.Name = "btnBuFa";
            this.btnBuFa.Size = new System.Drawing.Size(75, 23);
            this.btnBuFa.TabIndex = 2;
            this.btnBuFa.Text = "补发";
            this.btnBuFa.UseVisualStyleBackColor = true;
            this.btnBuFa.Click += new System.EventHandler(this.btnBuFa_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(537, 323);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmTuiSongBuFa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(624, 358);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnBuFa);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.dgvPush);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTuiSongBuFa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "推送补发";
            this.Load += new System.EventHandler(this.FrmTuiSongBuFa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPush)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvPush;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJinE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreateTime;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnBuFa;
        private System.Windows.Forms.Button btnClose;
    }
}
