/*
 * Edits five kinds of card definitions, one grid per tab, plus the list of items inside package
 * cards. Grids() lists the grids in tab order, so CurrentGrid turns tabCard.SelectedIndex into a
 * grid. GetList, Columns, save and delete each choose their data layer by comparing grids, and the
 * package grid is the fallback case. LoadGrid queries a table, gives its columns defaults and
 * rebuilds the grid columns; Save validates names, fills blanks from those defaults, maps added or
 * modified rows to models through ToModel and reloads. Package items skip the Save button: each
 * add or delete goes straight to daltems under the ID of the selected saved package card.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 卡类设置:计次卡、储折卡、赠款卡、积分卡、套餐卡的卡类(办卡金额、折扣、次数、积分、提成)和套餐卡所含的项目。
    /// 会员办卡、会员充值和顾客结账按卡名读这些卡类。
    /// 折扣按百分数(100为原价);提成方式 1 为按比例(%),0 为按金额(元)
    /// </summary>
    public partial class Frm_CardSet : Form
    {
        /// <summary>
        /// The first five data-layer objects pair with the five grids; daltems holds the items of
        /// package cards.
        /// </summary>
        readonly MRMFDAL.TimesCard daltimes = new MRMFDAL.TimesCard();
        readonly MRMFDAL.DiscountCard daldisc = new MRMFDAL.DiscountCard();
        readonly MRMFDAL.GrantCard dalgrant = new MRMFDAL.GrantCard();
        readonly MRMFDAL.IntegralCard dalinter = new MRMFDAL.IntegralCard();
        readonly MRMFDAL.PackageCard dalpkgc = new MRMFDAL.PackageCard();
        readonly MRMFDAL.PackageItems daltems = new MRMFDAL.PackageItems();

        public Frm_CardSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 一类卡的表格:列(列名、标题;"*"开头的标题是下拉列:计次卡的服务项目)
        /// </summary>
        string[][] Columns(DataGridView dgv)
        {
            // Six column/title pairs shared by the discount, grant and package grids; each title
            // uses the configured category name, or the given default when that name is null or
            // empty.
            string[] rebates = {
                "MeiRongRebate", SortName(Comment.Fuwu1, "美容") + "折扣(%)", "ServeRebate", SortName(Comment.Fuwu2, "洗剪吹") + "折扣(%)",
                "TangRanRebate", SortName(Comment.Fuwu3, "烫染") + "折扣(%)", "QiTaRebate", SortName(Comment.Fuwu4, "其它") + "折扣(%)",
                "GoodsRebate", SortName(Comment.Shangpin1, "普通商品") + "折扣(%)", "DingJiaRebate", SortName(Comment.Shangpin2, "定价商品") + "折扣(%)" };
            // A flat list that alternates column name and header title; every grid starts with
            // CardName and CreateMoney.
            List<string> c = new List<string>(new string[] { "CardName", "卡名", "CreateMoney", "办卡金额" });
            if (dgv == dgvTimes)
            {
                // ServeInfo's title starts with "*", and it is the only such title, so only the
                // times grid gets a drop-down column.
                c.AddRange(new string[] { "UseTimes", "使用次数", "ServeInfo", "*服务项目", "JcDeduct", "办卡提成", "TiCjsfs", "提成方式(1比例,0金额)", "XiaoFeiTiCheng", "充值提成(%)", "TimesNote", "备注" });
            }
            else if (dgv == dgvDiscount)
            {
                c.AddRange(rebates);
                c.AddRange(new string[] { "CZDeduct", "办卡提成", "TiCjsfs", "提成方式(1比例,0金额)", "ChongZhiTiChengCZK", "充值提成(%)" });
            }
            else if (dgv == dgvGrant)
            {
                c.AddRange(new string[] { "GrantMoney", "赠送金额" });
                c.AddRange(rebates);
                c.AddRange(new string[] { "zkDeduct", "办卡提成", "TiCjsfs", "提成方式(1比例,0金额)", "ChongZhiTCzkk", "充值提成(%)" });
            }
            else if (dgv == dgvIntegral)
            {
                c.AddRange(new string[] { "ServeMoney", "服务每消费(元)", "ServeIntegral", "服务积分", "GoodsMoney", "商品每消费(元)", "GoodsIntegral", "商品积分",
                    "JfDeduct", "办卡提成", "TiCjsfs", "提成方式(1比例,0金额)", "IntegralNote", "备注" });
            }
            else
            {
                c.AddRange(rebates);
                c.AddRange(new string[] { "BcDeduct", "办卡提成", "TiCjsfs", "提成方式(1比例,0金额)", "CzDeduct", "充值提成(%)" });
            }
            // Folds the flat list into pairs: the times grid has 16 entries, giving 8 two-element
            // arrays. The integer division relies on the list always holding name/title pairs.
            string[][] list = new string[c.Count / 2][];
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = new string[] { c[2 * i], c[2 * i + 1] };
            }
            return list;
        }

        static string SortName(string name, string def)
        {
            return string.IsNullOrEmpty(name) ? def : name;
        }

        /// <summary>
        /// This order must match the tab page order in tabCard, because CurrentGrid indexes this
        /// array by SelectedIndex.
        /// </summary>
        DataGridView[] Grids()
        {
            return new DataGridView[] { dgvTimes, dgvDiscount, dgvGrant, dgvIntegral, dgvPackage };
        }

        private void Frm_CardSet_Load(object sender, EventArgs e)
        {
            foreach (DataGridView dgv in Grids())
            {
                LoadGrid(dgv);
            }
            // Items load after the grids because LoadItems reads the current row of dgvPackage.
            LoadItemChoices();
            LoadItems();
        }

        /// <summary>
        /// Any grid other than the first four is treated as the package grid.
        /// </summary>
        DataSet GetList(DataGridView dgv)
        {
            if (dgv == dgvTimes) return daltimes.GetList("");
            if (dgv == dgvDiscount) return daldisc.GetList("");
            if (dgv == dgvGrant) return dalgrant.GetList("");
            if (dgv == dgvIntegral) return dalinter.GetList("");
            return dalpkgc.GetList("");
        }

        /// <summary>
        /// 读出一类卡,新行的默认值:折扣100,提成方式1(按比例),服务项目"全部",其余数字0
        /// </summary>
        void LoadGrid(DataGridView dgv)
        {
            DataTable dt = GetList(dgv).Tables[0];
            foreach (DataColumn col in dt.Columns)
            {
                // Cells may be cleared to null while editing; Save later replaces the nulls with
                // these defaults.
                col.ReadOnly = false;
                col.AllowDBNull = true;
                // && binds tighter than ||, so the skip covers ID and every Create* column except
                // CreateMoney; these get no default.
                if (col.ColumnName == "ID" || col.ColumnName.StartsWith("Create") && col.ColumnName != "CreateMoney")
                {
                    continue;
                }
                if (col.DataType == typeof(string))
                {
                    col.DefaultValue = col.ColumnName == "ServeInfo" ? "全部" : "";
                }
                else if (col.DataType != typeof(DateTime))
                {
                    // Worked values: "MeiRongRebate" gets 100, "TiCjsfs" gets 1, "UseTimes" gets
                    // 0. ChangeType converts the int to the column's own type, such as decimal.
                    // DateTime columns get no default.
                    int def = col.ColumnName.EndsWith("Rebate") ? 100 : (col.ColumnName == "TiCjsfs" ? 1 : 0);
                    col.DefaultValue = Convert.ChangeType(def, col.DataType);
                }
            }
            dgv.AutoGenerateColumns = false;
            // LoadGrid runs again after every save and delete, so the columns are rebuilt from
            // scratch each time rather than added on top of the old ones.
            dgv.Columns.Clear();
            foreach (string[] spec in Columns(dgv))
            {
                DataGridViewColumn gc;
                if (spec[1].StartsWith("*"))
                {
                    DataGridViewComboBoxColumn cc = new DataGridViewComboBoxColumn();
                    // The choices are built from this table, so they include the ServeInfo values
                    // the loaded cards already hold.
                    cc.DataSource = ServeNames(dt);
                    cc.ValueMember = "V";
                    cc.DisplayMember = "T";
                    cc.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
                    gc = cc;
                }
                else
                {
                    gc = new DataGridViewTextBoxColumn();
                }
                gc.Name = spec[0];
                gc.DataPropertyName = spec[0];
                gc.HeaderText = spec[1].TrimStart('*');
                gc.Width = spec[0] == "CardName" || spec[0] == "ServeInfo" || spec[0] == "TiCjsfs" ? 125 : 85;
                dgv.Columns.Add(gc);
            }
            // With AutoGenerateColumns off, only the columns listed in Columns appear; ID and the
            // Create* fields stay bound but hidden.
            dgv.DataSource = dt;
        }

        /// <summary>
        /// 计次卡可用的服务:全部,或一个服务名
        /// </summary>
        static DataTable ServeNames(DataTable cards)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("V", typeof(string));
            dt.Columns.Add("T", typeof(string));
            // "全部" always comes first, with the same text as value and display.
            dt.Rows.Add("全部", "全部");
            List<string> names = new List<string>();
            foreach (DataRow row in new MRMFDAL.ServeInfo().GetList("").Tables[0].Rows)
            {
                names.Add(row["ServeName"].ToString());
            }
            // Adding the cards' own values keeps every stored ServeInfo in the combo list, so a
            // cell whose service is missing from the service table can still show its value.
            foreach (DataRow row in cards.Rows)
            {
                names.Add(row["ServeInfo"].ToString());
            }
            foreach (string name in names)
            {
                // Empty names and names already in the list are skipped; doubling apostrophes
                // keeps the Select filter valid for names that contain them.
                if (name != "" && dt.Select("V='" + name.Replace("'", "''") + "'").Length == 0)
                {
                    dt.Rows.Add(name, name);
                }
            }
            return dt;
        }

        DataGridView CurrentGrid()
        {
            return Grids()[tabCard.SelectedIndex];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataGridView dgv = CurrentGrid();
            DataTable dt = (DataTable)dgv.DataSource;
            // Commits a pending cell edit before the row is appended.
            dgv.EndEdit();
            // NewRow takes the column defaults that LoadGrid set, such as 100 for the rebates.
            dt.Rows.Add(dt.NewRow());
            // AllowUserToAddRows is false, so the last grid row is the one just appended.
            dgv.CurrentCell = dgv.Rows[dgv.Rows.Count - 1].Cells["CardName"];
            dgv.BeginEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataGridView dgv = CurrentGrid();
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的卡类！");
                return;
            }
            DataRow row = ((DataRowView)dgv.CurrentRow.DataBoundItem).Row;
            if (MessageBox.Show("确定要删除卡类【" + row["CardName"] + "】吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // A row added but not yet saved has nothing stored, so reloading is enough to drop it.
            // The Original version exists for unchanged and modified rows.
            if (row.RowState != DataRowState.Added)
            {
                int id = Convert.ToInt32(row["ID", DataRowVersion.Original]);
                if (dgv == dgvTimes) daltimes.Delete(id);
                else if (dgv == dgvDiscount) daldisc.Delete(id);
                else if (dgv == dgvGrant) dalgrant.Delete(id);
                else if (dgv == dgvIntegral) dalinter.Delete(id);
                else dalpkgc.Delete(id);
            }
            // Reloading also throws away other unsaved edits on this tab; LoadItems refreshes
            // because the selected package row may be gone.
            LoadGrid(dgv);
            LoadItems();
        }

        /// <summary>
        /// 保存当前页的新增和修改:卡名不能为空,同类卡名不能重复
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataGridView dgv = CurrentGrid();
            dgv.EndEdit();
            // Pushes the edit of the current row into the DataTable, so the checks below see what
            // is on screen.
            BindingContext[dgv.DataSource].EndCurrentEdit();
            DataTable dt = (DataTable)dgv.DataSource;
            List<string> names = new List<string>();
            // Every row is checked, unchanged ones included. The first empty or duplicate name
            // stops the save before anything is written. Names are compared after trimming, so
            // "VIP" and " VIP" count as duplicates.
            foreach (DataRow row in dt.Rows)
            {
                string name = row["CardName"].ToString().Trim();
                if (name == "")
                {
                    MessageBox.Show("卡名不能为空！");
                    return;
                }
                if (names.Contains(name))
                {
                    MessageBox.Show("卡名【" + name + "】重复！");
                    return;
                }
                names.Add(name);
                row["CardName"] = name;
                // 清空的数值按新行的默认值保存(办卡、充值、结账都按数读这些列)
                foreach (DataColumn col in dt.Columns)
                {
                    if (row[col] == DBNull.Value && col.DefaultValue != DBNull.Value)
                    {
                        row[col] = col.DefaultValue;
                    }
                }
            }
            // Second pass: only Added and Modified rows are written; unchanged rows are skipped.
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Added)
                {
                    // The creator fields are stamped only on new rows, taken from the logged-in
                    // user held by Frm_MainForm.
                    row["CreateID"] = Frm_MainForm.LoginID;
                    row["CreateName"] = Frm_MainForm.LoginName;
                    row["CreateTime"] = DateTime.Now;
                }
                else if (row.RowState != DataRowState.Modified)
                {
                    continue;
                }
                // Setting values on an Added row leaves it Added, so this still tells inserts from
                // updates.
                bool add = row.RowState == DataRowState.Added;
                if (dgv == dgvTimes)
                {
                    if (add) daltimes.Add(ToModel<MRMFMDL.TimesCard>(row)); else daltimes.Update(ToModel<MRMFMDL.TimesCard>(row));
                }
                else if (dgv == dgvDiscount)
                {
                    if (add) daldisc.Add(ToModel<MRMFMDL.DiscountCard>(row)); else daldisc.Update(ToModel<MRMFMDL.DiscountCard>(row));
                }
                else if (dgv == dgvGrant)
                {
                    if (add) dalgrant.Add(ToModel<MRMFMDL.GrantCard>(row)); else dalgrant.Update(ToModel<MRMFMDL.GrantCard>(row));
                }
                else if (dgv == dgvIntegral)
                {
                    if (add) dalinter.Add(ToModel<MRMFMDL.IntegralCard>(row)); else dalinter.Update(ToModel<MRMFMDL.IntegralCard>(row));
                }
                else
                {
                    if (add) dalpkgc.Add(ToModel<MRMFMDL.PackageCard>(row)); else dalpkgc.Update(ToModel<MRMFMDL.PackageCard>(row));
                }
            }
            // The reload gives new rows their database IDs, so a just-saved package card can now
            // take items.
            LoadGrid(dgv);
            LoadItems();
            MessageBox.Show("保存成功！");
        }

        /// <summary>
        /// 行的各列按同名属性放进实体(空值留默认)
        /// </summary>
        static T ToModel<T>(DataRow row) where T : new()
        {
            // Each writable property is filled from the column with the same name. DBNull leaves
            // the property at its default, and a nullable property is converted to its underlying
            // type. ChangeType throws if a value cannot be converted.
            T model = new T();
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                if (p.CanWrite && row.Table.Columns.Contains(p.Name) && row[p.Name] != DBNull.Value)
                {
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(model, Convert.ChangeType(row[p.Name], type), null);
                }
            }
            return model;
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("请输入正确的数值！");
            // Stops the grid from throwing an exception for a value of the wrong type; the user
            // sees the message instead.
            e.ThrowException = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 套餐项目

        /// <summary>
        /// 可加进套餐的项目:服务(服务开单)和商品(商品销售)
        /// </summary>
        void LoadItemChoices()
        {
            // Note holds the category, which is stored as ItemsNote and used together with Code to
            // spot duplicates; Display is the text shown in the combo.
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("Name");
            dt.Columns.Add("Note");
            dt.Columns.Add("Display");
            foreach (DataRow row in new MRMFDAL.ServeInfo().GetList("").Tables[0].Rows)
            {
                // Services are added without a duplicate check.
                dt.Rows.Add(row["ServeCode"], row["ServeName"], "服务开单", "服务：" + row["ServeName"]);
            }
            foreach (DataRow row in new MRMFDAL.GoodsInfo().GetList("").Tables[0].Rows)
            {
                // A goods code is added only once.
                if (dt.Select("Note='商品销售' and Code='" + row["GoodsCode"].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    dt.Rows.Add(row["GoodsCode"], row["GoodsName"], "商品销售", "商品：" + row["GoodsName"]);
                }
            }
            cmbItems.DataSource = dt;
            cmbItems.DisplayMember = "Display";
            cmbItems.ValueMember = "Code";
        }

        /// <summary>
        /// 选中的套餐卡的ID;未保存的新行为0
        /// </summary>
        int CurrentPackageID()
        {
            // Returns 0 when no row is current, when the row is unsaved, or when its ID is null.
            // Callers treat 0 as meaning no package.
            if (dgvPackage.CurrentRow == null || dgvPackage.CurrentRow.DataBoundItem == null)
            {
                return 0;
            }
            DataRow row = ((DataRowView)dgvPackage.CurrentRow.DataBoundItem).Row;
            if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Detached || row["ID"] == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(row["ID"]);
        }

        void LoadItems()
        {
            int id = CurrentPackageID();
            // With id 0 the filter becomes PackageNum=0.
            DataTable dt = daltems.GetCustomList("PackageNum=" + id).Tables[0];
            dgvItems.AutoGenerateColumns = false;
            dgvItems.DataSource = dt;
            lblItems.Text = id == 0 ? "套餐项目（请先选择已保存的套餐卡）" : "套餐项目";
        }

        private void dgvPackage_SelectionChanged(object sender, EventArgs e)
        {
            // Each change of the selected package row reloads the item list for that package.
            LoadItems();
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            // Items are stored at once under PackageNum, so they can only attach to a saved
            // package card.
            int id = CurrentPackageID();
            if (id == 0)
            {
                MessageBox.Show("请先选择已保存的套餐卡！");
                return;
            }
            DataRowView item = cmbItems.SelectedItem as DataRowView;
            if (item == null)
            {
                MessageBox.Show("请选择服务或商品！");
                return;
            }
            if (nudItemTimes.Value <= 0)
            {
                MessageBox.Show("次数必须大于零！");
                return;
            }
            // A match needs the same code and the same category, so a service and a goods item
            // with the same code may both be in one package.
            foreach (DataRow row in ((DataTable)dgvItems.DataSource).Rows)
            {
                if (row["ItemsCode"].ToString() == item["Code"].ToString() && row["ItemsNote"].ToString() == item["Note"].ToString())
                {
                    MessageBox.Show("该项目已在套餐中！");
                    return;
                }
            }
            MRMFMDL.PackageItems model = new MRMFMDL.PackageItems();
            model.PackageNum = id;
            model.ItemsCode = item["Code"].ToString();
            model.ItemsName = item["Name"].ToString();
            model.ItemsNote = item["Note"].ToString();
            // The spin boxes are capped at 10000 uses and 36500 days in the designer; the day
            // count has no lower check here, so 0 is accepted.
            model.UseTimes = (int)nudItemTimes.Value;
            model.ValidTime = (int)nudItemDays.Value;
            // Written straight away, without waiting for the Save button.
            daltems.Add(model);
            LoadItems();
        }

        private void btnDelItem_Click(object sender, EventArgs e)
        {
            if (dgvItems.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的项目！");
                return;
            }
            DataRowView row = (DataRowView)dgvItems.CurrentRow.DataBoundItem;
            // Deleted at once with no confirmation prompt, unlike the card deletion above.
            daltems.Delete(Convert.ToInt32(row["ID"]));
            LoadItems();
        }

        #endregion
    }
}
