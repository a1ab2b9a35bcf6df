/*
 * Lists members whose expected visit time falls in a window around today. It loads members not
 * marked 退卡 that have a YuJLaiD, drops the rows outside the window, sorts the rest by that time
 * and shows the count.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 来店提醒:预计来店时间在三天前到五天后之间的会员(与主界面的来店提醒计数同一范围)
    /// </summary>
    public partial class FrmYuJLaiD : Form
    {
        public FrmYuJLaiD()
        {
            InitializeComponent();
        }

        private void FrmYuJLaiD_Load(object sender, EventArgs e)
        {
            DataTable dt = new MRMFDAL.VipInfo().GetList(" IsLoss<>'退卡' and YuJLaiD is not null").Tables[0];
            // The window runs from 00:00:01 three days before today to 23:59:59 five days after.
            // For example, if today is the 10th, it covers the 7th 00:00:01 through the 15th
            // 23:59:59.
            DateTime start = DateTime.Today.AddDays(-3).AddSeconds(1);
            DateTime end = DateTime.Today.AddDays(6).AddSeconds(-1);
            // The loop runs backwards so that RemoveAt does not skip the row that shifts into
            // index i.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                object laidian = dt.Rows[i]["YuJLaiD"];
                if (laidian == DBNull.Value)
                {
                    dt.Rows.RemoveAt(i);
                    continue;
                }
                DateTime time = Convert.ToDateTime(laidian);
                if (time < start || time > end)
                {
                    dt.Rows.RemoveAt(i);
                }
            }
            dt.DefaultView.Sort = "YuJLaiD";
            dgvList.AutoGenerateColumns = false;
            dgvList.DataSource = dt.DefaultView;
            lblCount.Text = string.Format("共 {0} 个", dt.Rows.Count);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
