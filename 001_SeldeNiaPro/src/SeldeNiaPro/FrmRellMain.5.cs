/*
 * Registers the program and handles several main-window actions. ZhuCeWay checks a registration
 * code against the machine code and company name. On success it stores the result in the t_regite
 * table, appends a record to a text file on drive D, and calls modifyItem to set the Registration
 * app setting to "0". Menu and button handlers open modal child forms, some only after
 * Return_QuanXian finds the menu text in the logged-in employee's EmpLimits. button8 toggles the
 * window between normal and maximized and repositions myPanel1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        /// <summary>
        /// BenDianDaima is never read. Each validation failure shows a message and returns without
        /// closing the form. Only a false result from Add or Update reaches this.Close.
        /// </summary>
        void ZhuCeWay(string jiQiMa,string qiyemingc, string  BenDianDaima, string newzhucema)
        {
            try
            {
                string zucema = newzhucema;//注册码
                string qiyemingcheng = qiyemingc;
                string jqm = jiQiMa;
                if (string.IsNullOrEmpty(qiyemingcheng) || string.IsNullOrEmpty(zucema) || string.IsNullOrEmpty(jqm))
                {
                    MessageBox.Show("请填写完整！");
                    return;
                }
                string jiEncryptstr = string.Empty;
                // The check value is the MD5 of the machine code followed by the company name,
                // encoded with the system default code page.
                string strbm = jqm + qiyemingcheng;
                Byte[] bs = System.Text.Encoding.Default.GetBytes(strbm);
                Byte[] newBt = new System.Security.Cryptography.MD5CryptoServiceProvider().ComputeHash(bs);
                // BitConverter gives dash-separated uppercase hex such as "1F-A0-..."; removing
                // the dashes and keeping four characters yields "1FA0".
                string maPwd = BitConverter.ToString(newBt);
                maPwd = System.Text.RegularExpressions.Regex.Replace(maPwd, "-", "").Substring(0, 4);

                // Any decryption exception is reported as a wrong code rather than reaching the
                // outer catch.
                try { jiEncryptstr = JsPay.WSLib.WsEncryptHelper2.DecryptStr(zucema, "ENCRYPTION_KEY_PLACEHOLDER"); }
                catch { MessageBox.Show("注册码有误！"); return; }
                string first4Str = maPwd;
                // The decrypted text must start with those four characters, which binds the code
                // to this machine code and company name. A decrypted text shorter than four
                // characters makes Substring throw and ends in the outer catch.
                if (jiEncryptstr.Substring(0, 4) != first4Str)
                { MessageBox.Show("注册码有误！"); return; }
                // The last six characters are read as a YYMMDD expiry and rewritten as 20YY-MM-DD
                // so that DateTime.Parse can read them.
                string timestr = jiEncryptstr.Substring(jiEncryptstr.Length - 6);
                timestr = "20" + timestr.Substring(0, 2) + "-" + timestr.Substring(2, 2) + "-" + timestr.Substring(4);
                try
                {
                    // Comparing against 23:59:59 keeps the code valid through the whole expiry
                    // day. A parse error is reported the same way as an expired date.
                    if (DateTime.Now > DateTime.Parse(timestr + " 23:59:59"))
                    { MessageBox.Show("注册时间有误！"); return; }
                }
                catch { MessageBox.Show("注册时间有误！"); return; }

                // When rows exist, only the first one is updated; otherwise a new row is added.
                List<MRMFMDL.t_regite> li = new BLL.t_regite().GetModelList("");
                if (li != null && li.Count > 0)
                {
                    // The expiry is stored encrypted with the same helper and key used to decrypt
                    // the code.
                    li[0].Daoqitime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(timestr, "ENCRYPTION_KEY_PLACEHOLDER");
                    li[0].Jihuoma = zucema;
                    li[0].Zhucetime = DateTime.Now.ToString();
                    li[0].Remark = qiyemingcheng;
                    li[0].MachineCode = jqm;
                   bool k= new BLL.t_regite().Update(li[0]);
                   if (k)
                   {
                          
                       StringBuilder sb = new StringBuilder();
                       sb.Append("\r\n");
                       sb.Append("机器信息：" + jiQiMa);
                       sb.Append("\r\n");
                       sb.Append("企业名称：" + qiyemingc);
                       sb.Append("\r\n");
                       sb.Append("注 册 码：" + newzhucema);
                       sb.Append("\r\n");
                       sb.Append("注册时间：" + DateTime.Now.ToString());
                       sb.Append("\r\n");
                       sb.Append("===================================================================================");
                       sb.Append("\r\n");
                       sb.Append("客服平台网址：http://support.example/Kf_Home/Login?jqm=" + jiQiMa);
                       sb.Append("\r\n");
                       sb.Append("手机号：13800000000");
                       sb.Append("\r\n");
                       sb.Append("===================================================================================");             
                       // AppendAllText creates the file if it is absent and otherwise adds to it,
                       // so each registration leaves another block. An I/O error here lands in the
                       // outer catch after the database row is already written.
                       File.AppendAllText(@"D:\1+1美容美发软件注册码.txt", sb.ToString());
                       // The config change happens only after the database write has succeeded.
                       modifyItem();
                       MessageBox.Show("注册成功,注册码已保存至D盘！");
                       DialogResult = DialogResult.OK;
                       return;
                   }
                   else
                   {
                       MessageBox.Show("操作失败！");
                   }
                                
                    
                }
                else
                {
                    // A new row also gets Createtime and an encrypted CurrentTime, which the
                    // update branch leaves unchanged.
                    MRMFMDL.t_regite mod = new MRMFMDL.t_regite()
                    {
                        Createtime = DateTime.Now.ToString(),
                        Daoqitime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(timestr, "ENCRYPTION_KEY_PLACEHOLDER"),
                        CurrentTime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(DateTime.Now.ToString(), "ENCRYPTION_KEY_PLACEHOLDER"),
                        Jihuoma = zucema,
                        Remark = qiyemingcheng,
                        Zhucetime = DateTime.Now.ToString(),
                        MachineCode = jqm
                    };
                    bool k = new BLL.t_regite().Add(mod);
                    if (k)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\r\n");
                        sb.Append("本店名称：" + qiyemingc);
                        sb.Append("\r\n");                      
                        sb.Append("本机信息：" + jiQiMa);
                        sb.Append("\r\n");
                        sb.Append("注 册 码：" + newzhucema);
                        sb.Append("\r\n");
                        sb.Append("注册时间：" + DateTime.Now.ToString());
                        sb.Append("\r\n");
                        sb.Append("===================================================================================");
                        sb.Append("\r\n");
                        sb.Append("客服平台网址：http://support.example/Kf_Home/Login?jqm=" + jiQiMa);
                        sb.Append("\r\n");
                        sb.Append("手机号：13800000000");
                        sb.Append("\r\n");
                        sb.Append("===================================================================================");   
                        File.AppendAllText(@"D:\1+1美容美发软件注册码.txt", sb.ToString());
                        modifyItem();
                        MessageBox.Show("注册成功,注册码已保存至D盘！");
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    else
                    {
                        MessageBox.Show("操作失败！");
                    }
                }
                // Reached only when Add or Update returned false.
                this.Close();
            }
            catch (Exception)
            {
                // Every unexpected exception in registration, whatever its cause, shows this one
                // fixed message.
                MessageBox.Show("注册失败，电脑原来安装有杀毒软件阻止安装。\n解决办法：首先把软件卸载后，重新安装，如果安装过程中未出错，仍未注册成功，请连上网络后与我们联系，售后QQ：100000001，客服电话13800000001", "系统提示");
            }
        }

        /// <summary>
        /// Writes "0" to the Registration key in the executable's config file. Saving with Modified
        /// writes only changed settings. RefreshSection makes later
        /// ConfigurationManager.AppSettings reads in this process see the new value rather than the
        /// cached one. If the key is missing, the indexer returns null and setting Value throws.
        /// </summary>
        private void modifyItem()
        {
            System.Configuration.Configuration cfa = System.Configuration.ConfigurationManager.
                   OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            cfa.AppSettings.Settings["Registration"].Value = "0";
            cfa.Save(System.Configuration.ConfigurationSaveMode.Modified);
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");

        }
        private void FrmRellMain_MaximumSizeChanged(object sender, EventArgs e)
        {
           
        }
           
        private void button6_Click(object sender, EventArgs e)
        {
           
        }

        private void button8_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                // Back in the normal state, the panel returns to the form's top-left corner.
                myPanel1.Top = 0;
                myPanel1.Left = 0;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
                // MaximizedBounds is the primary screen's working area, so the maximized window
                // stops short of the taskbar.
                MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
                WindowState = FormWindowState.Maximized;
              
            
                //设置myPanel1控件水平垂直居中
                Rectangle windowArea = Screen.GetWorkingArea(this);
                // x holds the height and y the width, so Top is computed from x. For example, a
                // working area 1040 high with a 600-high panel gives Top = 220.
                int x = windowArea.Height;
                int y = windowArea.Width;
                myPanel1.Top = ((int)x- myPanel1.Height) / 2;
                myPanel1.Left = ((int)y - myPanel1.Width) / 2;
            }
        }

        private void 顾客分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeldeNiaPro.CustomerManagement.frm_CustomerAnalysis f = new SeldeNiaPro.CustomerManagement.frm_CustomerAnalysis();
            f.ShowDialog();
        }

        private void tsslversion_Click(object sender, EventArgs e)
        {
      

        }

        /// <summary>
        /// Opens Frmzhuce3 modally; neither branch acts on its result.
        /// </summary>
        private void tsslversion_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Frmzhuce3 f1 = new Frmzhuce3();
            DialogResult f = f1.ShowDialog();
            if (f == DialogResult.OK)
            {
            }
            else
            {

            }
        }

        private void FrmRellMain_Move(object sender, EventArgs e)
        {

        }

        private void ucXFXM_Load(object sender, EventArgs e)
        {

        }

        private void ucXFXM_Click(object sender, EventArgs e)
        {
            // Marks the ucXFXM control when it is clicked.
            ucXFXM.ShiFouChaZhao = true;
        }

        private void 你好ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 商品管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 网络设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmWangluoset f = new FrmWangluoset();
            f.ShowDialog();
        }

        private void 美发讲堂ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmMoney f = new FrmMoney();
            f.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            FrmZhiyuanjiezhang f = new FrmZhiyuanjiezhang();
            f.ShowDialog();
        }

        private void 软件帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 店内收入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The permission name is the menu item's visible text, so renaming the caption changes
            // which permission is checked.
            if (Return_QuanXian(((ToolStripMenuItem)sender).Text))
            {
                SeldeNiaPro.dianshouzhi.FrmDianshouzhi f = new SeldeNiaPro.dianshouzhi.FrmDianshouzhi();
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Looks up the employee matching both LoginID and LoginName and reads EmpLimits from the
        /// first row found.
        /// </summary>
        private bool Return_QuanXian(string quxianname)
        {
            // Null values become empty, and single quotes are doubled because the values are
            // concatenated into the filter string passed to GetList.
            string safeId = (LoginID ?? "").Replace("'", "''");
            string safeName = (LoginName ?? "").Replace("'", "''");
            DataSet ds = dalemp.GetList("EmpCode='" + safeId + "' and EmpName='" + safeName + "'");
            string EmpLimits = "";
            // With no matching employee, EmpLimits stays empty and the check denies access.
            if (ds.Tables[0].Rows.Count > 0)
            {
                EmpLimits = ds.Tables[0].Rows[0]["EmpLimits"].ToString();
            }
            // This is a substring search within the EmpLimits text, so the name matches wherever
            // it appears inside that text.
            if (EmpLimits.IndexOf(quxianname) != -1)
            {
                return true;
            }
            else
            {
                // A denial shows a warning before returning false, so callers only need to skip
                // opening the form.
                uf.ShowExclamation("权限不足 禁止操作！");
                return false;
            }
        }

        private void 店内支出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Return_QuanXian(((ToolStripMenuItem)sender).Text))
            {
                SeldeNiaPro.dianshouzhi.FrmDianzhichu f = new SeldeNiaPro.dianshouzhi.FrmDianzhichu();
                f.ShowDialog();
            }  
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose; the base form is disposed
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
