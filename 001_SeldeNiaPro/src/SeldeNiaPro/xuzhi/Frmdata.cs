/*
 * Shows a fixed data-backup reminder in a dialog; its single button, also bound to Enter, closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro.xuzhi
{
    /// <summary>
    /// 数据安全须知(每周日退出时显示)
    /// </summary>
    public partial class Frmdata : Form
    {
        public Frmdata()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
