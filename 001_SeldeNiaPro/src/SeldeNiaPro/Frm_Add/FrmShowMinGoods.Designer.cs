namespace SeldeNiaPro.Frm_Add
{
    partial class FrmShowMinGoods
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
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colGoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinimumStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGoodsCode, this.colGoodsName, this.colSortName, this.colSuppName, this.colGoodsAmount, this.colMinimumStock});
            this.dgvList.Location = new System.Drawing.Point(12, 12);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(676, 380);
            this.dgvList.TabIndex = 0;
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.DataPropertyName = "GoodsCode";
            this.colGoodsCode.HeaderText = "商品编号";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.ReadOnly = true;
            this.colGoodsCode.Width = 110;
            // 
            // colGoodsName
            // 
            this.colGoodsName.DataPropertyName = "GoodsName";
            this.colGoodsName.HeaderText = "商品名称";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.ReadOnly = true;
            this.colGoodsName.Width = 150;
            // 
            // colSortName
            // 
            this.colSortName.DataPropertyName = "SortName";
            this.colSortName.HeaderText = "商品分类";
            this.colSortName.Name = "colSortName";
            this.colSortName.ReadOnly = true;
            this.colSortName.Width = 110;
            // 
            // colSuppName
            // 
            this.colSuppName.DataPropertyName = "SuppName";
            this.colSuppName.HeaderText = "供应商";
            this.colSuppName.Name = "colSuppName";
            this.colSuppName.ReadOnly = true;
            this.colSuppName.Width = 110;
            // 
            // colGoodsAmount
            // 
            this.colGoodsAmount.DataPropertyName = "GoodsAmount";
            this.colGoodsAmount.HeaderText = "库存数量";
            this.colGoodsAmount.Name = "colGoodsAmount";
            this.colGoodsAmount.ReadOnly = true;
            this.colGoodsAmount.Width = 80;
            // 
            // colMinimumStock
            // 
            this.colMinimumStock.DataPropertyName = "MinimumStock";
            this.colMinimumStock.HeaderText = "最低库存";
            this.colMinimumStock.Name = "colMinimumStock";
            this.colMinimumStock.ReadOnly = true;
            this.colMinimumStock.Width = 80;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.Location = new System.Drawing.Point(12, 407);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(47, 12);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "共 0 条";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(613, 401);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmShowMinGoods
            // 
            this.CancelButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 436);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.dgvList);
            this.Name = "FrmShowMinGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存报警";
            this.Load += new System.EventHandler(this.FrmShowMinGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumStock;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnClose;
    }
}
