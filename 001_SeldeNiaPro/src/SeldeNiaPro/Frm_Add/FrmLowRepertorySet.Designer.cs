namespace SeldeNiaPro.Frm_Add
{
    partial class FrmLowRepertorySet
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
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.colGoodsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinimumStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsTiXing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGoods
            // 
            this.dgvGoods.AllowUserToAddRows = false;
            this.dgvGoods.AllowUserToDeleteRows = false;
            this.dgvGoods.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGoods.BackgroundColor = System.Drawing.Color.White;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGoodsCode,
            this.colGoodsName,
            this.colSortName,
            this.colMinimumStock,
            this.colIsTiXing});
            this.dgvGoods.Location = new System.Drawing.Point(12, 12);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowHeadersVisible = false;
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new System.Drawing.Size(560, 320);
            this.dgvGoods.TabIndex = 0;
            this.dgvGoods.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvGoods_DataError);
            // 
            // colGoodsCode
            // 
            this.colGoodsCode.DataPropertyName = "GoodsCode";
            this.colGoodsCode.HeaderText = "商品编号";
            this.colGoodsCode.Name = "colGoodsCode";
            this.colGoodsCode.ReadOnly = true;
            // 
            // colGoodsName
            // 
            this.colGoodsName.DataPropertyName = "GoodsName";
            this.colGoodsName.HeaderText = "商品名称";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.ReadOnly = true;
            // 
            // colSortName
            // 
            this.colSortName.DataPropertyName = "SortName";
            this.colSortName.HeaderText = "商品类别";
            this.colSortName.Name = "colSortName";
            this.colSortName.ReadOnly = true;
            // 
            // colMinimumStock
            // 
            this.colMinimumStock.DataPropertyName = "MinimumStock";
            this.colMinimumStock.HeaderText = "最低库存";
            this.colMinimumStock.Name = "colMinimumStock";
            // 
            // colIsTiXing
            // 
            this.colIsTiXing.DataPropertyName = "IsTiXing";
            this.colIsTiXing.HeaderText = "库存报警";
            this.colIsTiXing.Name = "colIsTiXing";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(410, 342);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(497, 342);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmLowRepertorySet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 378);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvGoods);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLowRepertorySet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "库存设置";
            this.Load += new System.EventHandler(this.FrmLowRepertorySet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumStock;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsTiXing;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
