/*
 * Runs the goods maintenance screen: it loads categories into two combo boxes, lists goods
 * filtered by category and keyword in a grid, and adds, updates or deletes single goods through
 * the data-layer object. Clicking a row loads that goods record into the shared field mdlgoods and
 * puts the form into edit mode. Update writes the edited controls back into that same object.
 * ClearGoodsInfo replaces mdlgoods with a fresh model and returns the form to add mode. Each
 * successful add, update or delete re-runs the grid query and then clears the edit area.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 商品设置:按类别和关键字列出商品(GoodsInfo),添加、修改、删除商品
    /// </summary>
    public partial class Frm_GoodsSet : Form
    {
        public Frm_GoodsSet()
        {
            InitializeComponent();
        }
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();//商品表数据层对象
        MRMFDAL.GoodsSort dalsort = new MRMFDAL.GoodsSort();//商品类别数据层对象
        /// <summary>
        /// Shared by the row click, update and clear handlers. Only a model loaded by a row click
        /// carries a positive ID, and the update handler checks that ID.
        /// </summary>
        MRMFMDL.GoodsInfo mdlgoods = new MRMFMDL.GoodsInfo();//当前所选的商品
        ComLib uf = new ComLib();//方法类

        #region 窗体事件
        //窗体加载:类别下拉框和商品列表
        private void Frm_GoodsSet_Load(object sender, EventArgs e)
        {
            DataTable dtSort = dalsort.GetList("").Tables[0];
            this.cmbSort.DataSource = dtSort;
            this.cmbSort.ValueMember = "SortCode";
            this.cmbSort.DisplayMember = "SortName";
            //查询用的类别多一项“全部”
            DataTable dtQuery = dtSort.Copy();
            DataRow all = dtQuery.NewRow();
            all["SortCode"] = "";
            all["SortName"] = "全部";
            // Inserting at index 0 makes this extra entry, with an empty sort code, the first and
            // default choice of the query box.
            dtQuery.Rows.InsertAt(all, 0);
            this.cmbQuerySort.DataSource = dtQuery;
            this.cmbQuerySort.ValueMember = "SortCode";
            this.cmbQuerySort.DisplayMember = "SortName";
            BindDgv();
            txtGoodsCode.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询商品信息
        /// </summary>
        private void BindDgv()
        {
            // SelectedValue is null when the query box has nothing selected; an empty sort code is
            // passed in that case.
            string sortCode = cmbQuerySort.SelectedValue == null ? "" : cmbQuerySort.SelectedValue.ToString();
            DataSet ds = dalgoods.GetListByView(sortCode, txtKey.Text.Trim());
            dgvGoods.AutoGenerateColumns = false;
            dgvGoods.DataSource = ds.Tables[0];
            // Leaves no row selected after rebinding, so delete and the row click act only on a
            // row the user picked.
            dgvGoods.ClearSelection();
            // The status label shows the number of rows returned by the query.
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
        }
        #endregion

        #region 按钮事件
        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        /// <summary>
        /// Pressing Enter in the keyword box runs the same query as the query button.
        /// </summary>
        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindDgv();
            }
        }

        //名称改变时生成助记符
        private void txtGoodsName_TextChanged(object sender, EventArgs e)
        {
            // Fires on every name change, including when SetValues fills the name. SetValues then
            // overwrites this generated value with the stored spell on the next line it runs.
            txtGoodsSpell.Text = uf.ChineseCap(txtGoodsName.Text.Trim());
        }

        //单击列表:把所选商品显示到上面,编号不可改,只能修改
        private void dgvGoods_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, so header clicks are ignored.
            if (e.RowIndex >= 0 && dgvGoods.SelectedRows.Count > 0)
            {
                int id = Convert.ToInt32(dgvGoods.SelectedRows[0].Cells["colID"].Value);
                MRMFMDL.GoodsInfo model = dalgoods.GetModel(id);
                if (model != null)
                {
                    mdlgoods = model;
                    SetValues();
                    // Edit mode disables adding and locks the code. ClearGoodsInfo reverses both.
                    btnAdd.Enabled = false;
                    txtGoodsCode.ReadOnly = true;
                }
            }
        }

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!ValidateGoods())
            {
                return;
            }
            // The goods code must be unique. An existing record with this code blocks the insert
            // before any values are read.
            if (dalgoods.GetModel(txtGoodsCode.Text.Trim()) != null)
            {
                uf.ShowExclamation("该商品编号已经存在！");
                txtGoodsCode.Focus();
                txtGoodsCode.SelectAll();
                return;
            }
            MRMFMDL.GoodsInfo model = new MRMFMDL.GoodsInfo();
            GetValues(model);
            // The creator fields come from the login values held by the main form and are set only
            // on insert.
            model.CreateID = Frm_MainForm.LoginID;
            model.CreateName = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            // The add succeeds only when the data layer returns a count greater than zero.
            if (dalgoods.Add(model) > 0)
            {
                uf.ShowExclamation("商品信息添加成功！");
                BindDgv();
                ClearGoodsInfo();
            }
            else
            {
                uf.ShowExclamation("商品信息添加失败！");
            }
        }

        //修改
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // This passes only after a row click has loaded a record. After ClearGoodsInfo the
            // fresh model fails here.
            if (mdlgoods.ID <= 0)
            {
                uf.ShowExclamation("请选择要修改的商品信息！");
                return;
            }
            if (!ValidateGoods())
            {
                return;
            }
            // Confirmation comes before GetValues, so cancelling leaves mdlgoods unchanged.
            if (MessageBox.Show("确定要修改当前所选信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The old name must be captured first, because GetValues overwrites the same object in
            // place.
            string oldName = mdlgoods.GoodsName;
            GetValues(mdlgoods);
            if (dalgoods.Update(mdlgoods))
            {
                //名称改了,套餐里的商品名称也跟着改
                if (oldName != mdlgoods.GoodsName)
                {
                    // The new name is pushed to package sub-goods by goods code, and only when the
                    // name actually changed. For example, renaming "A" to "B" triggers it, but
                    // saving "A" again does not.
                    dalgoods.UpdatePackageSubGoodsName(mdlgoods.GoodsName, mdlgoods.GoodsCode);
                }
                uf.ShowExclamation("商品信息修改成功！");
                BindDgv();
                ClearGoodsInfo();
            }
            else
            {
                uf.ShowExclamation("商品信息修改失败！");
            }
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvGoods.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的商品信息！");
                return;
            }
            if (MessageBox.Show("确定要删除当前所选信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Delete uses the ID from the selected grid row, not from mdlgoods, so it works
            // without first loading the record.
            int id = Convert.ToInt32(dgvGoods.SelectedRows[0].Cells["colID"].Value);
            if (dalgoods.Delete(id))
            {
                uf.ShowExclamation("商品信息删除成功！");
                BindDgv();
                ClearGoodsInfo();
            }
            else
            {
                uf.ShowExclamation("商品信息删除失败！");
            }
        }

        //清空
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearGoodsInfo();
        }

        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 方法
        //验证商品信息是否输入完整
        private bool ValidateGoods()
        {
            // Fields are checked in order. The first failure focuses its control and stops the
            // checks.
            if (cmbSort.SelectedValue == null)
            {
                uf.ShowExclamation("请选择商品类别！");
                cmbSort.Focus();
                return false;
            }
            if (txtGoodsCode.Text.Trim() == "")
            {
                uf.ShowExclamation("商品编号不能为空！");
                txtGoodsCode.Focus();
                return false;
            }
            if (txtGoodsName.Text.Trim() == "")
            {
                uf.ShowExclamation("商品名称不能为空！");
                txtGoodsName.Focus();
                return false;
            }
            return true;
        }

        //界面上的值写入实体
        private void GetValues(MRMFMDL.GoodsInfo model)
        {
            // This relies on ValidateGoods having rejected a null category before it is called.
            model.SortCode = cmbSort.SelectedValue.ToString();
            model.GoodsCode = txtGoodsCode.Text.Trim();
            model.GoodsName = txtGoodsName.Text.Trim();
            model.GoodsSpell = txtGoodsSpell.Text.Trim();
            model.SalePrice = nudSalePrice.Value;
            model.Costing = nudCosting.Value;
            // The cast drops any fraction. For example, 5.7 becomes 5.
            model.MinimumStock = (int)nudMinimumStock.Value;
            model.IsTiXing = chkIsTiXing.Checked;
            model.SfDeduct = nudSfDeduct.Value;
            model.ZlDeduct = nudZlDeduct.Value;
            model.XzDeduct = nudXzDeduct.Value;
            //0:按金额提成;1:按比例提成
            model.SfSelected = chkSfSelected.Checked ? 1 : 0;
            model.ZlSelected = chkZlSelected.Checked ? 1 : 0;
            model.XzSelected = chkXzSelected.Checked ? 1 : 0;
            model.SfZDeduct = nudSfZDeduct.Value;
            model.ZlZDeduct = nudZlZDeduct.Value;
            model.XzZDeduct = nudXzZDeduct.Value;
            // The second set of flags uses the same mapping: checked gives 1 and unchecked gives
            // 0.
            model.SfZSelected = chkSfZSelected.Checked ? 1 : 0;
            model.ZlZSelected = chkZlZSelected.Checked ? 1 : 0;
            model.XzZSelected = chkXzZSelected.Checked ? 1 : 0;
            model.GoodsNote = txtGoodsNote.Text.Trim();
        }

        //所选商品显示到界面
        private void SetValues()
        {
            // Sets the category selection before the other fields. A null sort code is passed as
            // an empty string.
            cmbSort.SelectedValue = mdlgoods.SortCode ?? "";
            txtGoodsCode.Text = mdlgoods.GoodsCode;
            txtGoodsName.Text = mdlgoods.GoodsName;
            txtGoodsSpell.Text = mdlgoods.GoodsSpell;
            // Each stored number is clamped into its box's range, because an out-of-range Value
            // assignment on NumericUpDown throws.
            nudSalePrice.Value = Limit(nudSalePrice, mdlgoods.SalePrice);
            nudCosting.Value = Limit(nudCosting, mdlgoods.Costing);
            nudMinimumStock.Value = Limit(nudMinimumStock, mdlgoods.MinimumStock);
            // Comparing with true leaves the box unchecked for any value other than true.
            chkIsTiXing.Checked = mdlgoods.IsTiXing == true;
            nudSfDeduct.Value = Limit(nudSfDeduct, mdlgoods.SfDeduct);
            nudZlDeduct.Value = Limit(nudZlDeduct, mdlgoods.ZlDeduct);
            nudXzDeduct.Value = Limit(nudXzDeduct, mdlgoods.XzDeduct);
            // Null or 0 gives unchecked, and any other number, such as 2, gives checked. This
            // reverses GetValues, which writes 1 or 0.
            chkSfSelected.Checked = mdlgoods.SfSelected.HasValue && mdlgoods.SfSelected.Value != 0;
            chkZlSelected.Checked = mdlgoods.ZlSelected.HasValue && mdlgoods.ZlSelected.Value != 0;
            chkXzSelected.Checked = mdlgoods.XzSelected.HasValue && mdlgoods.XzSelected.Value != 0;
            nudSfZDeduct.Value = Limit(nudSfZDeduct, mdlgoods.SfZDeduct);
            nudZlZDeduct.Value = Limit(nudZlZDeduct, mdlgoods.ZlZDeduct);
            nudXzZDeduct.Value = Limit(nudXzZDeduct, mdlgoods.XzZDeduct);
            chkSfZSelected.Checked = mdlgoods.SfZSelected.HasValue && mdlgoods.SfZSelected.Value != 0;
            chkZlZSelected.Checked = mdlgoods.ZlZSelected.HasValue && mdlgoods.ZlZSelected.Value != 0;
            chkXzZSelected.Checked = mdlgoods.XzZSelected.HasValue && mdlgoods.XzZSelected.Value != 0;
            txtGoodsNote.Text = mdlgoods.GoodsNote;
        }

        //数值放进输入框的范围内(空值为0)
        private static decimal Limit(NumericUpDown nud, decimal? value)
        {
            // A null becomes 0 before clamping. For example, with Minimum 0 and Maximum 9999, the
            // value 12000 shows as 9999, -5 shows as 0, and null shows as 0.
            decimal v = value ?? 0;
            return Math.Max(nud.Minimum, Math.Min(nud.Maximum, v));
        }

        //清空商品信息,可以再添加
        private void ClearGoodsInfo()
        {
            // The fresh model is what makes the update check fail until another row is clicked.
            mdlgoods = new MRMFMDL.GoodsInfo();
            txtGoodsCode.Text = "";
            txtGoodsName.Text = "";
            txtGoodsSpell.Text = "";
            txtGoodsNote.Text = "";
            // Every numeric box is reset to 0 and every check box is cleared, so the next add
            // starts from blank values.
            foreach (NumericUpDown nud in new NumericUpDown[] { nudSalePrice, nudCosting, nudMinimumStock, nudSfDeduct, nudZlDeduct, nudXzDeduct, nudSfZDeduct, nudZlZDeduct, nudXzZDeduct })
            {
                nud.Value = 0;
            }
            foreach (CheckBox chk in new CheckBox[] { chkIsTiXing, chkSfSelected, chkZlSelected, chkXzSelected, chkSfZSelected, chkZlZSelected, chkXzZSelected })
            {
                chk.Checked = false;
            }
            // Returns the form to add mode by re-enabling adding and unlocking the code.
            btnAdd.Enabled = true;
            txtGoodsCode.ReadOnly = false;
            // Clearing the grid selection means a later delete needs a new row pick.
            dgvGoods.ClearSelection();
            txtGoodsCode.Focus();
        }
        #endregion
    }
}
