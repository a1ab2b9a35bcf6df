/*
 * Edits the shop's single settings record. On load it reads the first ShopInfo row, if there is
 * one, into the text boxes, print combo and copy count. On save it writes the fields back,
 * inserting when no record was loaded and updating otherwise. The model field carries that choice
 * from Load to Save. A successful save sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 店内设置:本店名称、电话、地址、顾客须知和小票打印设置(ShopInfo 第一行,没有则新增);保存后返回 OK
    /// </summary>
    public partial class Frm_StoreSet : Form
    {
        private MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();
        private ComLib dqlib = new ComLib();
        /// <summary>
        /// Stays null when ShopInfo has no rows; btnSave_Click inserts instead of updating while it
        /// is null.
        /// </summary>
        private MRMFMDL.ShopInfo model = null;

        public Frm_StoreSet()
        {
            InitializeComponent();
        }

        private void Frm_StoreSet_Load(object sender, EventArgs e)
        {
            cmbIsPrint.Items.Clear();
            cmbIsPrint.Items.Add("是");
            cmbIsPrint.Items.Add("否");
            // Bounds are set before Value is assigned below, since a Value outside the range would
            // throw.
            nudPrintCount.Minimum = 1;
            nudPrintCount.Maximum = 10;

            DataTable dt = dalshop.GetList("").Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = dalshop.GetModel(Convert.ToInt32(dt.Rows[0]["ID"]));
            }
            if (model != null)
            {
                txtShopName.Text = model.ShopName;
                txtShopTel.Text = model.ShopTel;
                txtShopAddress.Text = model.ShopAddress;
                txtCustomerInfo.Text = model.CustomerInfo;
                // Any stored value other than 是 shows as 否.
                cmbIsPrint.SelectedItem = model.IsPrint == "是" ? "是" : "否";
                int count = 1;
                // TryParse sets count to 0 when the text is not a number, and the clamp then gives
                // 1; a stored 25 gives 10.
                int.TryParse(model.PrintCount, out count);
                nudPrintCount.Value = Math.Max(nudPrintCount.Minimum, Math.Min(nudPrintCount.Maximum, count));
            }
            else
            {
                cmbIsPrint.SelectedItem = "否";
                nudPrintCount.Value = 1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtShopName.Text.Trim() == "")
            {
                dqlib.ShowExclamation("店名不能为空！");
                txtShopName.Focus();
                return;
            }
            bool isNew = model == null;
            if (isNew)
            {
                model = new MRMFMDL.ShopInfo();
                // Remark and the creator fields are set only on insert, so an update keeps the
                // values loaded in Load.
                model.Remark = "0|0|0";
                model.CreateID = Frm_MainForm.LoginID;
                model.CreateName = Frm_MainForm.LoginName;
                model.CreateTime = DateTime.Now;
            }
            model.ShopName = txtShopName.Text.Trim();
            model.ShopTel = txtShopTel.Text.Trim();
            model.ShopAddress = txtShopAddress.Text.Trim();
            model.CustomerInfo = txtCustomerInfo.Text.Trim();
            model.IsPrint = cmbIsPrint.SelectedItem == null ? "否" : cmbIsPrint.SelectedItem.ToString();
            model.PrintCount = ((int)nudPrintCount.Value).ToString();

            // Add counts as success when it returns more than 0; Update's result is used directly.
            bool ok = isNew ? dalshop.Add(model) > 0 : dalshop.Update(model);
            if (ok)
            {
                dqlib.ShowExclamation("保存成功！");
                DialogResult = DialogResult.OK;
            }
            else
            {
                if (isNew)
                {
                    // Clears the unsaved new model so the next save tries an insert again, not an
                    // update of a record never added.
                    model = null;
                }
                dqlib.ShowExclamation("保存失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
