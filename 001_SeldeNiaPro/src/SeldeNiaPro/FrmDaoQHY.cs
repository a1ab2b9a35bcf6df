/*
 * Shows member cards that are not returned, have an expiry enabled, and whose expiry time has
 * already passed, with a row count below the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 会员到期:启用了有效期且已到期的会员卡(未退卡)
    /// </summary>
    public partial class FrmDaoQHY : Form
    {
        public FrmDaoQHY()
        {
            InitializeComponent();
        }

        private void FrmDaoQHY_Load(object sender, EventArgs e)
        {
            DataTable dt = new MRMFDAL.VipInfo().GetList(" IsLoss<>'退卡' and QiYyxq=1").Tables[0];
            DateTime now = DateTime.Now;
            // Walking backwards means RemoveAt never shifts rows that have not been checked yet.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                object daoqi = dt.Rows[i]["Daoqsj"];
                // Drops rows with no expiry time or one later than now; a card expiring exactly
                // now stays listed.
                if (daoqi == DBNull.Value || Convert.ToDateTime(daoqi) > now)
                {
                    dt.Rows.RemoveAt(i);
                }
            }
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = dt;
            lblCount.Text = string.Format("共 {0} 个", dt.Rows.Count);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
