/*
 * Lets the user edit each product's minimum stock and alert flag in a grid, and saves only the
 * rows that were changed. LoadGoods copies every product from the goods view into dtGoods and
 * binds it to the grid. It then calls AcceptChanges, so every row starts as Unchanged. When the
 * user saves, RowState picks out the edited rows. For each of these, the product model is read
 * again by ID, its two fields are overwritten, and each successful update is counted.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro.Frm_Add
{
    /// <summary>
    /// 库存设置:每种商品的最低库存(GoodsInfo.MinimumStock)和是否库存报警(GoodsInfo.IsTiXing);
    /// 主窗体的库存报警按这两项提醒
    /// </summary>
    public partial class FrmLowRepertorySet : Form
    {
        private MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();
        /// <summary>
        /// Shared by LoadGoods and btnSave_Click. The row states of this table are the only record
        /// of which products the user edited.
        /// </summary>
        private DataTable dtGoods;

        public FrmLowRepertorySet()
        {
            InitializeComponent();
        }

        private void FrmLowRepertorySet_Load(object sender, EventArgs e)
        {
            LoadGoods();
        }

        private void LoadGoods()
        {
            dtGoods = new DataTable();
            dtGoods.Columns.Add("ID", typeof(int));
            dtGoods.Columns.Add("GoodsCode");
            dtGoods.Columns.Add("GoodsName");
            dtGoods.Columns.Add("SortName");
            dtGoods.Columns.Add("MinimumStock", typeof(int));
            dtGoods.Columns.Add("IsTiXing", typeof(bool));
            DataTable dt = dalgoods.GetListByView("").Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                int min = 0;
                // If the value is DBNull, empty or not an integer, TryParse leaves min at 0. For
                // example, "abc" becomes 0.
                int.TryParse(row["MinimumStock"].ToString(), out min);
                bool tixing = false;
                // bool.TryParse only accepts "True" or "False", in any letter case. Any other
                // stored text, such as "1", loads as false.
                bool.TryParse(row["IsTiXing"].ToString(), out tixing);
                dtGoods.Rows.Add(Convert.ToInt32(row["ID"]), row["GoodsCode"].ToString(), row["GoodsName"].ToString(), row["SortName"].ToString(), min, tixing);
            }
            // Rows added above are in the Added state. Without this call, none would ever become
            // Modified, and the save loop would skip them all.
            dtGoods.AcceptChanges();
            dgvGoods.AutoGenerateColumns = false;
            dgvGoods.DataSource = dtGoods;
        }

        private void dgvGoods_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // This runs when typed text cannot convert to the int column. Cancel keeps the cell in
            // edit mode until the user enters a valid value.
            uf.ShowExclamation("最低库存请输入整数！");
            e.Cancel = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the open cell and then the pending row edit into the DataRow. Without both,
            // the last edited value is not saved and its row stays Unchanged.
            dgvGoods.EndEdit();
            BindingContext[dtGoods].EndCurrentEdit();
            int count = 0;
            foreach (DataRow row in dtGoods.Rows)
            {
                if (row.RowState != DataRowState.Modified)
                {
                    continue;
                }
                // The model is read again by ID. If the product is gone (null), the row is skipped
                // and not counted.
                MRMFMDL.GoodsInfo model = dalgoods.GetModel((int)row["ID"]);
                if (model == null)
                {
                    continue;
                }
                // A cell the user cleared holds DBNull and is saved as 0.
                model.MinimumStock = row["MinimumStock"] == DBNull.Value ? 0 : (int)row["MinimumStock"];
                model.IsTiXing = row["IsTiXing"] != DBNull.Value && (bool)row["IsTiXing"];
                if (dalgoods.Update(model))
                {
                    count++;
                }
            }
            // Resets every row state, including rows whose update returned false, so the next save
            // only covers new edits.
            dtGoods.AcceptChanges();
            MessageBox.Show("保存成功！共修改 " + count + " 种商品。");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
