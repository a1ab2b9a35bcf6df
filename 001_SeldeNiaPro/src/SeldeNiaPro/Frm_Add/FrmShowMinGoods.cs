/*
 * Lists products whose alert flag is on and whose stock is at or below their minimum stock. Stock
 * figures come from BuyCancel.Return_BuyCancels and alert settings from
 * GoodsInfo.Return_GoodsInfos. The two lists are matched by goods code. The matching rows fill a
 * read-only grid, and the label shows how many there are.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro.Frm_Add
{
    /// <summary>
    /// 库存报警:设置了提醒且库存不高于最低库存的商品(与主界面的库存报警计数同一规则)
    /// </summary>
    public partial class FrmShowMinGoods : Form
    {
        public FrmShowMinGoods()
        {
            InitializeComponent();
        }

        private void FrmShowMinGoods_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("GoodsCode");
            dt.Columns.Add("GoodsName");
            dt.Columns.Add("SortName");
            dt.Columns.Add("SuppName");
            dt.Columns.Add("GoodsAmount", typeof(int));
            dt.Columns.Add("MinimumStock", typeof(int));

            List<MRMFMDL.GoodsHaveNum> stocks = new MRMFDAL.BuyCancel().Return_BuyCancels();
            List<MRMFMDL.GoodsInfo> goodslist = new MRMFDAL.GoodsInfo().Return_GoodsInfos();
            foreach (MRMFMDL.GoodsHaveNum stock in stocks)
            {
                // Find returns the first product with the same code. A stock entry with no
                // matching product is left out.
                MRMFMDL.GoodsInfo goods = goodslist.Find(d => d.GoodsCode == stock.GoodsCode);
                // The test uses <=, so a product with stock 5 and minimum 5 is listed. A product
                // with minimum 0 appears once its stock is 0 or less.
                if (goods != null && goods.IsTiXing == true && stock.GoodsAmount <= goods.MinimumStock)
                {
                    dt.Rows.Add(stock.GoodsCode, stock.GoodsName, stock.SortName, stock.SuppName, stock.GoodsAmount, goods.MinimumStock);
                }
            }
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = dt;
            lblCount.Text = string.Format("共 {0} 种", dt.Rows.Count);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
