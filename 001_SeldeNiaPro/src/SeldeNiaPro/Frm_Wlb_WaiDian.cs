/*
 * Loads in the network edition only; otherwise it closes. On load both pickers are set to today
 * and a query runs at once. Each query binds table 0 of SaleMain.GetListWaiDianWlb to the grid,
 * passing the start day, the last second of the end day and Comment.DianDiama. It then sums
 * TotalFact into the total label.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 网络版外店消费:网络版中别的店的会员(会员有所属店码且不是本店店码)在本店结账的单据,按日期查询,
    /// 列出会员所属店的店码、店名和各项金额,并合计实收。单机版提示"此为网络版功能！"后关闭
    /// </summary>
    public partial class Frm_Wlb_WaiDian : Form
    {
        private MRMFDAL.SaleMain dalsm = new MRMFDAL.SaleMain();

        public Frm_Wlb_WaiDian()
        {
            InitializeComponent();
        }

        private void Frm_Wlb_WaiDian_Load(object sender, EventArgs e)
        {
            if (!Comment.IsWangluoban)
            {
                MessageBox.Show("此为网络版功能！");
                // BeginInvoke defers Close until the Load handler has returned, instead of closing
                // the form while it is still loading.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today;
            btnQuery_Click(sender, e);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // For the end bound, one day is added to the end date and one second taken off, so
            // choosing the same day for both pickers covers 00:00:00 to 23:59:59.
            DataTable dt = dalsm.GetListWaiDianWlb(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), Comment.DianDiama).Tables[0];
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = dt;
            dgvList.ClearSelection();
            // The filter "1=1" matches every row.
            object sum = dt.Compute("Sum(TotalFact)", "1=1");
            // Summing over zero rows returns DBNull, which is shown as 0.00.
            decimal total = sum == DBNull.Value ? 0 : Convert.ToDecimal(sum);
            lblTotal.Text = string.Format("共 {0} 单，实收合计：{1} 元", dt.Rows.Count, total.ToString("0.00"));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
