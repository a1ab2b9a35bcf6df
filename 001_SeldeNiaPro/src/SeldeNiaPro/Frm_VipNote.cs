/*
 * Read-only dialog that shows a member note passed to its constructor. The note is stored first
 * and copied into the text box on Load; the OK button closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 显示会员的注意事项(会员设置了 IsShow=是 时查卡弹出)
    /// </summary>
    public partial class Frm_VipNote : Form
    {
        private string GetNote = "";

        /// <param name="vipNote">会员备注</param>
        /// <param name="vipId">会员ID</param>
        public Frm_VipNote(string vipNote, string vipId)
        {
            GetNote = vipNote ?? "";
            InitializeComponent();
        }

        private void Frm_VipNote_Load(object sender, EventArgs e)
        {
            txtNote.Text = GetNote;
            // Clears any text selection, so the note is not shown highlighted when the dialog
            // opens.
            txtNote.SelectionLength = 0;
            btnOK.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
