/*
 * Shows customer reviews for a date range, filtered by a keyword: on load the range defaults to
 * the first day of the current month through today, and the load, the query button and Enter in
 * the keyword box all call BindDgv, which re-queries and refreshes the grid and the row count.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 点评管理:一段时间内的顾客点评(t_PingLun),可按姓名、电话或点评内容查
    /// </summary>
    public partial class Frm_DianPing : Form
    {
        public Frm_DianPing()
        {
            InitializeComponent();
        }
        MRMFDAL.t_PingLun dalpinglun = new MRMFDAL.t_PingLun();//点评数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_DianPing_Load(object sender, EventArgs e)
        {
            dtpStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
            txtKey.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询点评
        /// </summary>
        private void BindDgv()
        {
            // The end bound is the end date at midnight plus one day minus one second, so picking
            // the same day for both pickers covers 00:00:00 through 23:59:59 of that day; the
            // keyword is passed trimmed.
            DataSet ds = dalpinglun.GetList(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), txtKey.Text.Trim());
            dgvPingLun.AutoGenerateColumns = false;
            dgvPingLun.DataSource = ds.Tables[0];
            dgvPingLun.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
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
