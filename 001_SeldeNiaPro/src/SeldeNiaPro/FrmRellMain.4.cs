/*
 * Event handlers for the main window of a member-service desk, covering window dragging, clearing
 * the entry fields, opening settings and tool dialogs, looking up a member by name and filling in
 * card details, opening the contact and shop pages in a browser, and cloud and email backup of the
 * local database. The name search resolves a card number into txtVipCardNum, checks it through
 * GetKaHaoData, then reads the card row through dalvip and writes name, phone, balance and last
 * visit into the form. Several menu items check the logged-in employee's permission text before
 * opening their dialog. The email backup sets BiaoShi and messagError from a worker call, and
 * timer3_Tick polls those fields to finish the progress bar.
 */
using SeldeNiaPro.Properties;
using launder;
using MRMFDB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        #region 用于窗体拖动
        private void myPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Releasing mouse capture first lets Windows treat the click as a press on the caption
        /// (hit-test value 2), so the borderless form moves with the mouse.
        /// </summary>
        private void myPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle.ToInt32(), WM_NCLBUTTONDOWN, 2, 0);//拖动标题栏活动窗体
        }
        #endregion


        #region 清空方法
        /// <summary>
        /// Clears the member, phone, card, balance, last-visit, item and money fields. On ucXFXM
        /// the ShiFouChaZhao flag is turned off before its text is cleared, and on ucCmbPhone it is
        /// turned off after, so both end with the flag false.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txtVIPName.Text = "";
            ucCmbPhone.RellValueText = "";
            txtVipCardNum.Text = "";
            txtKaNeiYuE.Text = "";
            txtShangCiTime.Text = "";
            ucXFXM.ShiFouChaZhao = false;
            ucXFXM.RellValueText = "";
            txtMoney.Text = "";
            ucCmbPhone.ShiFouChaZhao = false;
            lblKaHao.Text = "";
            
        }
        #endregion

        #region 返利设置
        /// <summary>
        /// Opens the rebate settings dialog modally. Nothing on this form changes afterwards.
        /// </summary>
        private void 返利设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeldeNiaPro.Koubeibi.FrmKoubeibiGoodSet frm = new SeldeNiaPro.Koubeibi.FrmKoubeibiGoodSet();
            frm.ShowDialog();
        }
        #endregion

        #region 兑换商城
        /// <summary>
        /// Opens the redemption shop dialog modally, with no result read back.
        /// </summary>
        private void 口碑兑换ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeldeNiaPro.Koubeibi.FrmKoubeibiShop frm = new SeldeNiaPro.Koubeibi.FrmKoubeibiShop();
            frm.ShowDialog();
        }
        #endregion

        #region 支付配置
        /// <summary>
        /// Opens the payment configuration dialog modally.
        /// </summary>
        private void 支付配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeldeNiaPro.zhifu.Frmzhifu frm = new SeldeNiaPro.zhifu.Frmzhifu();
            frm.ShowDialog();
        }
        #endregion

        #region 服务项目添加
        /// <summary>
        /// Adds a service item through FrmXiaoFeiItem. On OK the returned Rtn text is written while
        /// ShiFouChaZhao is off, then the flag is turned on again.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            SeldeNiaPro.MeiRong.FrmXiaoFeiItem fxf = new SeldeNiaPro.MeiRong.FrmXiaoFeiItem();
            DialogResult dgx = fxf.ShowDialog();
            if (dgx == DialogResult.OK)
            {
                ucXFXM.ShiFouChaZhao = false;
                ucXFXM.RellValueText = fxf.Rtn;
                ucXFXM.ShiFouChaZhao = true;
            }

            // Runs whatever the dialog result was, so the item list is reloaded even after Cancel.
            LoadXiaoFeiXiangMu();
        }
        #endregion

        #region 简拼弹出 子菜单
        /// <summary>
        /// Shows the floating keypad above the balance box and points it at the phone combo. One
        /// jianPai instance is reused until it is disposed.
        /// </summary>
        private void btnDianhua_Click(object sender, EventArgs e)
        {

            Point pf = txtKaNeiYuE.Location;
            // Location is relative to the control's parent and is converted here as if relative to
            // the form. For example, a point mapping to screen (400, 600) places the pad at (400,
            // 380) after the 220-pixel lift.
            pf = this.PointToScreen(pf);//得到父窗体的坐标
            if (jianPai == null || jianPai.IsDisposed)
            {
                jianPai = new JsPay.店内管理.FrmPianPan();
            }
            pf.Y -= 220;
            // The keypad writes into exactly one target, so txtBox is cleared whenever Con is set,
            // and the reverse below.
            jianPai.txtBox = null;
            jianPai.Con = ucCmbPhone;
            jianPai.Location = new Point(pf.X, pf.Y);

            jianPai.Show();
        }
        /// <summary>
        /// Retargets an already open keypad to the phone combo when that control is clicked. If the
        /// pad is closed, nothing happens.
        /// </summary>
        private void ucCmbPhone_Click(object sender, EventArgs e)
        {
            if (jianPai != null && !jianPai.IsDisposed)
            {
                jianPai.txtBox = null;
                jianPai.Con = ucCmbPhone;
            }
        }
        /// <summary>
        /// Retargets an open keypad to the card-number box and clears the combo target.
        /// </summary>
        private void txtVipCardNum_Click(object sender, EventArgs e)
        {
            if (jianPai != null && !jianPai.IsDisposed)
            {
                jianPai.txtBox = txtVipCardNum;
                jianPai.Con = null;
            }

        }

        #endregion

        #region 快速查询
        /// <summary>
        /// Enter in the name box runs the same search as the name button.
        /// </summary>
        private void txtVIPName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                Selinfobyname();
            }

        }
        /// <summary>
        /// Resolves a typed name or initials to one card number, either by direct match or by a
        /// picker, then loads and checks that card and fills the form. Every early exit shows a
        /// message. Most of them leave ucCmbPhone.ShiFouChaZhao false.
        /// </summary>
        private void Selinfobyname()
        {
            string parm = txtVIPName.Text.Trim();
            // Blank or whitespace-only input is refused before any lookup.
            if (string.IsNullOrEmpty(parm))
            {
                MessageBox.Show("请输入姓名或姓名首字母进行检索！");
                return;
            }
            MRMFDAL.VipInfo bll = new MRMFDAL.VipInfo();
            string code = string.Empty;
            // The network edition searches through wanghelper with the upper-cased text. The local
            // edition uses GetModals4Mohusel with the same upper-cased text.
            if (Comment.IsWangluoban)
            {
                parm = parm.ToUpper();
                List<MRMFMDL.VipInfo> fone = wanghelper.Selkahao(parm);
                if (fone == null || fone.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                    return;
                }
                // A single match is taken directly. Two or more open Frmxuanzevip so the user can
                // choose.
                if (fone.Count == 1)
                {
                    txtVipCardNum.Text = fone[0].CardNum.ToString();

                }
                else
                {
                    Frmxuanzevip frs = new Frmxuanzevip();
                    frs.Infos = fone;
                    DialogResult dg = frs.ShowDialog();
                    // If the picker is cancelled in the network branch, the method does not
                    // return. It goes on with whatever card number the box already holds, which
                    // the empty-box check below then catches.
                    if (dg == DialogResult.OK)
                    {
                        txtVipCardNum.Text = frs.kahao;
                    }
                }
            }
            else
            {
                List<MRMFMDL.VipInfo> fone = bll.GetModals4Mohusel(parm.ToUpper());
                if (fone == null || fone.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                    return;
                }
                if (fone.Count == 1)
                {
                    code = fone[0].CardNum.ToString();
                }
                else
                {
                    Frmxuanzevip frs = new Frmxuanzevip();
                    frs.Infos = fone;
                    DialogResult dg = frs.ShowDialog();
                    if (dg == DialogResult.OK)
                    {
                        code = frs.kahao;
                    }
                    else
                    {
                        // In the local branch, cancelling the picker ends the search without
                        // touching the card box.
                        return;
                    }
                }
                txtVipCardNum.Text = code;

            }
            // GetKaHaoData fills CardModal from the current card number. A false result stops the
            // search here.
            bool isok = GetKaHaoData(out CardModal);
            if (!isok)
            {
                ucCmbPhone.ShiFouChaZhao = false;
                return;
            }
            // The label is cleared first, so it only shows a number again once a card row has been
            // read.
            lblKaHao.Text = "";
            if (string.IsNullOrEmpty(txtVipCardNum.Text.Trim()))
            {
                MessageBox.Show("此会员不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVipCardNum.Focus();
                ucCmbPhone.ShiFouChaZhao = false;
            }
            else
            {
                // The network edition also confirms the card through Selvipbykahao before the
                // local table is read. A null model stops the search.
                if (Comment.IsWangluoban)
                {
                    code = txtVipCardNum.Text.Trim();
                    Webvip.VipInfo vipMolde = null;
                    wanghelper.Selvipbykahao(code, out vipMolde, 0);
                    if (vipMolde == null)
                    {
                        MessageBox.Show("查询不到该会员！");
                        return;
                    }
                }
                // The flag is switched on before the row is written into the controls and switched
                // off again at the end of this branch. It stays true only while the fields are
                // being filled.
                ucCmbPhone.ShiFouChaZhao = true;
                // Single quotes in the card number are doubled so they stay inside the quoted
                // literal. Rows whose isLoss is 退卡 are excluded, and only the first matching row
                // is used.
                DataSet ds = dalvip.GetList("CardNum = '" + txtVipCardNum.Text.Trim().Replace("'", "''") + "' and isLoss<>'退卡'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A row with IsLoss = 是 is treated as a lost card and blocks use.
                    if (ds.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                    {
                        MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtVipCardNum.SelectAll();
                        txtVipCardNum.Focus();
                        ucCmbPhone.ShiFouChaZhao = false;
                        return;
                    }
                    // When the reader field CardType says 磁条卡 but the stored KaType is 射频卡, the
                    // user is told to insert the card, and the search stops.
                    if (CardType == "磁条卡" && ds.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                    {
                        MessageBox.Show("此卡类型为射频卡，请插卡！");
                        ucCmbPhone.ShiFouChaZhao = false;
                        return;
                    }
                    // The password and the card category are kept in fields for later steps on
                    // this form.
                    GetPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                    GetCardType = ds.Tables[0].Rows[0]["CardType"].ToString().Trim();
                    // A non-empty stored password opens Frm_VipCard. The result is read from
                    // ComLib.select. Only the exact text 正确 continues; any other value skips
                    // filling and falls through to the closing flag reset.
                    if (GetPwd.Length > 0)
                    {
                        Frm_VipCard fv = new Frm_VipCard(ds.Tables[0].Rows[0]["CardNum"].ToString().Trim(), GetPwd);
                        fv.ShowDialog();
                        if (ComLib.select.Trim() == "正确")
                        {
                            // GetKaType decides whether this card category may take a quick
                            // purchase. A false result refuses 套餐卡 and 积分卡 cards, per the message.
                            bool isKaType = GetKaType(GetCardType);
                            if (!isKaType)
                            {
                                MessageBox.Show("套餐卡和积分卡不能进行快捷消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ucCmbPhone.ShiFouChaZhao = false;
                                return;
                            }
                            //检测是否需要显示会员备注
                            if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                            {
                                // The member note dialog opens only when the row's IsShow is 是. It
                                // gets the note text and the row ID.
                                Frm_VipNote fn = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                                fn.ShowDialog();
                            }
                            lblKaHao.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                            txtVIPName.Text = ds.Tables[0].Rows[0]["VipName"].ToString();
                            ucCmbPhone.RellValueText = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                            txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardMoney"].ToString();
                            txtVipCardNum.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                            txtShangCiTime.Text = ds.Tables[0].Rows[0]["LastTime"].ToString();
                            // A 计次卡 card shows its remaining uses instead of money. For example,
                            // CardTimes 5 displays as "5 次", and the first matching times-card row
                            // supplies the ServeInfo text for the item box.
                            if (GetCardType == "计次卡")
                            {
                                txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardTimes"].ToString() + " 次";
                                string CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                                DataSet tddss = daltimes.GetList("CardName='" + CardName.Trim().Replace("'", "''") + "'");
                                if (tddss != null && tddss.Tables[0] != null && tddss.Tables[0].Rows.Count > 0)
                                {
                                    ucXFXM.RellValueText = tddss.Tables[0].Rows[0]["ServeInfo"].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Same path as the password branch, without the password dialog. Any
                        // change to the filling steps must be made in both places.
                        bool isKaType = GetKaType(GetCardType);
                        if (!isKaType)
                        {
                            MessageBox.Show("套餐卡和积分卡不能进行快捷消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ucCmbPhone.ShiFouChaZhao = false;
                            return;
                        }
                        if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                        {
                            Frm_VipNote fn = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                            fn.ShowDialog();
                        }
                        lblKaHao.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                        txtVIPName.Text = ds.Tables[0].Rows[0]["VipName"].ToString();
                        ucCmbPhone.RellValueText = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                        txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardMoney"].ToString();
                        txtVipCardNum.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                        txtShangCiTime.Text = ds.Tables[0].Rows[0]["LastTime"].ToString();
                        if (GetCardType == "计次卡")
                        {
                            txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardTimes"].ToString() + " 次";
                            string CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                            DataSet tddss = daltimes.GetList("CardName='" + CardName.Trim().Replace("'", "''") + "'");
                            if (tddss != null && tddss.Tables[0] != null && tddss.Tables[0].Rows.Count > 0)
                            {
                                ucXFXM.RellValueText = tddss.Tables[0].Rows[0]["ServeInfo"].ToString();
                            }
                        }
                    }

                }
                else
                {
                    // No card row was found, so the member fields are cleared but the card box
                    // keeps the typed number.
                    MessageBox.Show("没有该会员！");
                    ucCmbPhone.ShiFouChaZhao = false;
                    txtVIPName.Text = "";
                    txtKaNeiYuE.Text = "";
                    txtShangCiTime.Text = "";
                    lblKaHao.Text = "";
                    return;
                }
                ucCmbPhone.ShiFouChaZhao = false;
            }

        }


        /// <summary>
        /// The name button runs the same search as pressing Enter in the name box.
        /// </summary>
        private void btnNamesel_Click(object sender, EventArgs e)
        {
            Selinfobyname();
        }
        #endregion

        #region 电话 卡号快捷查询
        /// <summary>
        /// Forwards to the card search with null sender and args, so btnSelCard_Click must not read
        /// either.
        /// </summary>
        private void btnkahao_Click(object sender, EventArgs e)
        {
            btnSelCard_Click(null, null);
        }

        /// <summary>
        /// Opens recharge only when the permission text contains 会员充值. Otherwise the click does
        /// nothing and shows no message.
        /// </summary>
        private void btncz_Click(object sender, EventArgs e)
        {
            if (Comment.QuanXian.Contains("会员充值"))
            {
                Frm_VipRecharge fv = new Frm_VipRecharge();
                fv.ShowDialog();
            }
        }

        /// <summary>
        /// Enter in the phone combo runs the card search.
        /// </summary>
        private void ucCmbPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnSelCard_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the card box runs the card search.
        /// </summary>
        private void txtVipCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                btnSelCard_Click(null, null);
            }
        }

        private void txtVipCardNum_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 来电显示
        /// <summary>
        /// Opens the caller-display dialog modally.
        /// </summary>
        private void picLaiDian_Click(object sender, EventArgs e)
        {
            FrmLianDianXiandEMO laidian = new FrmLianDianXiandEMO();
            laidian.ShowDialog();
        }
        #endregion

        #region 到期会员
        /// <summary>
        /// dqvip must already be loaded. The expired-member dialog opens only when its first table
        /// has rows, and it is disposed when closed.
        /// </summary>
        private void btnhydq_Click(object sender, EventArgs e)
        {
            if (dqvip.Tables[0].Rows.Count > 0)
            {
                using (FrmDaoQHY fqvip = new FrmDaoQHY())
                {
                    fqvip.ShowDialog();
                }
            }
        }
        #endregion

        #region 店内设置
        /// <summary>
        /// Saving store settings sets istimeerror and restarts the application, so the new settings
        /// are read on the next start.
        /// </summary>
        private void 店内设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Frm_StoreSet set = new Frm_StoreSet())
            {
                if (set.ShowDialog() == DialogResult.OK)
                {
                    istimeerror = true;
                    Application.Restart();
                }
            }
        }
        #endregion

        #region 预计离店
        /// <summary>
        /// Opens the expected-departure dialog and disposes it after it closes.
        /// </summary>
        private void btnldtx_Click(object sender, EventArgs e)
        {
            using (FrmYuJLaiD frmYuJLaiD = new FrmYuJLaiD())
            {
                frmYuJLaiD.ShowDialog();
            }
        }
        #endregion

        #region 提成核算
        /// <summary>
        /// Expects at least one employee row for LoginID, since row 0 is read without a count
        /// check. Access is granted when EmpLimits contains 提成核算 anywhere in its text.
        /// </summary>
        private void 提成核算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataSet ds = dalemp.GetList("EmpCode='" + (LoginID ?? "").Replace("'", "''") + "'");
            if (ds.Tables[0].Rows[0]["EmpLimits"].ToString().Contains("提成核算"))
            {
                using (FrmTiChengHeSuan fts = new FrmTiChengHeSuan())
                {
                    fts.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("权限不足！");
            }
        }
        #endregion

        #region 短信推送
        /// <summary>
        /// The SMS window is shown modeless, so each click opens another instance.
        /// </summary>
        private void 短信发送ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_DuanxinSend duanxin = new Frm_DuanxinSend();
            duanxin.Show();

        }

        /// <summary>
        /// Opens the cloud backup settings dialog.
        /// </summary>
        private void 备份设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCloudBackUp bu = new FrmCloudBackUp();
            bu.ShowDialog();
        }
        #endregion

        #region 联系我们
        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Opens the contact page in a browser. The address comes from the ContactUS column of the
        /// first MallLink row; when that is blank, the url field keeps its earlier value.
        /// </summary>
        private void 联系我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlwangroad = @"select * from MallLink";
                DataTable dtwang = DbHelperOleDb.Query(sqlwangroad).Tables[0];
                if (dtwang.Rows.Count > 0 && dtwang.Rows[0]["ContactUS"].ToString() != "")
                {
                    url = dtwang.Rows[0]["ContactUS"].ToString();
                }
                // The default value under http\shell\open\command holds the browser command line.
                // Given "\"C:\a.exe\" %1", ".exe" is found at 5 and Substring(1, 8) yields
                // C:\a.exe, which assumes the command starts with a quote.
                Microsoft.Win32.RegistryKey key333 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command\");
                if (key333 != null)
                {
                    //获取默认浏览器可执行程序的完整文件名
                    string s = key333.GetValue("").ToString();
                    //获取.exe的位置
                    int i = s.IndexOf(".exe", StringComparison.Ordinal);
                    //从".exe"后面截取
                    string path = s.Substring(1, i + 3);
                    //启动默认浏览器并打开链接
                    Process process = System.Diagnostics.Process.Start(path, url);
                    // If no process object comes back, the code falls back to explorer.exe and
                    // then to starting the address directly.
                    if (process == null)
                    {
                        System.Diagnostics.Process pro = System.Diagnostics.Process.Start("explorer.exe", url);
                        if (pro == null)
                        {
                            System.Diagnostics.Process.Start(url);
                        }
                    }
                }
                else
                {
                    System.Diagnostics.Process pro = System.Diagnostics.Process.Start("explorer.exe", url);
                    if (pro == null)
                    {
                        System.Diagnostics.Process.Start(url);
                    }
                }
            }
            catch
            {
                // Any exception from the database, the registry, the parsing or a start call ends
                // up in OpenIe with the current url.
                OpenIe(url);
            }
        }

        /// <summary>
        /// Tries to open the address in iexplore.exe by name. On failure it shows the error, then
        /// tries the 64-bit and 32-bit install paths directly without the shell, and asks the user
        /// when neither file exists.
        /// </summary>
        public void OpenIe(string url)
        {
            try
            {
                System.Diagnostics.Process.Start("iexplore.exe", url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                try
                {
                    //C:\Program Files\Internet Explorer\iexplore.exe
                    if (File.Exists(@"C:\Program Files\Internet Explorer\iexplore.exe"))
                    {
                        ProcessStartInfo info1 = new ProcessStartInfo()
                        {
                            FileName = @"C:\Program Files\Internet Explorer\iexplore.exe",
                            Arguments = url,
                            UseShellExecute = false,
                            CreateNoWindow = true
                        };
                        Process.Start(info1);
                    }
                    else if (File.Exists(@"C:\Program Files (x86)\Internet Explorer\iexplore.exe"))
                    {
                        ProcessStartInfo info2 = new ProcessStartInfo()
                        {
                            FileName = @"C:\Program Files (x86)\Internet Explorer\iexplore.exe",                            Arguments = url,
                            UseShellExecute = false,
                            CreateNoWindow = true
                        };
                        Process.Start(info2);
                    }
                    else
                    {
                        if(MessageBox.Show("系统未安装IE浏览器，是否下载安装？",null, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)== DialogResult.Yes)
                        {
                            url = @"http://windows.microsoft.com/zh-cn/internet-explorer/download-ie";
                            联系我们ToolStripMenuItem.Click -= new System.EventHandler(联系我们ToolStripMenuItem_Click);
                            联系我们ToolStripMenuItem.Click += new System.EventHandler(联系我们ToolStripMenuItem_Click);
                        }
                    }
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message);
                }

            }
        }
        #endregion

        #region 在线商城
        /// <summary>
        /// Opens the LinkUrl from the first MallLink row through the shell. Only the fallback
        /// address start is wrapped in a try; errors from the query or the first start are not
        /// caught here.
        /// </summary>
        private void 在线商城ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string sqlwangroad = @"select * from MallLink";
            DataTable dtwang = DbHelperOleDb.Query(sqlwangroad).Tables[0];
            if (dtwang.Rows.Count > 0 && dtwang.Rows[0]["LinkUrl"].ToString() != "")
            {
                System.Diagnostics.Process.Start(dtwang.Rows[0]["LinkUrl"].ToString());
            }
            else
            {
                try
                {
                    System.Diagnostics.Process.Start("http://www.salonsoft.example");
                }
                catch
                {
                }
            }
        }
        #endregion
        #region 拓客
        private void 拓客ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region 意见反馈
        private void 意见反馈ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forwards to label8_Click with null arguments. timer3_Tick enables label8 again when a
        /// backup ends.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            label8_Click(null, null);
        }
        #endregion

        #region 短信配置检测
        /// <summary>
        /// Refuses to tick the SMS box when no SMS user is set and Remark is 联网方式(SX). Unchecking
        /// it here raises this event again with Checked false, which the condition ignores, so it
        /// does not loop.
        /// </summary>
        private void cbDuanxin_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDuanxin.Checked && string.IsNullOrEmpty(GongGongData.Noteuser) && GongGongData.Remark == "联网方式(SX)")
            {
                MessageBox.Show("请设置短信");
                cbDuanxin.Checked = false;
            }
        }
        #endregion

        #region 推送补发
        private void 推送补发ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Return_QuanXian gates the resend dialog. The dialog is shown with this form as
            // owner.
            if (Return_QuanXian("推送补发"))
            {
                SeldeNiaPro.Frm_Add.FrmTuiSongBuFa fs = new SeldeNiaPro.Frm_Add.FrmTuiSongBuFa();
                fs.ShowDialog(this);
            }
        }
        private void txtShangCiTime_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region 库存设置
        /// <summary>
        /// Opens the low-stock settings dialog without the permission lookup that
        /// 库存设置ToolStripMenuItem1_Click performs.
        /// </summary>
        private void 库存设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SeldeNiaPro.Frm_Add.FrmLowRepertorySet fl = new SeldeNiaPro.Frm_Add.FrmLowRepertorySet();
            fl.ShowDialog(this);
        }
        #endregion

        #region 库存提醒
        /// <summary>
        /// Shows goods below their minimum stock, owned by this form.
        /// </summary>
        private void btnTiXingDays_Click(object sender, EventArgs e)
        {
            SeldeNiaPro.Frm_Add.FrmShowMinGoods fsm = new SeldeNiaPro.Frm_Add.FrmShowMinGoods();
            fsm.ShowDialog(this);
        }
        #endregion

        #region 动态权限验证
        /// <summary>
        /// Matches the employee on both code and name, with quotes doubled. With no row, limits
        /// stays empty, IndexOf returns -1 and access is refused. Any EmpLimits text containing
        /// 库存设置 grants access.
        /// </summary>
        private void 库存设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataSet ds = dalemp.GetList("EmpCode='" + (LoginID ?? "").Replace("'", "''") + "' and EmpName='" + (LoginName ?? "").Replace("'", "''") + "'");
            string limits = "";
            if (ds.Tables[0].Rows.Count > 0) { limits = ds.Tables[0].Rows[0]["EmpLimits"].ToString(); }
            if (limits.IndexOf("库存设置") != -1)
            {
                SeldeNiaPro.Frm_Add.FrmLowRepertorySet fl = new SeldeNiaPro.Frm_Add.FrmLowRepertorySet();
                fl.ShowDialog(this);
            }
            else
            {
                uf.ShowExclamation("权限不足 禁止操作！");
            }
        }
        #endregion

        #region 大家好
        private void 大家好ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 短信 微信 云备份
        /// <summary>
        /// Each of the three icons opens its own dialog modally.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Frm_Dx dx = new Frm_Dx();
            dx.ShowDialog();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Frm_Wx wx = new Frm_Wx();
            wx.ShowDialog();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Frm_Ybf ybf = new Frm_Ybf();
            ybf.ShowDialog();
        }

        /// <summary>
        /// The Enter and Leave handlers swap each icon between its highlighted and normal image.
        /// Each pair must name the same PictureBox so the normal image comes back.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.BackgroundImage = Resources.dx_xz;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.BackgroundImage = Resources.短信提醒;
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox2.BackgroundImage = Resources.wx_xz;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.BackgroundImage = Resources.微信推送;
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
            pictureBox3.BackgroundImage = Resources.ybf_xz;
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
            pictureBox3.BackgroundImage = Resources.云备份;
        }
        #endregion

        #region 云备份
        /// <summary>
        /// Cloud backup needs BFPwd in the settings. Without it, the rules are shown and the method
        /// returns before any database or service call.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Settings.Default.BFPwd))
            {
                string shuoming = "为更好的服务客户，保障客户的数据安全，特开发此功能！使用此功能，可以将客户数据备份到服务器，当客户数据丢失时，可以自主从数据库下载备份数据进行恢复。要使用此功能，请遵循以下几点：\n";
                shuoming += "1、使用此功能，需联系客服获取本店的店码，店码作为备份数据下载数据的唯一编码，一经设置不允许更改！\n";
                shuoming += "2、此功能为付费服务，请先联系客服充值备份次数，每备份一次，扣除一次，次数不足时不允许备份，但仍可以下载之前的备份数据。\n";
                shuoming += "3、为保证服务器稳定，每个门店最多保存30次备份数据，超出后再进行备份，将清理掉最早的一条备份数据。\n";
                MessageBox.Show(shuoming, "使用说明");
                MessageBox.Show("尚未设置店码，无法启用云备份，请前往软件设置-备份设置查看！");
                return;
            }
            try
            {
                string source = string.Empty;
                // Source is read from the first BackupData row. An empty table stops the backup
                // before the service is contacted.
                DataTable dtBackup = DbHelperOleDb.Query("select * from BackupData").Tables[0];
                if (dtBackup.Rows.Count > 0)
                {
                    source = dtBackup.Rows[0]["Source"].ToString();
                }
                else
                {
                    MessageBox.Show("店码或密码设置有误，无法核实门店信息，无法启用云备份，请前往店内设置查看！，请联系客服！");
                    return;
                }
                using (BackUpService.BackUpClient client = new BackUpService.BackUpClient())
                {
                    // The store is looked up with the saved code, BFPwd and source. A null result
                    // means the credentials did not match.
                    BackUpService.TB_Store store = client.GetStore(Settings.Default.Code, Settings.Default.BFPwd, source);
                    if (store == null)
                    {
                        MessageBox.Show("店码或密码设置有误，无法核实门店信息，无法启用云备份，请前往店内设置查看！");
                        return;
                    }
                    // A backup is refused when ShengYCS is below 1. With 3 left, for example, the
                    // prompt says 3 and warns that one will be used.
                    if (store.ShengYCS < 1)
                    {
                        MessageBox.Show("剩余可用备份次数不足，请联系客服！");
                        return;
                    }
                    if (MessageBox.Show("您的剩余可用备份次数为" + store.ShengYCS.ToString() + ",本次备份将扣除1个可用次数，是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        // timer1 and timer2 are paused while the modal FrmWait runs, so their
                        // ticks cannot act during the backup. They are resumed after its _mes text
                        // is shown.
                        timer1.Enabled = false;
                        timer2.Enabled = false;
                        FrmWait wait = new FrmWait();
                        wait.ShowDialog();
                        MessageBox.Show(wait._mes);
                        timer1.Enabled = true;
                        timer2.Enabled = true;
                    }
                }
            }
            catch
            {
                MessageBox.Show("云备份服务器连接失败,请检查网络设置！", "提示");
            }
        }

        /// <summary>
        /// Emails a zipped copy of the database. state must be an OldYouXiang, which supplies the
        /// sender address and password. timer3_Tick treats an empty messagError as success, so
        /// messagError should be empty and BiaoShi false before this runs.
        /// </summary>
        public void YunBeifen(object state)
        {
            MRMFMDL.OldYouXiang model = state as MRMFMDL.OldYouXiang;
            ////实例化一个邮件
            System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
            /****邮件内容****/
            //邮件标题
            message.Subject = DateTime.Now.ToShortDateString() + "数据备份";
            //邮件标题编码
            message.SubjectEncoding = System.Text.Encoding.UTF8;

            //邮件内容
            string messageDetails = "数据备份成功！"
                   + "\r\n 晨光软件有限公司 竭诚为您服务！ "
                   + "\r\n 网址： http://www.salonsoft.example  "
                   + "\r\n 电话：000 - 00000000";//填写数据备份后系统的反馈信息
            message.Body = messageDetails;
            message.BodyEncoding = System.Text.Encoding.UTF8;

            //邮件发送方     
            message.From = new System.Net.Mail.MailAddress(model.YouXName, "SalonSoft");

            //创建邮件收件人
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Email1 is the only recipient source. The builder adds a trailing comma that TrimEnd
            // removes.
            if (Settings.Default.Email1.Trim() != "")
            {
                sb.Append(Settings.Default.Email1.Trim() + ",");
            }

            string receiveEmail = sb.ToString().TrimEnd(',');
            //邮件收件人        
            message.To.Add(receiveEmail);

            // The database file and the data folder are taken from the application base directory,
            // not the working directory.
            string curentPath = AppDomain.CurrentDomain.BaseDirectory;//当前程序文件目录

            //要备份的数据库路径
            string dbPath = Path.Combine(curentPath, "MrmfDB.mdb");
            //压缩备份文件存放目录
            if (!Directory.Exists(Path.Combine(curentPath, "data")))
            {
                Directory.CreateDirectory(Path.Combine(curentPath, "data"));
            }
            else
            {
                // Earlier archives in data are deleted first. A file that cannot be deleted is
                // skipped silently.
                string[] files = Directory.GetFiles(Path.Combine(curentPath, "data"));
                for (int i = 0; i < files.Length; i++)
                {
                    try
                    {
                        File.Delete(files[i]);
                    }
                    catch { }
                }
            }
            //数据库文件名
            string dataBase = BiFerAnZhuangInfo(dbPath);

            //备份数据库压缩文件名
            
            string fileName = DateTime.Now.ToString("yyyyMMddHHmmssff");
            // The archive name uses the format yyyyMMddHHmmssff, which is 16 digits down to
            // hundredths of a second, so two backups within the same hundredth would share a name.
            string FileFullName = Path.Combine(curentPath, "data\\" + fileName + ".zip");//压缩后的文件路径

            //压缩备份文件
            CompressFile(dataBase, FileFullName);

            //创建邮件附件  
            System.Net.Mail.Attachment attachFile = new System.Net.Mail.Attachment(FileFullName);
            //添加邮件附件
            message.Attachments.Add(attachFile);

            System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient("smtp.126.com");//使用126邮箱或者Gmail(谷歌邮箱)

            // The SMTP login uses the same address as the sender and the stored password.
            try
            {
                //指定邮箱服务器登陆    邮箱    密码
                smtp.Credentials = new System.Net.NetworkCredential(model.YouXName, model.YouXAPwd);
                //发送邮件
                smtp.Send(message);
            }
            catch (Exception mess)
            {
                // On a send failure the error text is kept for timer3_Tick and the attachment is
                // released before the message is shown.
                messagError = mess.Message;
                attachFile.Dispose();
                MessageBox.Show(mess.Message);
            }
            finally
            {
                // BiaoShi is set whether or not the send succeeded, which tells timer3_Tick that
                // the work is finished.
                BiaoShi = true;
            }
        }

        /// <summary>
        /// 备份完成进度条提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Adds 10 per tick only while the result stays under 98. From 0 the bar climbs 10, 20
            // up to 90 and then holds at 90 until BiaoShi is set.
            if (progressBar1.Value + 10 < 98)
            {
                progressBar1.Value += 10;
            }
            // Both outcomes fill the bar, stop timer3, show the result, reset the bar and
            // re-enable label8 and timers 1 and 2. Only the message differs.
            if (BiaoShi)
            {
                if (messagError == "")
                {
                    progressBar1.Value = 100;
                    timer3.Enabled = false;
                    MessageBox.Show("备份成功！");
                    progressBar1.Value = 0;
                    label8.Enabled = true;
                    timer1.Enabled = true;
                    timer2.Enabled = true;
                }
                else
                {
                    progressBar1.Value = 100;
                    timer3.Enabled = false;
                    MessageBox.Show("备份失败！");
                    progressBar1.Value = 0;
                    label8.Enabled = true;
                    timer1.Enabled = true;
                    timer2.Enabled = true;
                }
            }

        }

        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="directory">要压缩的文件路径</param>
        /// <param name="filename">压缩后的保存名称，带上保存的路径</param>
        public void CompressFile(string directory, string filename)
        {
            // Zips the given path into filename. Recursion is on and empty folders are kept.
            // Errors are shown in a message box and not rethrown, so the caller continues either
            // way.
            try
            {
                ICSharpCode.SharpZipLib.Zip.FastZip fz = new ICSharpCode.SharpZipLib.Zip.FastZip();

                fz.CreateEmptyDirectories = true;

                fz.CreateZip(filename, directory, true, "");
                fz = null;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Reads the machine code, company name, store code and encrypted key from the registration
        /// dialog after OK. ZhuCeWay is called only when intYear_Soft is above 0.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            var frm = new frm_ThreeToOne();
            DialogResult d = frm.ShowDialog();
            if (d == DialogResult.OK)
            {
                string jiQiMa = frm.jiQiMa;//机器码
                string qiyemingc = frm.qiyemingc;//企业全称
                string BenDianDaima = frm.BenDianDaima;//加盟店授权的门店系统编码
                string newzhucema = frm.newzhucema;//授权码加密
                if (frm.intYear_Soft > 0)
                {
                    ZhuCeWay(jiQiMa, qiyemingc, BenDianDaima, newzhucema);
                }
            }
        }
    }

}
