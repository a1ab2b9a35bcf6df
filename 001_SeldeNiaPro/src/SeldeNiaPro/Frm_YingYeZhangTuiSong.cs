/*
 * The caller sets key1 and key2 before showing the form. Load copies them into the read-only label
 * and text box and fills the phone box from saved settings. Sending checks, in order, the
 * config.ini switch, a non-empty phone, a non-empty key2 and the one-hour gap. It stops with a
 * message at the first check that fails.
 */
using System;
using System.Windows.Forms;
using SeldeNiaPro.Push;

namespace SeldeNiaPro
{
    /// <summary>
    /// 营业账微信推送:营业账目窗体给出时间段(key1)和金额大于零的账目(key2),推送到接收手机
    /// (设置 YingYeQingKuang,在此可改)。与营业账目窗体的"账目推送"相同:config.ini 中
    /// WebChatOpenAndClose 为 1 才推送,一小时内(设置 YingYeQingKuangTime)只推一次,
    /// 推送前保存时间和手机号,经 WeChatPushClient.SendWeChatPush 推送
    /// </summary>
    public partial class Frm_YingYeZhangTuiSong : Form
    {
        /// <summary>
        /// 时间段,如"2024-05-01--2024-05-31"
        /// </summary>
        public string key1;

        /// <summary>
        /// 账目内容
        /// </summary>
        public string key2;

        public Frm_YingYeZhangTuiSong()
        {
            InitializeComponent();
        }

        private void Frm_YingYeZhangTuiSong_Load(object sender, EventArgs e)
        {
            lblShiJian.Text = key1 ?? "";
            txtNeiRong.Text = key2 ?? "";
            txtPhone.Text = Properties.Settings.Default.YingYeQingKuang;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string appPath = Application.StartupPath;
            // The default passed here is "0", and any value other than "1" blocks sending.
            string IsOpen = Comment.GetINI("config", "WebChatOpenAndClose", "0", appPath + @"\" + "config.ini");
            if (IsOpen != "1")
            {
                MessageBox.Show("未开启微信推送！");
                return;
            }
            if (txtPhone.Text.Trim() == "")
            {
                MessageBox.Show("请输入接收手机号！");
                return;
            }
            if (string.IsNullOrEmpty(key2))
            {
                MessageBox.Show("没有可推送的账目！");
                return;
            }
            // Math.Abs makes the gap count both ways. For example, a last push 40 minutes ago
            // gives 0.67 hours, which is below 1 and refused. A saved time less than an hour in
            // the future is refused too.
            if (Math.Abs((Properties.Settings.Default.YingYeQingKuangTime - DateTime.Now).TotalHours) < 1)
            {
                MessageBox.Show("请间隔一小时发送");
                return;
            }
            try
            {
                // The time and phone are saved before the push call, so a push that throws still
                // starts the one-hour wait. A retry within that hour is then refused by the check
                // above.
                Properties.Settings.Default.YingYeQingKuangTime = DateTime.Now;
                Properties.Settings.Default.YingYeQingKuang = txtPhone.Text.Trim();
                Properties.Settings.Default.Save();
                // The using block disposes the client even when SendWeChatPush throws.
                using (WeChatPushClient client = new WeChatPushClient())
                {
                    // firstdate and remarkstr both carry the shop name. keyword1 and keyword2
                    // carry the period and the entries.
                    WeChatPushData wcData = new WeChatPushData()
                    {
                        Codestr = Properties.Settings.Default.Code,
                        Pwdstr = Properties.Settings.Default.BFPwd,
                        ShouJi = txtPhone.Text.Trim(),
                        firstdate = Comment.DianMing,
                        keyword1 = key1,
                        keyword2 = key2,
                        remarkstr = Comment.DianMing
                    };
                    client.SendWeChatPush(wcData);
                }
                MessageBox.Show("推送成功");
                // When the form is shown with ShowDialog, setting OK closes it and tells the
                // caller the push succeeded. The catch below leaves the form open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                MessageBox.Show("推送失败");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
