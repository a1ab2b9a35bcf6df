/*
 * Shows fixed, read-only text about the SMS features; the close button is also the form's
 * CancelButton, so Escape closes it too.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 短信功能说明页(主界面短信图标)
    /// </summary>
    public partial class Frm_Dx : Form
    {
        public Frm_Dx()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
