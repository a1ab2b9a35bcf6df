/*
 * A fixed instruction dialog about WeChat push that closes on its button, or on Escape through
 * CancelButton.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 微信推送说明页(主界面微信图标)
    /// </summary>
    public partial class Frm_Wx : Form
    {
        public Frm_Wx()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
