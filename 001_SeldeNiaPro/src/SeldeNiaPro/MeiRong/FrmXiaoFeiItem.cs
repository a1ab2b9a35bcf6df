/*
 * Lets the user keep a list of consumption items stored through MRMFDAL.XiangMu and pick from it.
 * LoadItems runs on load and after each add or delete, refilling dtItems and the checked list from
 * GetList("") so that list entry i matches table row i. Delete relies on that match to find the
 * row ID. OK joins the chosen titles into Rtn and sets DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro.MeiRong
{
    /// <summary>
    /// 消费项目:维护快捷消费的项目列表(XiangMu),勾选项目后确定,Rtn 为所选项目(多个用逗号隔开)
    /// </summary>
    public partial class FrmXiaoFeiItem : Form
    {
        private MRMFDAL.XiangMu dalxiangmu = new MRMFDAL.XiangMu();
        private ComLib dqlib = new ComLib();
        /// <summary>
        /// Rows are kept in the same order as clbItems' entries and are rebuilt together with them
        /// by LoadItems.
        /// </summary>
        private DataTable dtItems = null;

        /// <summary>
        /// 所选的消费项目
        /// </summary>
        public string Rtn = "";

        public FrmXiaoFeiItem()
        {
            InitializeComponent();
        }

        private void FrmXiaoFeiItem_Load(object sender, EventArgs e)
        {
            LoadItems();
        }

        private void LoadItems()
        {
            dtItems = dalxiangmu.GetList("").Tables[0];
            clbItems.Items.Clear();
            foreach (DataRow row in dtItems.Rows)
            {
                clbItems.Items.Add(row["XiangMuTitle"].ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string title = txtItem.Text.Trim();
            if (title == "")
            {
                dqlib.ShowExclamation("请输入项目名称！");
                txtItem.Focus();
                return;
            }
            // The duplicate check trims both sides and is case-sensitive, so a stored " Facial "
            // rejects the input "Facial", but "facial" is accepted.
            foreach (DataRow row in dtItems.Rows)
            {
                if (row["XiangMuTitle"].ToString().Trim() == title)
                {
                    dqlib.ShowExclamation("该项目已存在！");
                    return;
                }
            }
            // A result above zero counts as success, and reloading brings in the new row with its
            // ID.
            if (dalxiangmu.Add(title) > 0)
            {
                txtItem.Text = "";
                LoadItems();
            }
            else
            {
                dqlib.ShowExclamation("添加失败！");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = clbItems.SelectedIndex;
            if (index < 0)
            {
                dqlib.ShowExclamation("请选择要删除的项目！");
                return;
            }
            if (MessageBox.Show("确定删除项目【" + clbItems.Items[index].ToString() + "】吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The list index is used directly as a dtItems row index, which is valid only while
            // LoadItems keeps both in the same order.
            dalxiangmu.Delete(Convert.ToInt32(dtItems.Rows[index]["ID"]));
            LoadItems();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<string> items = new List<string>();
            foreach (object item in clbItems.CheckedItems)
            {
                items.Add(item.ToString());
            }
            // When nothing is checked, the highlighted item is used instead.
            if (items.Count == 0 && clbItems.SelectedIndex >= 0)
            {
                items.Add(clbItems.SelectedItem.ToString());
            }
            if (items.Count == 0)
            {
                dqlib.ShowExclamation("请选择消费项目！");
                return;
            }
            // For example, if A and B are checked, Rtn becomes "A,B".
            Rtn = string.Join(",", items.ToArray());
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
