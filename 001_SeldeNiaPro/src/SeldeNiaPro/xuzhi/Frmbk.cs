/*
 * Shows fixed card-issuing instructions in a dialog; its single button, also bound to Enter,
 * closes it.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro.xuzhi
{
    /// <summary>
    /// 办卡须知(还没有会员时,打开会员办卡就显示)
    /// </summary>
    public partial class Frmbk : Form
    {
        public Frmbk()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
