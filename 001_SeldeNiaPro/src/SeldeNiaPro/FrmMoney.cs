using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 更多功能(美发讲堂、美发产品、软件配套、员工招聘、礼品专区):这些内容在在线商城,页面给出商城链接
    /// (MallLink 第一行的 LinkUrl,没有时用默认地址,与"在线商城"菜单相同)
    /// </summary>
    public partial class FrmMoney : Form
    {
        private string url = "http://www.salonsoft.example";

        public FrmMoney()
        {
            InitializeComponent();
        }

        private void FrmMoney_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DbHelperOleDb.Query("select * from MallLink").Tables[0];
                if (dt.Rows.Count > 0 && dt.Rows[0]["LinkUrl"].ToString() != "")
                {
                    url = dt.Rows[0]["LinkUrl"].ToString();
                }
            }
            catch (Exception)
            {
            }
            linkLabel1.Text = url;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception)
            {
                MessageBox.Show("无法打开浏览器，请手动访问：" + url);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
