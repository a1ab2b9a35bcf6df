/*
 * Lets the user pick, write and manage SMS templates, and returns the trimmed text when confirmed.
 * LoadMoBan reads all templates into dtMoBan and fills the list box in the same row order. Because
 * of this, selection, update and delete use a list index directly as a row index. Each add, update
 * or delete reloads the list. OK stores the text in strDuanXinNeiRong and sets DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro.Frm_Mar
{
    /// <summary>
    /// 短信内容编辑:可选用、保存、修改、删除短信模板(KuaiJieDuanXin);确定时 strDuanXinNeiRong 为编辑框的内容
    /// </summary>
    public partial class FrmMarDuanXin : Form
    {
        private MRMFDAL.KuaiJieDuanXin dalduanxin = new MRMFDAL.KuaiJieDuanXin();
        private ComLib dqlib = new ComLib();
        /// <summary>
        /// Kept in the same order as the lstMoBan items. It is replaced on every reload, so a row
        /// index is valid only against the current list.
        /// </summary>
        private DataTable dtMoBan = null;

        /// <summary>
        /// 短信内容
        /// </summary>
        public string strDuanXinNeiRong = "";

        public FrmMarDuanXin()
        {
            InitializeComponent();
        }

        private void FrmMarDuanXin_Load(object sender, EventArgs e)
        {
            LoadMoBan();
        }

        private void LoadMoBan()
        {
            dtMoBan = dalduanxin.GetList("").Tables[0];
            lstMoBan.Items.Clear();
            foreach (DataRow row in dtMoBan.Rows)
            {
                // Line breaks become spaces so a multi-line template fits on one list line; the
                // full text stays in dtMoBan.
                lstMoBan.Items.Add(row["DuanXinContent"].ToString().Replace("\r", " ").Replace("\n", " "));
            }
        }

        private void lstMoBan_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = lstMoBan.SelectedIndex;
            if (index >= 0)
            {
                // Picking a template overwrites whatever is in the edit box; an index of -1 after
                // a clear leaves the box as it is.
                txtNeiRong.Text = dtMoBan.Rows[index]["DuanXinContent"].ToString();
            }
        }

        private void txtNeiRong_TextChanged(object sender, EventArgs e)
        {
            // Counts trimmed characters, so leading and trailing spaces are not counted, which
            // matches what gets saved.
            lblZiShu.Text = string.Format("字数：{0} 字", txtNeiRong.Text.Trim().Length);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtNeiRong.Text.Trim() == "")
            {
                dqlib.ShowExclamation("短信内容不能为空！");
                return;
            }
            MRMFMDL.KuaiJieDuanXin model = new MRMFMDL.KuaiJieDuanXin();
            model.DuanXinContent = txtNeiRong.Text.Trim();
            if (dalduanxin.Add(model) > 0)
            {
                LoadMoBan();
                dqlib.ShowExclamation("保存成功！");
            }
            else
            {
                dqlib.ShowExclamation("保存失败！");
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            int index = lstMoBan.SelectedIndex;
            if (index < 0)
            {
                dqlib.ShowExclamation("请选择要修改的模板！");
                return;
            }
            if (txtNeiRong.Text.Trim() == "")
            {
                dqlib.ShowExclamation("短信内容不能为空！");
                return;
            }
            MRMFMDL.KuaiJieDuanXin model = new MRMFMDL.KuaiJieDuanXin();
            model.ID = Convert.ToInt32(dtMoBan.Rows[index]["ID"]);
            model.DuanXinContent = txtNeiRong.Text.Trim();
            if (dalduanxin.Update(model))
            {
                // After the reload no template is selected. The edit box is set back to the text
                // exactly as typed.
                string text = txtNeiRong.Text;
                LoadMoBan();
                txtNeiRong.Text = text;
                dqlib.ShowExclamation("修改成功！");
            }
            else
            {
                dqlib.ShowExclamation("修改失败！");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int index = lstMoBan.SelectedIndex;
            if (index < 0)
            {
                dqlib.ShowExclamation("请选择要删除的模板！");
                return;
            }
            if (MessageBox.Show("确定删除选中的短信模板吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The row ID is read before LoadMoBan replaces dtMoBan; the reload then drops the
            // deleted entry from the list.
            dalduanxin.Delete(Convert.ToInt32(dtMoBan.Rows[index]["ID"]));
            LoadMoBan();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNeiRong.Text.Trim() == "")
            {
                dqlib.ShowExclamation("短信内容不能为空！");
                return;
            }
            strDuanXinNeiRong = txtNeiRong.Text.Trim();
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
