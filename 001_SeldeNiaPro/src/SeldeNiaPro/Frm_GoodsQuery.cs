/*
 * Loads purchase detail rows for a date range and goods-name filter into the grid, then totals
 * quantity and money into the status bar; form load and the query button both run the same bind
 * step.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 采购记录:按采购日期和商品名称查询已保存的采购(视图V_BuyMain_Detail_Goods)
    /// </summary>
    public partial class Frm_GoodsQuery : Form
    {
        public Frm_GoodsQuery()
        {
            InitializeComponent();
        }
        MRMFDAL.BuyDetail daldetail = new MRMFDAL.BuyDetail();//采购明细表数据层对象

        private void Frm_GoodsQuery_Load(object sender, EventArgs e)
        {
            // Start defaults to the first of the current month: on the 15th, AddDays(1 - 15) steps
            // back 14 days to the 1st.
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindDgv()
        {
            // The end bound is moved to 23:59:59 of the chosen day, so records from the whole last
            // day are included.
            DataTable dt = daldetail.GetListBuyGoods(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), txtGoods.Text.Trim()).Tables[0];
            dgvBuy.AutoGenerateColumns = false;
            dgvBuy.DataSource = dt;
            dgvBuy.ClearSelection();
            tsslCount.Text = dt.Rows.Count.ToString();
            decimal buyAmount = 0;
            decimal buyDetailMoney = 0;
            foreach (DataRow row in dt.Rows)
            {
                // A DBNull cell turns into an empty string, so blank values count as zero instead
                // of failing conversion.
                buyAmount += row["BuyAmount"].ToString() == "" ? 0 : Convert.ToDecimal(row["BuyAmount"]);
                buyDetailMoney += row["BuyDetailMoney"].ToString() == "" ? 0 : Convert.ToDecimal(row["BuyDetailMoney"]);
            }
            // The quantity drops trailing zeros, while the money always shows two decimals.
            tsslAmount.Text = buyAmount.ToString("0.##");
            tsslMoney.Text = buyDetailMoney.ToString("0.00");
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
