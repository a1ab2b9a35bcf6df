/*
 * Lists the store's members whose IsLoss is not '退卡' and searches them in memory. Load fills the
 * table once and binds the grid to its DefaultView, and each query only replaces that view's
 * RowFilter, so searching makes no database call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 店内会员:本店未退卡的会员列表,可按卡号、姓名、简拼或手机号查找
    /// </summary>
    public partial class Frm_StoreVip : Form
    {
        private DataTable dtVip = null;

        public Frm_StoreVip()
        {
            InitializeComponent();
        }

        private void Frm_StoreVip_Load(object sender, EventArgs e)
        {
            dtVip = new MRMFDAL.VipInfo().GetList(" IsLoss<>'退卡' order by ID").Tables[0];
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = dtVip.DefaultView;
            ShowCount();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Escapes the key for a DataView LIKE: quotes are doubled and [, * and % are wrapped
            // in brackets so they match literally, e.g. 50% becomes 50[%].
            string key = txtKey.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            if (key == "")
            {
                dtVip.DefaultView.RowFilter = "";
            }
            else
            {
                dtVip.DefaultView.RowFilter = string.Format("CardNum like '%{0}%' or VipName like '%{0}%' or VipSpell like '%{0}%' or VipMobile like '%{0}%'", key);
            }
            ShowCount();
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(sender, e);
            }
        }

        private void ShowCount()
        {
            // Counts the rows left by the current filter, not the whole loaded table.
            lblCount.Text = string.Format("共 {0} 个", dtVip.DefaultView.Count);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
