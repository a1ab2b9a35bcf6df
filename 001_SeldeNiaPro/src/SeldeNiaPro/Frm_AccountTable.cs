/*
 * Lists the sale receipts in a date range, filtered by the text in the key box, and shows their
 * count and the summed TotalFact in the status bar. Clicking a receipt loads its detail lines into
 * a second grid. BindDgv is the single refresh path for load, the query button and Enter, and it
 * empties the detail grid each time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 单据管理:一段时间内的收银单据(SaleMain),单击单据显示它的消费明细(SaleDetail)
    /// </summary>
    public partial class Frm_AccountTable : Form
    {
        public Frm_AccountTable()
        {
            InitializeComponent();
        }
        MRMFDAL.SaleMain dalsmain = new MRMFDAL.SaleMain();//销售主表数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_AccountTable_Load(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today;
            BindDgv();
            txtKey.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询单据
        /// </summary>
        private void BindDgv()
        {
            // Extends the end date to one second before the next midnight so the whole end day is
            // included; picking today for both dates spans all of today.
            DataSet ds = dalsmain.GetList(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), txtKey.Text.Trim());
            dgvSaleMain.AutoGenerateColumns = false;
            dgvSaleMain.DataSource = ds.Tables[0];
            dgvSaleMain.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            string sum = ds.Tables[0].Compute("Sum(TotalFact)", "").ToString();
            // Summing over zero rows gives DBNull, whose text is empty, so zero is shown instead.
            this.tsslMoney.Text = sum == "" ? "0" : sum;
            dgvSaleDetail.AutoGenerateColumns = false;
            dgvSaleDetail.DataSource = null;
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

        //单击单据:显示它的消费明细
        private void dgvSaleMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click. The receipt number comes from the first selected
            // row, not from e.RowIndex.
            if (e.RowIndex >= 0 && dgvSaleMain.SelectedRows.Count > 0)
            {
                string saleNum = dgvSaleMain.SelectedRows[0].Cells["colSaleNum"].Value.ToString();
                DataSet ds = new MRMFDAL.SaleDetail().GetListBySaleNum(saleNum);
                dgvSaleDetail.AutoGenerateColumns = false;
                dgvSaleDetail.DataSource = ds.Tables[0];
                dgvSaleDetail.ClearSelection();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
