/*
 * Collects renewal input. On load it fills the read-only machine code from the registry, falling
 * back to the Code setting, and prefills the company name and store code from Comment. The user
 * then types the registration code. OK copies all four trimmed values into the public fields and
 * sets intYear_Soft to 1. Cancel leaves those fields unchanged and sets it to 0, so callers should
 * read them only after an OK result.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SeldeNiaPro
{
    /// <summary>
    /// 软件续期:显示本机机器码,输入企业名称、本店代码和注册码;确定后由主窗体的 ZhuCeWay 校验注册码并保存
    /// </summary>
    public partial class frm_ThreeToOne : Form
    {
        /// <summary>
        /// 机器码
        /// </summary>
        public string jiQiMa = "";
        /// <summary>
        /// 企业全称
        /// </summary>
        public string qiyemingc = "";
        /// <summary>
        /// 本店代码(加盟店授权的门店系统编码)
        /// </summary>
        public string BenDianDaima = "";
        /// <summary>
        /// 注册码
        /// </summary>
        public string newzhucema = "";
        /// <summary>
        /// 续期次数:确定时为 1,取消时为 0
        /// </summary>
        public int intYear_Soft = 0;

        public frm_ThreeToOne()
        {
            InitializeComponent();
        }

        private void frm_ThreeToOne_Load(object sender, EventArgs e)
        {
            // 机器码与登录时读取的相同:注册表 HKLM\SOFTWARE\Dq_Jqm,读不到时用设置中的店码
            string jqm = "";
            // Any exception while reading the registry is swallowed so the form still opens and
            // the fallback below applies.
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Dq_Jqm"))
                {
                    if (key != null && key.GetValue("Dq_Jqm") != null)
                    {
                        jqm = key.GetValue("Dq_Jqm").ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
            }
            // A missing key, a missing value or a whitespace-only value all leave jqm empty here,
            // so the Code setting is used.
            if (string.IsNullOrEmpty(jqm))
            {
                jqm = Properties.Settings.Default.Code;
            }
            txtJiQiMa.Text = jqm;
            txtQiYeMingCheng.Text = Comment.DianMing;
            txtBenDianDaima.Text = Comment.DianDiama;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            jiQiMa = txtJiQiMa.Text.Trim();
            qiyemingc = txtQiYeMingCheng.Text.Trim();
            BenDianDaima = txtBenDianDaima.Text.Trim();
            newzhucema = txtZhuCeMa.Text.Trim();
            intYear_Soft = 1;
            // Setting DialogResult closes the modal dialog, so no explicit Close call is needed.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            intYear_Soft = 0;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
