/*
 * A fixed instruction dialog about cloud backup that closes on its button, or on Escape through
 * CancelButton.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 云备份说明页(主界面云备份图标)
    /// </summary>
    public partial class Frm_Ybf : Form
    {
        public Frm_Ybf()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
