/*
 * A WinForms editor for service items. On load it fills an edit category dropdown and a query
 * dropdown with an extra "全部" row, then lists items filtered by query category and keyword.
 * Clicking a row reloads that item by ID into mdlserve and the edit fields, then locks the code
 * and disables Add. Update writes the fields back into that same object. Add builds a new model
 * and refuses a code that already exists. After any successful add, update or delete, the grid is
 * requeried and ClearServeInfo resets mdlserve and the fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 服务设置:按类别和关键字列出服务项目(ServeInfo),添加、修改、删除项目
    /// </summary>
    public partial class Frm_ServerSet : Form
    {
        public Frm_ServerSet()
        {
            InitializeComponent();
        }
        MRMFDAL.ServeInfo dalserve = new MRMFDAL.ServeInfo();//服务项目表数据层对象
        MRMFDAL.ServeSort dalsort = new MRMFDAL.ServeSort();//服务类别数据层对象
        MRMFMDL.ServeInfo mdlserve = new MRMFMDL.ServeInfo();//当前所选的项目
        ComLib uf = new ComLib();//方法类

        #region 窗体事件
        //窗体加载:类别下拉框和项目列表
        private void Frm_ServerSet_Load(object sender, EventArgs e)
        {
            DataTable dtSort = dalsort.GetList("").Tables[0];
            this.cmbSort.DataSource = dtSort;
            this.cmbSort.ValueMember = "SortCode";
            this.cmbSort.DisplayMember = "SortName";
            //查询用的类别多一项“全部”
            DataTable dtQuery = dtSort.Copy();
            // The row is added to a copy so the edit dropdown's table never gets the empty-code
            // "全部" entry, and an item can't be saved with that category.
            DataRow all = dtQuery.NewRow();
            all["SortCode"] = "";
            all["SortName"] = "全部";
            // Inserting at index 0 puts "全部" first, so the first BindDgv call at load sends an
            // empty category code.
            dtQuery.Rows.InsertAt(all, 0);
            this.cmbQuerySort.DataSource = dtQuery;
            this.cmbQuerySort.ValueMember = "SortCode";
            this.cmbQuerySort.DisplayMember = "SortName";
            // BindDgv reads cmbQuerySort.SelectedValue, so it has to run after the query dropdown
            // is bound.
            BindDgv();
            txtServeCode.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询项目信息
        /// </summary>
        private void BindDgv()
        {
            // A null SelectedValue falls back to "", the same code the "全部" row carries.
            string sortCode = cmbQuerySort.SelectedValue == null ? "" : cmbQuerySort.SelectedValue.ToString();
            DataSet ds = dalserve.GetListByView(sortCode, txtKey.Text.Trim());
            // This is set before DataSource so only the designer's columns, such as colID, appear
            // and no extra columns are generated from the table.
            dgvServe.AutoGenerateColumns = false;
            dgvServe.DataSource = ds.Tables[0];
            // Clearing selection after each rebind keeps the delete handler from acting on a row
            // the user never picked.
            dgvServe.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
        }
        #endregion

        #region 按钮事件
        //查询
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

        //名称改变时生成助记符
        private void txtServeName_TextChanged(object sender, EventArgs e)
        {
            // This also fires when SetValues assigns the name, but SetValues then overwrites the
            // mnemonic with the stored one.
            txtServeSpell.Text = uf.ChineseCap(txtServeName.Text.Trim());
        }

        //单击列表:把所选项目显示到上面,编号不可改,只能修改
        private void dgvServe_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, which are ignored.
            if (e.RowIndex >= 0 && dgvServe.SelectedRows.Count > 0)
            {
                // The item is read again by ID from the data layer, not from the grid cells, so
                // the form shows the stored values.
                int id = Convert.ToInt32(dgvServe.SelectedRows[0].Cells["colID"].Value);
                MRMFMDL.ServeInfo model = dalserve.GetModel(id);
                // If no model comes back for that ID, the form and mdlserve stay unchanged.
                if (model != null)
                {
                    mdlserve = model;
                    SetValues();
                    // With Add off and the code read-only, a loaded item can only be updated and
                    // keeps its code.
                    btnAdd.Enabled = false;
                    txtServeCode.ReadOnly = true;
                }
            }
        }

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!ValidateServe())
            {
                return;
            }
            // The string overload looks the item up by code. An existing code stops the insert and
            // selects the text for correction.
            if (dalserve.GetModel(txtServeCode.Text.Trim()) != null)
            {
                uf.ShowExclamation("该项目编号已经存在！");
                txtServeCode.Focus();
                txtServeCode.SelectAll();
                return;
            }
            MRMFMDL.ServeInfo model = new MRMFMDL.ServeInfo();
            GetValues(model);
            // Creator fields are set only here. An update keeps whatever GetModel loaded into
            // mdlserve.
            model.CreateID = Frm_MainForm.LoginID;
            model.CreateName = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            // A return greater than 0 counts as success.
            if (dalserve.Add(model) > 0)
            {
                uf.ShowExclamation("项目信息添加成功！");
                BindDgv();
                ClearServeInfo();
            }
            else
            {
                uf.ShowExclamation("项目信息添加失败！");
            }
        }

        //修改
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // mdlserve has an ID above 0 only after a row click has loaded a model.
            if (mdlserve.ID <= 0)
            {
                uf.ShowExclamation("请选择要修改的项目信息！");
                return;
            }
            if (!ValidateServe())
            {
                return;
            }
            if (MessageBox.Show("确定要修改当前所选信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The old name is taken before GetValues overwrites mdlserve in place. If Update then
            // fails, mdlserve already holds the edited values.
            string oldName = mdlserve.ServeName;
            GetValues(mdlserve);
            if (dalserve.Update(mdlserve))
            {
                //名称改了,套餐里的项目名称也跟着改
                if (oldName != mdlserve.ServeName)
                {
                    // Package entries are matched by ServeCode, which the read-only code box keeps
                    // unchanged during an edit.
                    dalserve.UpdatePackageSubGoodsName(mdlserve.ServeName, mdlserve.ServeCode);
                }
                uf.ShowExclamation("项目信息修改成功！");
                BindDgv();
                ClearServeInfo();
            }
            else
            {
                uf.ShowExclamation("项目信息修改失败！");
            }
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete acts on the grid's selected row, not on mdlserve, so nothing needs to be
            // loaded into the fields first.
            if (dgvServe.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的项目信息！");
                return;
            }
            if (MessageBox.Show("确定要删除当前所选信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            int id = Convert.ToInt32(dgvServe.SelectedRows[0].Cells["colID"].Value);
            if (dalserve.Delete(id))
            {
                uf.ShowExclamation("项目信息删除成功！");
                BindDgv();
                ClearServeInfo();
            }
            else
            {
                uf.ShowExclamation("项目信息删除失败！");
            }
        }

        //清空
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearServeInfo();
        }

        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 方法
        //验证项目信息是否输入完整
        private bool ValidateServe()
        {
            // Checks run in order (category, code, name) and stop at the first failure, focusing
            // that control.
            if (cmbSort.SelectedValue == null)
            {
                uf.ShowExclamation("请选择服务类别！");
                cmbSort.Focus();
                return false;
            }
            if (txtServeCode.Text.Trim() == "")
            {
                uf.ShowExclamation("项目编号不能为空！");
                txtServeCode.Focus();
                return false;
            }
            if (txtServeName.Text.Trim() == "")
            {
                uf.ShowExclamation("项目名称不能为空！");
                txtServeName.Focus();
                return false;
            }
            return true;
        }

        //界面上的值写入实体
        private void GetValues(MRMFMDL.ServeInfo model)
        {
            // SelectedValue is not null here because both callers run ValidateServe first.
            model.ServeSort = cmbSort.SelectedValue.ToString();
            model.ServeCode = txtServeCode.Text.Trim();
            model.ServeName = txtServeName.Text.Trim();
            model.ServeSpell = txtServeSpell.Text.Trim();
            model.ServePrice = nudServePrice.Value;
            model.Costing = nudCosting.Value;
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
            model.SfZSelected = chkSfZSelected.Checked ? 1 : 0;
            model.ZlZSelected = chkZlZSelected.Checked ? 1 : 0;
            model.XzZSelected = chkXzZSelected.Checked ? 1 : 0;
            model.ServeNote = txtServeNote.Text.Trim();
        }

        //所选项目显示到界面
        private void SetValues()
        {
            // A null category is turned into "" before it is assigned.
            cmbSort.SelectedValue = mdlserve.ServeSort ?? "";
            txtServeCode.Text = mdlserve.ServeCode;
            txtServeName.Text = mdlserve.ServeName;
            // This runs after the name is set, so the stored mnemonic replaces the one generated
            // by txtServeName_TextChanged.
            txtServeSpell.Text = mdlserve.ServeSpell;
            // Stored values go through Limit because assigning a value outside a NumericUpDown's
            // Minimum and Maximum throws ArgumentOutOfRangeException.
            nudServePrice.Value = Limit(nudServePrice, mdlserve.ServePrice);
            nudCosting.Value = Limit(nudCosting, mdlserve.Costing);
            nudSfDeduct.Value = Limit(nudSfDeduct, mdlserve.SfDeduct);
            nudZlDeduct.Value = Limit(nudZlDeduct, mdlserve.ZlDeduct);
            nudXzDeduct.Value = Limit(nudXzDeduct, mdlserve.XzDeduct);
            // A null flag or 0 leaves the box unchecked, and any other value checks it.
            chkSfSelected.Checked = mdlserve.SfSelected.HasValue && mdlserve.SfSelected.Value != 0;
            chkZlSelected.Checked = mdlserve.ZlSelected.HasValue && mdlserve.ZlSelected.Value != 0;
            chkXzSelected.Checked = mdlserve.XzSelected.HasValue && mdlserve.XzSelected.Value != 0;
            nudSfZDeduct.Value = Limit(nudSfZDeduct, mdlserve.SfZDeduct);
            nudZlZDeduct.Value = Limit(nudZlZDeduct, mdlserve.ZlZDeduct);
            nudXzZDeduct.Value = Limit(nudXzZDeduct, mdlserve.XzZDeduct);
            chkSfZSelected.Checked = mdlserve.SfZSelected.HasValue && mdlserve.SfZSelected.Value != 0;
            chkZlZSelected.Checked = mdlserve.ZlZSelected.HasValue && mdlserve.ZlZSelected.Value != 0;
            chkXzZSelected.Checked = mdlserve.XzZSelected.HasValue && mdlserve.XzZSelected.Value != 0;
            txtServeNote.Text = mdlserve.ServeNote;
        }

        //数值放进输入框的范围内(空值为0)
        private static decimal Limit(NumericUpDown nud, decimal? value)
        {
            decimal v = value ?? 0;
            // For example, with Minimum 0 and Maximum 9999, a stored 12000 becomes 9999, -5
            // becomes 0, and null becomes 0.
            return Math.Max(nud.Minimum, Math.Min(nud.Maximum, v));
        }

        //清空项目信息,可以再添加
        private void ClearServeInfo()
        {
            // A new model drops the loaded ID, so Update again needs a row click before it will
            // save.
            mdlserve = new MRMFMDL.ServeInfo();
            txtServeCode.Text = "";
            txtServeName.Text = "";
            txtServeSpell.Text = "";
            txtServeNote.Text = "";
            foreach (NumericUpDown nud in new NumericUpDown[] { nudServePrice, nudCosting, nudSfDeduct, nudZlDeduct, nudXzDeduct, nudSfZDeduct, nudZlZDeduct, nudXzZDeduct })
            {
                nud.Value = 0;
            }
            foreach (CheckBox chk in new CheckBox[] { chkSfSelected, chkZlSelected, chkXzSelected, chkSfZSelected, chkZlZSelected, chkXzZSelected })
            {
                chk.Checked = false;
            }
            // This undoes the lock set in dgvServe_CellClick, so the next save is a new item with
            // an editable code.
            btnAdd.Enabled = true;
            txtServeCode.ReadOnly = false;
            dgvServe.ClearSelection();
            txtServeCode.Focus();
        }
        #endregion
    }
}
