/*
 * Lists the bills returned by GetListWaiDian for the chosen dates and shows their count and summed
 * TotalFact; loading sets both dates to today and runs the query once.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 外店消费查询:外店卡(连锁店中别的店的卡,结账时卡类为"外店卡")在本店结账的单据,按日期查询,
    /// 列出卡所属店的代码(WaiDianDaiMa)和各项金额,并合计实收
    /// </summary>
    public partial class FrmWaiDianCard : Form
    {
        private MRMFDAL.SaleMain dalsm = new MRMFDAL.SaleMain();

        public FrmWaiDianCard()
        {
            InitializeComponent();
        }

        private void FrmWaiDianCard_Load(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today;
            btnQuery_Click(sender, e);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The end bound is the last second of the end day, for example 23:59:59, so the whole
            // day is included.
            DataTable dt = dalsm.GetListWaiDian(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1)).Tables[0];
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = dt;
            dgvList.ClearSelection();
            object sum = dt.Compute("Sum(TotalFact)", "1=1");
            // Compute returns DBNull when there are no rows to sum, which is shown as 0.
            decimal total = sum == DBNull.Value ? 0 : Convert.ToDecimal(sum);
            lblTotal.Text = string.Format("共 {0} 单，实收合计：{1} 元", dt.Rows.Count, total.ToString("0.00"));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
