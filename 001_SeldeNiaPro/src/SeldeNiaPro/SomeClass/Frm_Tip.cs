/*
 * The buttons set DialogResult, which closes the modal form. Through the designer's AcceptButton
 * and CancelButton, Enter maps to btnYes and Esc to btnNo.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro.SomeClass
{
    /// <summary>
    /// 结账确认框:"确定"返回 Yes(结账),"取消"或关闭返回 No
    /// </summary>
    public partial class Frm_Tip : Form
    {
        public Frm_Tip()
        {
            InitializeComponent();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void Frm_Tip_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that isn't Yes, such as the title-bar close that gives Cancel, is reported
            // as No.
            if (DialogResult != DialogResult.Yes)
            {
                DialogResult = DialogResult.No;
            }
        }
    }
}
