/*
 * Dialog that tells the user how many days are left; the caller must set Message before showing
 * it, because the label text is built from Message when the form loads.
 */
using System;
using System.Windows.Forms;

namespace JsPay.Zhuce
{
    /// <summary>
    /// 注册码即将到期提示;Message 为剩余天数
    /// </summary>
    public partial class FrmTishi : Form
    {
        public FrmTishi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 剩余天数
        /// </summary>
        public string Message { get; set; }

        private void FrmTishi_Load(object sender, EventArgs e)
        {
            // Message is read only once, at Load, so changing it later does not update the label.
            lblMessage.Text = "您的软件还有 " + Message + " 天到期，请及时续期！";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
