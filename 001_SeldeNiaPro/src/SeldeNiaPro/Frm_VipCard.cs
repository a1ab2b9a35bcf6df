/*
 * Checks a typed member password against the one passed in and reports the result through the
 * shared static ComLib.select, not a return value. Load resets it to 错误 so an earlier result
 * cannot carry over, and only a match sets 正确 and closes with OK.
 */
using System;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 会员卡密码验证:密码正确时 ComLib.select 为"正确",否则为"错误"
    /// </summary>
    public partial class Frm_VipCard : Form
    {
        private ComLib dqlib = new ComLib();
        private string GetCardNum = "";
        private string GetPwd = "";

        public Frm_VipCard(string cardNum, string pwd)
        {
            GetCardNum = cardNum ?? "";
            GetPwd = pwd ?? "";
            InitializeComponent();
        }

        private void Frm_VipCard_Load(object sender, EventArgs e)
        {
            ComLib.select = "错误";
            txtCardNum.Text = GetCardNum;
            txtPwd.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both sides are trimmed, so " 123 " matches "123"; a mismatch keeps the dialog open
            // with the text selected for retyping.
            if (txtPwd.Text.Trim() == GetPwd.Trim())
            {
                ComLib.select = "正确";
                DialogResult = DialogResult.OK;
            }
            else
            {
                ComLib.select = "错误";
                dqlib.ShowExclamation("密码输入有误 请核实！");
                txtPwd.Focus();
                txtPwd.SelectAll();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ComLib.select = "错误";
            DialogResult = DialogResult.Cancel;
        }
    }
}
