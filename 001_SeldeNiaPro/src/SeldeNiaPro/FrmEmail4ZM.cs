/*
 * Sends the text handed in through StrYingYeZhangMu as a plain-text mail to up to two recipient
 * addresses kept in the application settings. Load fills the recipient boxes and the body. The
 * send handler checks the input, gets the sender account from GetFaSongYouXiang, saves the
 * recipients, and then sends over SMTP using the sender's own credentials. The caller must set
 * StrYingYeZhangMu before the form loads, because Load reads it only once.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 营业账目邮件:把营业账目窗体给的账目内容(StrYingYeZhangMu)发到设置里的营业账目邮箱
    /// (YYZMEmail1、YYZMEmail2,在此可改,发送时保存)。发送邮箱与营业账目窗体的"邮箱"按钮取法相同:
    /// 程序目录下 you.bin("邮箱 密码"),没有时取 OldYouXiang 中的邮箱;经 SMTP 发送(服务器与
    /// Frm_BusinessInfo.YunBeifen 相同,smtp.163.com,用发送邮箱的账户和密码登录)
    /// </summary>
    public partial class FrmEmail4ZM : Form
    {
        /// <summary>
        /// 营业账目内容(邮件正文)
        /// </summary>
        public string StrYingYeZhangMu;

        /// <summary>
        /// Used only as the fallback source of the sender account when you.bin gives no usable
        /// pair.
        /// </summary>
        private MRMFDAL.OldYouXiang youxiangServer = new MRMFDAL.OldYouXiang();

        public FrmEmail4ZM()
        {
            InitializeComponent();
        }

        private void FrmEmail4ZM_Load(object sender, EventArgs e)
        {
            txtEmail1.Text = Properties.Settings.Default.YYZMEmail1;
            txtEmail2.Text = Properties.Settings.Default.YYZMEmail2;
            // A null body becomes empty, and sending then stops at the empty-content check.
            txtNeiRong.Text = StrYingYeZhangMu ?? "";
        }

        /// <summary>
        /// 发送邮箱:you.bin 中的"邮箱 密码",没有时为 OldYouXiang 中的邮箱,都没有时为 null
        /// </summary>
        private MRMFMDL.OldYouXiang GetFaSongYouXiang()
        {
            string pathString = Path.Combine(Application.StartupPath, "you.bin");
            if (File.Exists(pathString))
            {
                string datapram = File.ReadAllText(pathString, Encoding.Default);
                string[] strs = datapram.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (strs.Length > 1)
                {
                    return new MRMFMDL.OldYouXiang() { YouXName = strs[0].Trim(), YouXAPwd = strs[1].Trim() };
                }
            }
            // This can return null, which btnSend_Click treats as having no sender.
            return youxiangServer.GetModel(" False ");
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string email1 = txtEmail1.Text.Trim();
            string email2 = txtEmail2.Text.Trim();
            // Either box may be blank, but not both.
            if (email1 == "" && email2 == "")
            {
                MessageBox.Show("至少有一个待接收的邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (txtNeiRong.Text.Trim() == "")
            {
                MessageBox.Show("账目内容不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MRMFMDL.OldYouXiang from = GetFaSongYouXiang();
            if (from == null || string.IsNullOrEmpty(from.YouXName))
            {
                MessageBox.Show("请先添加发送邮箱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The recipients are saved before the send attempt, so they persist even if sending
            // fails.
            Properties.Settings.Default.YYZMEmail1 = email1;
            Properties.Settings.Default.YYZMEmail2 = email2;
            Properties.Settings.Default.Save();

            try
            {
                // The button is disabled while sending to block a second click; the finally block
                // restores the button and cursor on success and on failure.
                Cursor = Cursors.WaitCursor;
                btnSend.Enabled = false;
                using (System.Net.Mail.MailMessage myMessage = new System.Net.Mail.MailMessage())
                {
                    myMessage.Subject = "营业账目";
                    myMessage.SubjectEncoding = Encoding.UTF8;
                    myMessage.Body = txtNeiRong.Text;
                    myMessage.BodyEncoding = Encoding.UTF8;
                    // The display name is a single space, so only the address identifies the
                    // sender.
                    myMessage.From = new System.Net.Mail.MailAddress(from.YouXName, " ");
                    // Only non-blank addresses are added; a malformed one makes MailAddress throw,
                    // which the catch below reports.
                    if (email1 != "")
                    {
                        myMessage.To.Add(new System.Net.Mail.MailAddress(email1));
                    }
                    if (email2 != "")
                    {
                        myMessage.To.Add(new System.Net.Mail.MailAddress(email2));
                    }
                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient("smtp.163.com");
                    smtp.Credentials = new System.Net.NetworkCredential(from.YouXName, from.YouXAPwd);
                    smtp.Send(myMessage);
                }
                MessageBox.Show("发送成功！");
                // On a form opened with ShowDialog, this closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The form stays open after a failure, so the user can correct the input and
                // resend.
                MessageBox.Show("发送失败！" + ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                btnSend.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
