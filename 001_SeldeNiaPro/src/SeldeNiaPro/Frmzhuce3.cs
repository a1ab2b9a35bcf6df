/*
 * Registers the software on this machine. On load it fills in the machine code and any store name
 * already saved in the first t_regite row. On click it decrypts the entered code and compares its
 * first four characters with an MD5 of the machine code plus the store name. It then reads the
 * expiry date from the code's last six characters, writes the registration into the first t_regite
 * row and saves the machine code in the registry. The click handler checks only what the text
 * boxes hold. On success the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SeldeNiaPro
{
    /// <summary>
    /// 软件注册:显示本机机器码,输入本店名称和注册码。注册码按登录时(Frm_Login.BooRegist)的同一检查验证,
    /// 通过后存入 t_regite 第一行(没有则新增),机器码存入 HKLM\SOFTWARE\Dq_Jqm,返回 OK。
    /// </summary>
    public partial class Frmzhuce3 : Form
    {
        public Frmzhuce3()
        {
            InitializeComponent();
        }

        private void Frmzhuce3_Load(object sender, EventArgs e)
        {
            // The store name is prefilled from Remark of the first row, the same row the register
            // button later overwrites.
            txtJiQiMa.Text = GetJiQiMa();
            List<MRMFMDL.t_regite> list = new BLL.t_regite().GetModelList("");
            if (list != null && list.Count > 0 && !string.IsNullOrEmpty(list[0].Remark))
            {
                txtName.Text = list[0].Remark.Trim();
            }
        }

        /// <summary>
        /// 本机机器码:与登录时的取法相同,注册表 Dq_Jqm,没有时取硬盘信息,再没有时由计算机名得到
        /// </summary>
        private string GetJiQiMa()
        {
            string jqm = "";
            // Any registry error is swallowed and treated as "no value", so the disk and
            // computer-name fallbacks still run.
            try
            {
                // OpenSubKey opens read-only and returns null when the key is absent, as on a
                // first run.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Dq_Jqm");
                if (key != null)
                {
                    object value = key.GetValue("Dq_Jqm");
                    if (value != null)
                    {
                        // Trailing '\0' characters are removed so they don't become part of the
                        // code and change the MD5 computed at registration.
                        jqm = value.ToString().Trim().TrimEnd('\0');
                    }
                    key.Close();
                }
            }
            catch (Exception)
            {
            }
            // Each fallback runs only when the previous source gave null or empty: registry, then
            // Comment.GetDiskInfo, then Comment.GetID.
            if (string.IsNullOrEmpty(jqm))
            {
                jqm = Comment.GetDiskInfo();
            }
            if (string.IsNullOrEmpty(jqm))
            {
                jqm = Comment.GetID();
            }
            return jqm;
        }

        private void btnZhuCe_Click(object sender, EventArgs e)
        {
            string jqm = txtJiQiMa.Text.Trim();
            string qiyemingcheng = txtName.Text.Trim();
            string zucema = txtZhuCeMa.Text.Trim();
            // The fields are trimmed first, so whitespace-only input counts as empty.
            if (string.IsNullOrEmpty(jqm) || string.IsNullOrEmpty(qiyemingcheng) || string.IsNullOrEmpty(zucema))
            {
                MessageBox.Show("请填写完整！");
                return;
            }

            // 与登录时相同的检查:注册码解密后前四位须等于 MD5(机器码+本店名称) 的前四位
            string cma;
            try
            {
                // A code that fails to decrypt is reported the same way as one that decrypts but
                // doesn't match.
                cma = JsPay.WSLib.WsEncryptHelper2.DecryptStr(zucema, "KEY_PLACEHOLDER");
            }
            catch (Exception)
            {
                MessageBox.Show("注册码有误！");
                return;
            }
            // Encoding.Default is the system ANSI code page, so the hashed bytes of a Chinese
            // store name depend on that code page.
            byte[] source = Encoding.Default.GetBytes(jqm + qiyemingcheng);
            byte[] dest = new MD5CryptoServiceProvider().ComputeHash(source);
            // BitConverter gives upper-case hex such as "3F-A2-…". Removing the dashes and taking
            // four characters keeps the first two hash bytes, e.g. "3FA2". The comparison below is
            // case-sensitive.
            string m = BitConverter.ToString(dest).Replace("-", "").Substring(0, 4);
            // At least six characters are needed because the last six are read as the date. With
            // exactly six, the prefix and the date overlap.
            if (string.IsNullOrEmpty(cma) || cma.Length < 6 || cma.Substring(0, 4) != m)
            {
                MessageBox.Show("注册码有误！");
                return;
            }

            // 到期日是注册码的最后六位(yyMMdd)
            string timestr = cma.Substring(cma.Length - 6);
            // Example: a tail of "251231" becomes "2025-12-31". Only years 2000–2099 can be
            // expressed.
            timestr = "20" + timestr.Substring(0, 2) + "-" + timestr.Substring(2, 2) + "-" + timestr.Substring(4);
            DateTime daoqi;
            // Adding 23:59:59 keeps the expiry day itself valid. An impossible date such as
            // "2025-13-01" fails TryParse and is rejected like a past date.
            if (!DateTime.TryParse(timestr + " 23:59:59", out daoqi) || daoqi < DateTime.Now)
            {
                MessageBox.Show("注册时间有误！");
                return;
            }

            try
            {
                BLL.t_regite bll = new BLL.t_regite();
                List<MRMFMDL.t_regite> list = bll.GetModelList("");
                bool ok;
                // Only the first row is rewritten. Createtime is set only when a new row is
                // inserted.
                if (list != null && list.Count > 0)
                {
                    MRMFMDL.t_regite model = list[0];
                    model.Jihuoma = zucema;
                    model.Remark = qiyemingcheng;
                    model.MachineCode = jqm;
                    model.Zhucetime = DateTime.Now.ToString();
                    // Daoqitime stores the encrypted "yyyy-MM-dd" string, not the raw six digits,
                    // using the same helper and key as the decryption.
                    model.CurrentTime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(DateTime.Now.ToString(), "KEY_PLACEHOLDER");
                    model.Daoqitime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(timestr, "KEY_PLACEHOLDER");
                    ok = bll.Update(model);
                }
                else
                {
                    MRMFMDL.t_regite model = new MRMFMDL.t_regite();
                    model.Createtime = DateTime.Now.ToString();
                    model.Zhucetime = DateTime.Now.ToString();
                    model.Jihuoma = zucema;
                    model.Remark = qiyemingcheng;
                    model.MachineCode = jqm;
                    model.CurrentTime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(DateTime.Now.ToString(), "KEY_PLACEHOLDER");
                    model.Daoqitime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(timestr, "KEY_PLACEHOLDER");
                    ok = bll.Add(model);
                }
                // A false result or an exception stops here, before the registry is written.
                if (!ok)
                {
                    MessageBox.Show("操作失败！");
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("注册失败：" + ex.Message, "系统提示");
                return;
            }

            // 登录时从注册表读取机器码
            try
            {
                // CreateSubKey opens or creates the key writable under HKLM, which normally needs
                // administrator rights. A failure here comes after the database row is already
                // saved.
                RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Dq_Jqm");
                key.SetValue("Dq_Jqm", jqm);
                key.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("机器码写入注册表失败：" + ex.Message, "系统提示");
                return;
            }

            MessageBox.Show("注册成功！");
            // Setting DialogResult closes the modal form. On any failure above, the form stays
            // open for another attempt.
            DialogResult = DialogResult.OK;
        }

        private void btnQuXiao_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
