/*
 * Shows stock changes in a read-only grid, filtered by date range, change type and goods name, and
 * shows the row count in the status strip. The list loads when the form opens and again on each
 * query click.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 库存变动:按日期、变动类型和商品名称查询库存变动(GoodsChange)
    /// </summary>
    public partial class FrmGoodTongji : Form
    {
        public FrmGoodTongji()
        {
            InitializeComponent();
        }
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();//库存变动表数据层对象

        private void FrmGoodTongji_Load(object sender, EventArgs e)
        {
            cmbType.SelectedIndex = 0;
            // Start of the current month: on the 17th, AddDays(1 - 17) goes back 16 days to the
            // 1st.
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindDgv()
        {
            // The end moves to 23:59:59 of the chosen day so that the whole day is included. Index
            // 0 ("全部") passes an empty type instead of the item text.
            DataTable dt = dalgchange.GetListByView(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), cmbType.SelectedIndex <= 0 ? "" : cmbType.Text, txtGoods.Text.Trim()).Tables[0];
            // Only the designer columns, matched by DataPropertyName, are shown.
            dgvChange.AutoGenerateColumns = false;
            dgvChange.DataSource = dt;
            dgvChange.ClearSelection();
            tsslCount.Text = dt.Rows.Count.ToString();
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
