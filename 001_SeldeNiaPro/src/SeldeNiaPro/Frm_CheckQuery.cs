/*
 * Lists stock-count changes (type "商品盘点") whose time falls in a date range, optionally filtered by
 * goods name, in a read-only grid, and shows the row count and summed change amount. Load sets the
 * range from the first of this month to today, then queries; the query button reruns the same
 * query.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 盘点记录:按盘点日期和商品名称查询商品盘点的库存变动(GoodsChange"商品盘点")
    /// </summary>
    public partial class Frm_CheckQuery : Form
    {
        public Frm_CheckQuery()
        {
            InitializeComponent();
        }
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();//库存变动表数据层对象

        private void Frm_CheckQuery_Load(object sender, EventArgs e)
        {
            // Moves back Day-1 days to the first of the month, e.g. on the 17th AddDays(-16).
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindDgv()
        {
            // The end bound is the end date's 23:59:59, so records from that whole last day are
            // included.
            DataTable dt = dalgchange.GetListByView(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), "商品盘点", txtGoods.Text.Trim()).Tables[0];
            dgvCheck.AutoGenerateColumns = false;
            dgvCheck.DataSource = dt;
            dgvCheck.ClearSelection();
            tsslCount.Text = dt.Rows.Count.ToString();
            decimal changeAmount = 0;
            foreach (DataRow row in dt.Rows)
            {
                // A DBNull or empty amount gives an empty string and is counted as 0.
                changeAmount += row["ChangeAmount"].ToString() == "" ? 0 : Convert.ToDecimal(row["ChangeAmount"]);
            }
            // Format "0" rounds the total to a whole number.
            tsslAmount.Text = changeAmount.ToString("0");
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
