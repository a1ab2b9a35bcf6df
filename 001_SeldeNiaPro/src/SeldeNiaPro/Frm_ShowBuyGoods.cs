/*
 * Shows the suppliers that hold stock of one goods code in a grid and reports the choice through
 * static ComLib fields instead of a return value. Load resets those fields before filling the
 * grid, so a caller that reads them after the dialog closes gets either the chosen row or the
 * reset values. OK and a double-click on a data row share one handler that copies the current
 * row's code and name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 一种商品有几个供应商的库存时,选其中一条:选中后 ComLib.SuppName 为库存记录上的供应商编号
    /// (StockInfo.SuppName),ComLib.select 为供应商名称;没选就关掉时 ComLib.select 为"关闭"
    /// </summary>
    public partial class Frm_ShowBuyGoods : Form
    {
        /// <summary>
        /// Data access object that loads the supplier rows for the goods code when the form loads.
        /// </summary>
        MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();
        private string GetFlag = "";
        private string GetGoodsName = "";
        private string GetGoodsCode = "";

        /// <param name="flag">用途,如"商品销售"</param>
        /// <param name="goodsName">商品名称</param>
        /// <param name="goodsCode">商品编号</param>
        public Frm_ShowBuyGoods(string flag, string goodsName, string goodsCode)
        {
            GetFlag = flag ?? "";
            GetGoodsName = goodsName ?? "";
            GetGoodsCode = goodsCode ?? "";
            InitializeComponent();
        }

        private void Frm_ShowBuyGoods_Load(object sender, EventArgs e)
        {
            // These are reset on every load, so closing the window without pressing OK leaves
            // select as "关闭" and SuppName empty.
            ComLib.select = "关闭";
            ComLib.SuppName = "";
            this.Text = GetFlag + " - 选择供应商";
            lblGoods.Text = "商品：" + GetGoodsName + "(" + GetGoodsCode + ")";
            // With auto-generation off, the grid keeps only its predefined columns, which are
            // later read by the names colSuppCode and colSuppName.
            dgvSupp.AutoGenerateColumns = false;
            dgvSupp.DataSource = dalstock.GetSuppList(GetGoodsCode).Tables[0];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvSupp.CurrentRow == null)
            {
                MessageBox.Show("请选择供应商！");
                return;
            }
            string suppCode = dgvSupp.CurrentRow.Cells["colSuppCode"].Value.ToString().Trim();
            string suppName = dgvSupp.CurrentRow.Cells["colSuppName"].Value.ToString().Trim();
            ComLib.SuppName = suppCode;
            // If the name is blank, the code is used instead: code "S01" with an empty name gives
            // select "S01".
            ComLib.select = suppName == "" ? suppCode : suppName;
            DialogResult = DialogResult.OK;
        }

        private void dgvSupp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so a double-click there does not pick a supplier.
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ComLib.select = "关闭";
            DialogResult = DialogResult.Cancel;
        }
    }
}
