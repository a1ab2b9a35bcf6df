/*
 * Lists card-replacement records for a date range in a grid, narrowed by the keyword typed in
 * txtKey. The status bar shows the row count and the summed VFactMoney. On load the range is set
 * from the first of the current month to today and the query runs once. The query button and Enter
 * in the key box both rerun the same BindDgv.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 补卡记录:一段时间内的补卡记录(VipChange,连同新卡会员的信息),可按卡号、姓名或电话查
    /// </summary>
    public partial class Frm_VipChangeQuery : Form
    {
        public Frm_VipChangeQuery()
        {
            InitializeComponent();
        }
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();//会员数据层对象(补卡记录)
        ComLib uf = new ComLib();//方法类

        private void Frm_VipChangeQuery_Load(object sender, EventArgs e)
        {
            dtpStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
            txtKey.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询补卡记录
        /// </summary>
        private void BindDgv()
        {
            // The end bound is pushed to the last second of the chosen end day, so that whole day
            // is included: an end date D becomes D 23:59:59.
            DataSet ds = dalvip.GetListForChange(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), txtKey.Text.Trim());
            dgvChange.AutoGenerateColumns = false;
            dgvChange.DataSource = ds.Tables[0];
            dgvChange.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            // With no rows, Compute returns DBNull, which converts to an empty string, so the
            // total is shown as 0.
            string sum = ds.Tables[0].Compute("Sum(VFactMoney)", "").ToString();
            this.tsslMoney.Text = sum == "" ? "0" : sum;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindDgv();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
