/*
 * Lists purchase returns filtered by return date and goods-name text, and shows the record count,
 * quantity total and actual refund total under the grid. Loading the form sets the range from the
 * first of this month to today and runs BindDgv; the query button runs it again with the current
 * filters.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 退货记录:按退货日期和商品名称查询已确认的采购退货(视图V_AddCancel)
    /// </summary>
    public partial class Frm_CancelQuery : Form
    {
        public Frm_CancelQuery()
        {
            InitializeComponent();
        }
        MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();//退货表数据层对象

        private void Frm_CancelQuery_Load(object sender, EventArgs e)
        {
            // Moves back Day-1 days to reach the 1st, e.g. on the 15th it adds -14.
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindDgv()
        {
            // The end date becomes 23:59:59 of that day, so returns made at any time on the end
            // date are included.
            DataTable dt = dalcancel.GetListForCancel(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), txtGoods.Text.Trim()).Tables[0];
            // Only the designer columns are shown, matched to the table fields by
            // DataPropertyName.
            dgvCancel.AutoGenerateColumns = false;
            dgvCancel.DataSource = dt;
            dgvCancel.ClearSelection();
            tsslCount.Text = dt.Rows.Count.ToString();
            decimal cancelAmount = 0;
            decimal factCancel = 0;
            foreach (DataRow row in dt.Rows)
            {
                // A null value gives an empty string from ToString, so it adds 0 instead of
                // failing in Convert.
                cancelAmount += row["CancelAmount"].ToString() == "" ? 0 : Convert.ToDecimal(row["CancelAmount"]);
                factCancel += row["FactCancel"].ToString() == "" ? 0 : Convert.ToDecimal(row["FactCancel"]);
            }
            tsslAmount.Text = cancelAmount.ToString("0.##");
            tsslMoney.Text = factCancel.ToString("0.00");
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
