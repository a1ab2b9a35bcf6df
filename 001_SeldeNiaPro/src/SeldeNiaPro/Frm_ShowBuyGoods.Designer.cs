namespace SeldeNiaPro
{
    partial class Frm_ShowBuyGoods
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
            this.lblGoods = new System.Windows.Forms.Label();
            this.dgvSupp = new System.Windows.Forms.DataGridView();
            this.colSuppName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSuppCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupp)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGoods
            // 
            this.lblGoods.AutoSize = true;
            this.lblGoods.Location = new System.Drawing.Point(12, 12);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(41, 12);
            this.lblGoods.TabIndex = 0;
            this.lblGoods.Text = "商品：";
            // 
            // dgvSupp
            // 
            this.dgvSupp.AllowUserToAddRows = false;
            this.dgvSupp.AllowUserToDeleteRows = false;
            this.dgvSupp.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvSupp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSuppName,
            this.colSuppCode,
            this.colGoodsAmount,
            this.colSalePrice});
            this.dgvSupp.Location = new System.Drawing.Point(12, 32);
            this.dgvSupp.MultiSelect = false;
            this.dgvSupp.Name = "dgvSupp";
            this.dgvSupp.ReadOnly = true;
            this.dgvSupp.RowHeadersVisible = false;
            this.dgvSupp.RowTemplate.Height = 23;
            this.dgvSupp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSupp.Size = new System.Drawing.Size(400, 180);
            this.dgvSupp.TabIndex = 1;
            this.dgvSupp.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSupp_CellDoubleClick);
            // 
            // colSuppName
            // 
            this.colSuppName.DataPropertyName = "SuppName";
            this.colSuppName.HeaderText = "供应商";
            this.colSuppName.Name = "colSuppName";
            this.colSuppName.ReadOnly = true;
            this.colSuppName.Width = 140;
            // 
            // colSuppCode
            // 
            this.colSuppCode.DataPropertyName = "SuppCode";
            this.colSuppCode.HeaderText = "供应商编号";
            this.colSuppCode.Name = "colSuppCode";
            this.colSuppCode.ReadOnly = true;
            // 
            // colGoodsAmount
            // 
            this.colGoodsAmount.DataPropertyName = "GoodsAmount";
            this.colGoodsAmount.HeaderText = "库存";
            this.colGoodsAmount.Name = "colGoodsAmount";
            this.colGoodsAmount.ReadOnly = true;
            this.colGoodsAmount.Width = 70;
            // 
            // colSalePrice
            // 
            this.colSalePrice.DataPropertyName = "SalePrice";
            this.colSalePrice.HeaderText = "售价";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.ReadOnly = true;
            this.colSalePrice.Width = 70;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(236, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(332, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm_ShowBuyGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 258);
            this.Controls.Add(this.lblGoods);
            this.Controls.Add(this.dgvSupp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ShowBuyGoods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择供应商";
            this.Load += new System.EventHandler(this.Frm_ShowBuyGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblGoods;
        private System.Windows.Forms.DataGridView dgvSupp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSuppCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalePrice;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
