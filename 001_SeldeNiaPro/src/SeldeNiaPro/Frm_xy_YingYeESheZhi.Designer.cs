namespace SeldeNiaPro
{
    partial class Frm_xy_YingYeESheZhi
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
            this.clbJiaXiang = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clbJianXiang = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "营业收入总额（加项）：";
            // 
            // clbJiaXiang
            // 
            this.clbJiaXiang.CheckOnClick = true;
            this.clbJiaXiang.FormattingEnabled = true;
            this.clbJiaXiang.Items.AddRange(new object[] {
            "收银现金",
            "收银卡内",
            "收银银联",
            "收银券",
            "收银其它",
            "散客消费",
            "会员消费",
            "办卡现金",
            "办卡银联",
            "办卡券",
            "办卡其它",
            "充值现金",
            "充值银联",
            "充值券",
            "充值其它",
            "补卡营业",
            "采购退货",
            "日常收入"});
            this.clbJiaXiang.Location = new System.Drawing.Point(12, 32);
            this.clbJiaXiang.MultiColumn = true;
            this.clbJiaXiang.ColumnWidth = 110;
            this.clbJiaXiang.Name = "clbJiaXiang";
            this.clbJiaXiang.Size = new System.Drawing.Size(340, 116);
            this.clbJiaXiang.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 160);
            this.label2.Name = "label2";
            this.label2.Text = "营业支出总额（减项）：";
            // 
            // clbJianXiang
            // 
            this.clbJianXiang.CheckOnClick = true;
            this.clbJianXiang.FormattingEnabled = true;
            this.clbJianXiang.Items.AddRange(new object[] {
            "退卡现金",
            "商品采购",
            "快捷退款",
            "日常支出"});
            this.clbJianXiang.Location = new System.Drawing.Point(12, 180);
            this.clbJianXiang.MultiColumn = true;
            this.clbJianXiang.ColumnWidth = 110;
            this.clbJianXiang.Name = "clbJianXiang";
            this.clbJianXiang.Size = new System.Drawing.Size(340, 52);
            this.clbJianXiang.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(186, 244);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(272, 244);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Frm_xy_YingYeESheZhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 284);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clbJiaXiang);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.clbJianXiang);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_xy_YingYeESheZhi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "营业额设置";
            this.Load += new System.EventHandler(this.Frm_xy_YingYeESheZhi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox clbJiaXiang;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox clbJianXiang;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
