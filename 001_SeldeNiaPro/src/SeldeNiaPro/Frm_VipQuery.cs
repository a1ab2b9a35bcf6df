/*
 * Fills the card-type filter, then binds the member grid to table 0 of VipInfo.GetListByKey, using
 * the trimmed key text and the chosen card type, and shows the row count in the status strip. The
 * query runs on load, on the query button and on Enter in the key box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 会员查询:按卡号、姓名或电话和卡类列出未退卡的会员(VipInfo)
    /// </summary>
    public partial class Frm_VipQuery : Form
    {
        public Frm_VipQuery()
        {
            InitializeComponent();
        }
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();//会员数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_VipQuery_Load(object sender, EventArgs e)
        {
            cmbCardType.Items.Add("全部");
            foreach (string cardType in new string[] { "计次卡", "储折卡", "赠款卡", "积分卡", "套餐卡" })
            {
                cmbCardType.Items.Add(cardType);
            }
            // Selecting 全部 before the first BindDgv matters because BindDgv maps index 0 to an
            // empty card type, so the query on load has no card filter.
            cmbCardType.SelectedIndex = 0;
            BindDgv();
            txtKey.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询会员
        /// </summary>
        private void BindDgv()
        {
            // Only indexes above 0 pass the combo text, so both 全部 and no selection give "".
            string cardType = cmbCardType.SelectedIndex > 0 ? cmbCardType.Text : "";
            DataSet ds = dalvip.GetListByKey(txtKey.Text.Trim(), cardType);
            // Without this, binding would add a grid column for every DataTable column.
            dgvVip.AutoGenerateColumns = false;
            dgvVip.DataSource = ds.Tables[0];
            dgvVip.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
        }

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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
