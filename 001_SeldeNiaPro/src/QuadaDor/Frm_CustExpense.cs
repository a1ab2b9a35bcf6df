/*
 * Runs checkout for a sales form that serves both walk-in customers and member cards, and keeps
 * the form's amounts, mode and parked bills in step. btnAccount_Click checks the grid and the
 * inputs for the selected mode, then opens Frm_Account or Frm_TimesAccount depending on mode and
 * card type. After that it calls GetInfo, and when the dialog reports success and the settings
 * allow, it sends a WeChat consumption push. GetInfo and SkorVipInit share the fields getcardnum,
 * GetCardType, strTmpSaleNum and strTmpCardNum. SkorVipInit also runs clearOtherInfo against the
 * current sale number whenever the mode is set up again. Parked bills are saved through
 * FrmGuaDanRemark and restored by button2_Click into the open sale, and closing the form with
 * lines still in the grid deletes them once the user confirms.
 */
using System;
using System.Windows.Forms;
using MRMFDAL;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using MRMFMDL;
using System.Data;
using System.ServiceModel;

using SeldeNiaPro.Push;
using SeldeNiaPro.ReportFile;
using System.Configuration;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpense : Form
    {
        private void btnAccount_Click(object sender, EventArgs e)
        {
            // When Program.IsBack() returns true the whole checkout stops before any setting,
            // serial or database step runs.
            if (Program.IsBack())
            {
                return;
            }
            // A Com setting above zero makes com_rest and then com_init run before every checkout,
            // with that setting and 2400 passed to com_init.
            if (SeldeNiaPro.Properties.Settings.Default.Com > 0)
            {
                com_rest();
                com_init(SeldeNiaPro.Properties.Settings.Default.Com, 2400);
            }
            // Store information must exist. If the ShopInfo table is empty the user is sent to
            // Frm_StoreSet, and an OK result restarts the application. Any other result lets
            // execution continue into the checks below.
            MRMFDAL.ShopInfo ShopInfoDAL = new MRMFDAL.ShopInfo();
            DataTable dtShopInfo = ShopInfoDAL.GetList("").Tables[0];
            if (!(dtShopInfo != null && dtShopInfo.Rows.Count > 0))
            {
                MessageBox.Show("请完善本店信息！");
                using (Frm_StoreSet fss = new Frm_StoreSet())
                {
                    if (fss.ShowDialog() == DialogResult.OK)
                    {
                        Application.Restart();
                    }
                }
            }
            // The SMS checkbox is saved to app settings under "消费" as "1" or "0" and copied into
            // CheckState and GongGongData.XiaoFeiState. This happens before the empty-grid check,
            // so the choice is recorded even when there is nothing to check out.
            if (checkBox1.Checked)
            {
                GongGongData.SaveAppSettingConfig("消费", "1");
                CheckState = true;

            }
            else
            {
                GongGongData.SaveAppSettingConfig("消费", "0");
                CheckState = false;
            }
            GongGongData.XiaoFeiState = checkBox1.Checked;
            if (dgvSaleInfo.Rows.Count == 0)
            {
                dqlib.ShowExclamation("没有要结账的信息！");
                return;
            }

            // Any error text that errorProvider1 holds for txtSgNum blocks checkout and selects
            // the field so it can be typed again.
            if (errorProvider1.GetError(txtSgNum).Trim() != "")   //如果SaleNum手工单号存在 
            {
                dqlib.ShowExclamation("手工单号已存在，请重新输入！");
                txtSgNum.SelectAll();
                return;
            }
            // jga receives the payment dialog's result. Only a true value lets the WeChat push
            // block below run.
            bool jga = false;
            if (rdbSk.Checked)        //在散客消费下  ..
            {
                // This check compares text, so only the exact string "0" is rejected here.
                if (nudFact.Text.Trim() == "0")
                {
                    dqlib.ShowExclamation("实付金额不能为零！");
                    nudFact.Focus();
                    nudFact.Select(0, nudFact.Text.Length);
                    return;
                }
                // Cash minus payable must not be negative. For example, cash 50 against payable 58
                // gives -8, which hides the change label and returns. decimal.Parse throws on text
                // that is not a number.
                if (decimal.Subtract(decimal.Parse(txtFactCash.Text.Trim()), decimal.Parse(nudFact.Text)) < 0)
                {
                    dqlib.ShowExclamation("实付现金不足 请重新输入！");
                    txtFactCash.Focus();
                    txtFactCash.SelectAll();
                    lblZL.Visible = false;
                    return;
                }
                // At a rebate of 100 the stored fact value is taken from lblShould, the payable
                // label, instead of from the last value txtRebate_TextChanged computed.
                if (txtRebate.Text == "100")
                {
                    fact = lblShould.Text;
                }
                // Sex and client class must both be chosen, because their selected items are
                // passed as strings to Frm_Account.
                if (cbb_Sex.SelectedIndex == -1)
                {
                    dqlib.ShowExclamation("请选择性别！");
                    this.cbb_Sex.Focus();
                    return;
                }
                if (cbb_ClientClass.SelectedIndex == -1)
                {
                    dqlib.ShowExclamation("请选择客户类别！");
                    this.cbb_ClientClass.Focus();
                    return;
                }
                Frm_Account fa = new Frm_Account();
                fa.Sex = cbb_Sex.SelectedItem.ToString();
                fa.ClientClass = cbb_ClientClass.SelectedItem.ToString();
                fa.ShowDialog(this);
                jga = fa.jga;
                // Isvip is saved as false so that, with JiezhangDefault set to 1, the next GetInfo
                // selects walk-in mode again.
                Properties.Settings.Default.Isvip = false;//判断是散客消费还是会员消费
                Properties.Settings.Default.Save();
            }
            else if (rbtnVip.Checked)  //会员消费
            {
                // The card number must be present and must equal lblChaxunkahao, the card shown by
                // the last query. This keeps checkout on the balance and details that query
                // loaded.
                if (txtcardnum.Text.Trim() == "")
                {
                    MessageBox.Show("请输入卡号！");
                    return;
                }
                if (txtcardnum.Text.Trim() != lblChaxunkahao.Text.Trim())
                {
                    MessageBox.Show("请重新查询该卡号！");
                    return;
                }
                // The member SMS text is built from card, balance and amount. When
                // TiShiDuanXinDouble says it will need two messages, the user can cancel the
                // checkout here.
                string wenbenneirong = dataDuanXin.GetDuanXinYangben(DuanxinType.会员消费提示, FaCardType.实体会员卡, kaming, lblcomm.Text.Trim(), getcardnum, "", Comment.Phone, nudFact.Value.ToString(), "", getvipname);
                bool dnduan = TiShiDuanXinDouble(wenbenneirong);
                if (dnduan)
                {
                    DialogResult dgr = MessageBox.Show("此短信过长，将分为两条发送给用户，\r\n 要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (dgr == DialogResult.No)
                    {
                        return;
                    }
                }
                // Times cards (计次卡) go to Frm_TimesAccount with the count, sale number, balance
                // and richTextBox1. Every other card type goes to Frm_Account. Package cards (套餐卡)
                // first refresh the richTextBox2 preview, and InitTcItemsTree reloads the package
                // tree after the dialog closes.
                if (GetCardType.Trim() == "计次卡")
                {
                    Frm_TimesAccount ft = new Frm_TimesAccount(lblCount.Text, txtNum.Text.Trim(), lblcomm.Text.Trim(), richTextBox1);
                    ft.Sex = this.lblSex.Text.Trim();
                    ft.SgNum = txtSgNum.Text.Trim();
                    ft.DanjuReamrk = txtdanjubeizhu.Text.Trim();
                    ft.ShowDialog(this);
                    jga = ft.jga;
                }
                else
                {
                    if (GetCardType.Trim() == "套餐卡")
                    {
                        richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
                    }
                    Frm_Account fa = new Frm_Account(richTextBox1);
                    fa.Sex = this.lblSex.Text.Trim();
                    fa.getrmk = rmk;
                    fa.getwdm = getwdm;
                    fa.ShowDialog(this);
                    jga = fa.jga;
                    InitTcItemsTree();
                }
                strTmpCardNum = string.Empty;
                strTmpSaleNum = string.Empty;//此处作为短信和打印判断散客和会员消费的标志 
                // Isvip is saved as true so that, with JiezhangDefault set to 1, the next GetInfo
                // returns to member mode.
                Properties.Settings.Default.Isvip = true;//判断是散客消费还是会员消费
                Properties.Settings.Default.Save();
            }
            // UpdateTCXX is queued on the thread pool with state 1 and is not waited for, so it
            // can run at the same time as the GetInfo reset that follows.
            ThreadPool.QueueUserWorkItem(new WaitCallback(new EmpDeduct().UpdateTCXX), 1);
            // GetInfo runs whether or not the dialog reported success. OldGuadianhao is cleared so
            // that the next park creates a new parked bill rather than replacing a restored one.
            GetInfo();
            OldGuadianhao = "";

            // Any exception in the push block ends silently in the empty outer catch, including a
            // missing weixintuisongtixing setting. Only failures inside the WeChat client block
            // show a network message.
            try
            {
                if (jga)
                {
                    // A push needs weixintuisongtixing equal to "1" and tantuisong not equal to
                    // "0". The first BackupData row's Source is then sent to GetStore together
                    // with Code and BFPwd.
                    String id = ConfigurationManager.AppSettings["weixintuisongtixing"].ToString();
                    if (id == "1" && (SeldeNiaPro.Properties.Settings.Default.tantuisong != "0"))
                    {
                        string jg = "";
                        DataTable dt = MRMFDB.DbHelperOleDb.Query("select * from BackupData").Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            jg = dt.Rows[0]["Source"].ToString();

                            using (SeldeNiaPro.BackUpService.BackUpClient Proxy = new SeldeNiaPro.BackUpService.BackUpClient())
                            {
                                SeldeNiaPro.BackUpService.TB_Store tbstore = Proxy.GetStore(SeldeNiaPro.Properties.Settings.Default.Code, SeldeNiaPro.Properties.Settings.Default.BFPwd, jg);
                                if (tbstore != null)
                                {
                                    // With WxPush equal to 1, the push runs only if config.ini has
                                    // WebChatOpenAndClose equal to "1", and otherwise nothing is
                                    // shown. A null store, a WxPush other than 1, or an empty
                                    // BackupData table opens Frm_Jz_Wc instead.
                                    if (tbstore.WxPush == 1)
                                    {
                                        string path1 = Application.StartupPath;//此应用程序启动的路径
                                        string xiaofei = Comment.GetINI("config", "WebChatOpenAndClose", "0", path1 + "\\" + "config.ini");
                                        if (xiaofei == "1")       //微信消费推送
                                        {
                                            try
                                            {
                                                using (SeldeNiaPro.Push.WeChatPushClient pushProxy = new SeldeNiaPro.Push.WeChatPushClient())
                                                {
                                                    string makebill = "";
                                                    makebill = txtcardnum.Text.Trim().ToString();
                                                    // Only a non-empty txtcardnum leads to a push.
                                                    if (makebill != "")
                                                    {
                                                        // The card row is looked up with the 退卡 status
                                                        // excluded, and its first row supplies mobile,
                                                        // balance, card name and type. The store name gets
                                                        // the branch appended in parentheses, so "A" with
                                                        // branch "B" becomes "A(B)". CardType is sent as
                                                        // "CardName(CardType)".
                                                        DataSet ds_select = dalvip.GetList("CardNum = '" + txtcardnum.Text.Trim().ToString().Replace("'", "''") + "' and isLoss<>'退卡'");
                                                        XiaoFMes xiaof = new XiaoFMes();
                                                        xiaof.Mobile = ds_select.Tables[0].Rows[0]["VipMobile"].ToString();
                                                        xiaof.KaNJinE = ds_select.Tables[0].Rows[0]["CardMoney"].ToString();
                                                        xiaof.CardNum = txtcardnum.Text.Trim().ToString();
                                                        xiaof.JinE = (decimal.Parse(lblShould.Text));
                                                        if (ds_select.Tables[0].Rows[0]["CardName"].ToString() == "套餐卡")//降低套餐卡的数据传输量
                                                        {
                                                            xiaof.JinE = 0;
                                                        }
                                                        string dianming = Comment.DianMing;
                                                        if (!string.IsNullOrEmpty(Comment.LuMing))
                                                        {
                                                            dianming += "(" + Comment.LuMing + ")";
                                                        }
                                                        xiaof.MenD = dianming;
                                                        xiaof.DianH = Comment.Phone;
                                                        xiaof.CardType = ds_select.Tables[0].Rows[0]["CardName"].ToString() + "(" + ds_select.Tables[0].Rows[0]["CardType"].ToString() + ")";
                                                        xiaof.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                                                        xiaof.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                                                        pushProxy.XiaoFPush(xiaof);
                                                    }
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                MessageBox.Show("因网络原因，微信推送未成功!");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Frm_Jz_Wc jz = new Frm_Jz_Wc();
                                        jz.ShowDialog();
                                    }
                                }
                                else
                                {
                                    Frm_Jz_Wc jz = new Frm_Jz_Wc();
                                    jz.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            Frm_Jz_Wc jz = new Frm_Jz_Wc();
                            jz.ShowDialog();
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Returns true when the text exceeds one message. The limit is 64 characters when
        /// GongGongData.Remark is "联网方式(SX)" and 70 otherwise, so a 68-character text returns true
        /// in the first case and false in the second.
        /// </summary>
        private static bool TiShiDuanXinDouble(string sourse)
        {
            bool dnduan = false;

            if (GongGongData.Remark == "联网方式(SX)")
            {
                if (sourse.Length > 64)
                {
                    dnduan = true;
                }
            }
            else
            {
                if (sourse.Length > 70)
                {
                    dnduan = true;
                }
            }
            return dnduan;
        }

        /// <summary>
        /// Works in two modes chosen by MRMFDB.ComLib.select. When it equals "关闭" only lblcomm is
        /// refreshed from the current card. Any other value clears the whole form for a new sale.
        /// </summary>
        private void GetInfo()
        {
            if (MRMFDB.ComLib.select.Trim() == "关闭")//判断是否开启查询  
            {
                // The field copied depends on card type: CardTimes for 计次卡, CardIntegral for 积分卡,
                // and CardMoney for every other type. When no active row matches, lblcomm keeps
                // its old text.
                DataSet dsVip = dalvip.GetList("CardNum='" + getcardnum.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'");
                if (dsVip.Tables[0].Rows.Count > 0)
                {
                    if (dsVip.Tables[0].Rows[0]["CardType"].ToString().Equals("计次卡"))
                    {
                        lblcomm.Text = dsVip.Tables[0].Rows[0]["CardTimes"].ToString();
                    }
                    else if (dsVip.Tables[0].Rows[0]["CardType"].ToString().Equals("积分卡"))
                    {
                        lblcomm.Text = dsVip.Tables[0].Rows[0]["CardIntegral"].ToString();
                    }
                    else
                    {
                        lblcomm.Text = dsVip.Tables[0].Rows[0]["CardMoney"].ToString();
                    }
                }
            }
            else
            {
                // The reset gives a new SaveTipDataDic, re-enables the trees and mode radios,
                // empties the grid, and sets payable, total and count to "0" and the rebate to
                // "100". GetSaleNum then runs for the next sale.
                SaveTipDataDic = new Dictionary<int, SaveTipData>();
                tvServe.Enabled = true;
                rbtnVip.Enabled = true;
                rdbSk.Enabled = true;
                GetCardType = "";
                dgvSaleInfo.DataSource = null;
                comBoxVip1.ClearTxt(); 
                NewMethod();//将所有的TextBox清空  
                nudFact.Value = 0;
                txtRebate.Text = "100";
                txtFactCash.Text = "0";
                lblShould.Text = "0";
                lblTtoal.Text = "0";
                lblCount.Text = "0";
                tabControl2.Enabled = true;
                tvGoods.Enabled = true;
                tabControl2.SelectedIndex = 0;
                panel4.Visible = false;
                GetSaleNum();
                nudFact.Value = 0;
                txtTiaojian.Text = "";
                // IsXiaodan is true while button2_Click restores a parked bill, and in that case
                // the mode radio the caller set is left alone. Otherwise JiezhangDefault decides
                // the mode: 0 keeps the current radio, 1 follows the saved Isvip flag, and any
                // other value forces walk-in.
                if (!IsXiaodan)
                {
                    if (SeldeNiaPro.Properties.Settings.Default.JiezhangDefault == 0)
                    {
                        //不做处理  延用之前的默认值
                    }
                    else if (SeldeNiaPro.Properties.Settings.Default.JiezhangDefault == 1)
                    {
                        if (Properties.Settings.Default.Isvip)
                        {
                            rbtnVip.Checked = true;
                            comBoxVip1.Focus();
                            comBoxVip1.Enabled = true;
                            txtSkName.ReadOnly = true;
                            txtSkTel.ReadOnly = true;
                        }
                        else
                        {
                            rdbSk.Checked = true;
                            txtSkName.Focus();
                            comBoxVip1.Enabled = false;
                            txtSkName.ReadOnly = false;
                            txtSkTel.ReadOnly = false;
                            richTextBox2.Visible = false;
                            checkBox1.Visible = false;
                        }
                    }
                    else
                    {
                        rdbSk.Checked = true;
                    }
                }
                // Mode setup always ends the reset, using whichever radio is now checked.
                SkorVipInit(rdbSk.Checked);
            }
        }

        /// <summary>
        /// Walk-in mode makes the amount, cash and rebate fields editable and sets getcardnum and
        /// GetCardType to "散客", which button5 and button6 treat as no member loaded. Member mode
        /// makes cash and rebate read-only and disables tabControl2.
        /// </summary>
        private void SkorVipInit(Boolean IsSk)
        {
            if (IsSk) //散客
            {
                Spell = "SK";
                pnlSk.Visible = true; //显示散客消费面板
                nudFact.ReadOnly = false;
                txtFactCash.ReadOnly = false;
                txtRebate.ReadOnly = false;
                tabControl2.Enabled = true;
                getcardnum = GetCardType = "散客";
                txtSkName.Focus();
                txtSkName.SelectAll();
                IntialInfo();
                NewMethod();

                // The inner checks read the radio buttons, not IsSk. Cleanup and recording of
                // strTmpSaleNum and strTmpCardNum happen only when the radio agrees with the
                // requested mode.
                if (rdbSk.Checked)
                {
                    tvTC.Visible = false;
                    tvGoods.Enabled = true;
                    tvServe.Enabled = true; 
                    strTmpSaleNum = txtNum.Text.Trim();
                    // Lines already saved under the current sale number are deleted when the mode
                    // switches.
                    clearOtherInfo(strTmpSaleNum);
                    strTmpCardNum = txtcardnum.Text.Trim();
                    dgvSaleInfo.DataSource = null;
                    checkBox1.Visible = false;
                    groupBox3.Visible = false;
                }
            }
            else  //会员
            {
                tabControl2.Enabled = false;
                pnlVipspend.Visible = true;   //显示会员消费面板
                nudFact.ReadOnly = false;
                txtFactCash.ReadOnly = true;
                txtRebate.ReadOnly = true;
                txtcardnum.Focus();
                NewMethod();
                if (rbtnVip.Checked)
                {
                    strTmpSaleNum = txtNum.Text.Trim(); 
                    clearOtherInfo(strTmpSaleNum);
                    strTmpCardNum = txtcardnum.Text.Trim();
                    dgvSaleInfo.DataSource = null;
                    checkBox1.Visible = true;
                    groupBox3.Visible = true;
                }
            }
        }

        /// <summary>
        /// The rebate is a percentage. Empty text becomes "100", and values above 100 are clamped
        /// to "100", which raises this handler again. Otherwise payable is rebate/100 times the
        /// total, rounded to decimal_Point_Astrict places; for example, 85 with a total of 200
        /// gives 170. That value is copied into lblShould, fact and txtFactCash. Text that cannot
        /// be parsed is ignored by the catch.
        /// </summary>
        private void txtRebate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtRebate.Text.Trim() == "")
                {
                    txtRebate.Text = "100";
                    txtRebate.SelectAll();
                }
                if (Convert.ToDecimal(txtRebate.Text.Trim()) > 100)
                {
                    txtRebate.Text = "100";
                }
                else
                {
                    nudFact.Text = decimal.Round((decimal.Parse(txtRebate.Text.Trim()) / 100) * decimal.Parse(lblTtoal.Text.Trim()), decimal_Point_Astrict).ToString();
                    lblShould.Text = nudFact.Text.Trim();
                    fact = nudFact.Text.Trim();
                    txtFactCash.Text = nudFact.Text;
                }
            }
            catch
            {
            }
        }

        private void txtSkTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            dqlib.txt_KeyPressInt(sender, e);
        }

        /// <summary>
        /// Enter in the card field switches to member mode when needed. The trimmed number is
        /// written back after the radio changes, so GetVipQuery receives it even if the mode change
        /// altered the field. An empty field in walk-in mode only shows a message.
        /// </summary>
        private void txtcardnum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!rbtnVip.Checked)
                {
                    string cardnum = txtcardnum.Text.Trim();
                    if (!string.IsNullOrEmpty(cardnum))
                    {
                        rbtnVip.Checked = true;
                        txtcardnum.Text = cardnum;
                    }
                    else
                    {
                        MessageBox.Show("请先选择会员消费!");
                        return;
                    }
                }
                GetVipQuery(); 
            }
        }

        private void txtvipname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtvipmobile.Focus();
            }
        }

        private void txtvipmobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnquery.Focus();
            }
        }

        private void dgvSaleInfo_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Change is cash minus payable and is shown only when positive; for example, 100 against
        /// 85 shows "15 元". Empty cash becomes "0". There is no catch, so text that is not a number
        /// throws.
        /// </summary>
        private void txtFactCash_TextChanged(object sender, EventArgs e)
        {
            if (txtFactCash.Text.Trim() == "")
            {
                txtFactCash.Text = "0";
            }
            if (txtFactCash.Text.Trim() == "0")
            {
                lblZL.Visible = false;
            }
            if (decimal.Subtract(decimal.Parse(txtFactCash.Text.Trim()), decimal.Parse(nudFact.Text)) > 0)
            {
                lblZL.Visible = true;
                lblZL.Text = decimal.Subtract(decimal.Parse(txtFactCash.Text.Trim()),
                                              decimal.Parse(nudFact.Text.Trim())).ToString() + " 元";
            }
            else
            {
                lblZL.Visible = false;
            }
        }

        /// <summary>
        /// The lookup uses the card number first, then the mobile when one is given, and otherwise
        /// the name. For example, with card and mobile empty and a name entered, the second
        /// condition is false and the name query runs. The first matching row opens Frm_RmdDetail
        /// for that customer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!rbtnVip.Checked)
            {
                MessageBox.Show("请先选择会员消费!");
            }
            else
            if (rbtnVip.Checked) //会员
            {
                if (txtcardnum.Text.Trim() == "" && txtvipmobile.Text.Trim() == "" && txtvipname.Text.Trim() == "")
                {
                    dqlib.ShowExclamation("请输入要查看的客户信息！");
                    txtcardnum.Focus();
                }
                else
                {
                    string VipCode = ""; // 会员VipCode            
                    DataSet ds = new DataSet();
                    if (txtcardnum.Text.Trim() != "")
                    {
                        ds = dalvip.GetList("CardNum ='" + txtcardnum.Text.Trim().Replace("'", "''") + "'");
                    }
                    else if (txtvipmobile.Text.Trim() != "" || txtvipname.Text.Trim() == "")
                    {
                        ds = dalvip.GetList("(VipName like '%%' and VipMobile ='" + txtvipmobile.Text.Trim().Replace("'", "''") + "')");
                    }
                    else if (txtvipmobile.Text.Trim() == "" || txtvipname.Text.Trim() != "")
                    {
                        ds = dalvip.GetList("(VipName ='" + txtvipname.Text.Trim().Replace("'", "''") + "' and VipMobile like '%%')");
                    }
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                        Frm_RmdDetail frm = new Frm_RmdDetail(VipCode.Trim(), "顾客消费", ds.Tables[0].Rows[0]["CardNum"].ToString().Trim(), "");
                        frm.ShowDialog();
                    }
                    else
                    {
                        dqlib.ShowExclamation("不存在此顾客的消费信息！");
                    }
                }
            }
        }

        /// <summary>
        /// With lines in the grid, Yes deletes the SaleDetail rows under the current sale number
        /// and lets the form close. No cancels the close.
        /// </summary>
        private void Frm_CustExpense_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgvSaleInfo.Rows.Count > 0)
            {
                if (MessageBox.Show("您有未结账的单据，将会被删除 是否要退出？", "信息提示", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (dalsdetail.DeleteByNum(txtNum.Text.Trim()))
                    {
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 清除还在未结账中的一单的所有项目产品信息，以便应用于Point_Sale
        /// </summary>
        /// <param name="strSaleNum"></param>
        private void clearOtherInfo(string strSaleNum)
        {
            // Only acts when the grid has lines. Stock is not touched: adding a line never lowered it
            // (Frm_Account lowers it at checkout), so dropping unbilled lines leaves it as it was.
            if (dgvSaleInfo.Rows.Count > 0)
            {
                if (dalsdetail.DeleteByNum(strSaleNum))
                {
                    for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
                    {
                        if (dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                        }
                    }
                }
            }
        }

        private void txtSgNum_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The card is taken from comBoxVip1 and queried. A secondary card, the kahao field plus
        /// "_1", decides whether button7 is shown. If the card has a password, Frm_VipCard asks for
        /// it, and any result other than "正确" calls GetInfo. Because GetInfo also reads
        /// ComLib.select, a value of "关闭" at that point only refreshes the balance.
        /// </summary>
        private void btnCardSerch_Click(object sender, EventArgs e)
        {
            txtcardnum.Text = comBoxVip1.CardNum();
            comBoxVip1.SetShow(false);
            btnNumQury_Click(null, null);
            DataSet dsFuka = dalvip.GetList("CardNum = '" + (kahao ?? "").Replace("'", "''") + "_1' and isLoss<>'退卡'");
            if (dsFuka.Tables[0].Rows.Count > 0)
            {
                button7.Visible = true;
            }
            else
            {
                button7.Visible = false;
            }
            DataSet dscard = dalvip.GetList("CardNum = '" + txtcardnum.Text.Trim().Replace("'", "''") + "' and isLoss<>'退卡'");

            if (dscard.Tables[0].Rows.Count > 0)
            {
                GetPwd = dscard.Tables[0].Rows[0]["CardPwd"].ToString();
                if (GetPwd.Length > 0)
                {
                    Frm_VipCard viplogin = new Frm_VipCard(dscard.Tables[0].Rows[0]["CardNum"].ToString().Trim(), GetPwd);
                    viplogin.ShowDialog();
                    if (MRMFDB.ComLib.select.Trim() != "正确")
                    {
                        GetInfo();
                        OldGuadianhao = "";
                    }
                }
            }
        }

        /// <summary>
        /// Needs member mode and a loaded member, meaning getcardnum is neither empty nor "散客". An
        /// OK result writes the chosen employee's name into txtZhuanS.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (!rbtnVip.Checked)
            {
                MessageBox.Show("请先选择会员消费！", "提示");
                return;
            }
            else if (string.IsNullOrEmpty(getcardnum) || getcardnum == "散客")
            {
                MessageBox.Show("请先获取会员信息！", "提示");
                return;
            }
            FrmYuanG yuanG = FrmYuanG.CreateForm();
            yuanG.VipCode = getcardnum;
            if (yuanG.ShowDialog() == DialogResult.OK)
            {
                txtZhuanS.Text = yuanG.ygName;
            }
        }

        /// <summary>
        /// Uses the same member checks as button5, then opens FrmLaiDSet for the current card
        /// number.
        /// </summary>
        private void button6_Click(object sender,EventArgs e)
        {
            if (!rbtnVip.Checked)
            {
                MessageBox.Show("请先选择会员消费！","提示");
                return;
            }
            else if (string.IsNullOrEmpty(getcardnum) || getcardnum == "散客")
            {
                MessageBox.Show("请先获取会员信息！","提示");
                return;
            }
            FrmLaiDSet laiDian = FrmLaiDSet.CreateForm();
            laiDian.CardNum = getcardnum;
            laiDian.ShowDialog();       
        }

        private void tvTC_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void tvGoods_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void comBoxVip1_Load(object sender, EventArgs e)
        {
        }

        private void txtGoods_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The SMS checkbox cannot stay checked while GongGongData.Noteuser is empty.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked && string.IsNullOrEmpty(GongGongData.Noteuser))
            {
                MessageBox.Show("请设置短信");
                checkBox1.Checked = false;
            }
        }

        /// <summary>
        /// The secondary card number is the typed number plus "_1", so "1001" becomes "1001_1".
        /// When that card exists and is active, it is put into the combo and the text box and
        /// btnCardSerch_Click reloads everything. The local kahao hides the field that
        /// btnCardSerch_Click reads.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            string kahao = txtcardnum.Text;
            if (rbtnVip.Checked)
            {
                if (kahao.Length > 0)
                {
                    kahao += "_1";
                    DataSet dscard = dalvip.GetList("CardNum = '" + kahao.Replace("'", "''") + "' and isLoss<>'退卡'");
                    if (dscard.Tables[0].Rows.Count > 0)
                    {
                         comBoxVip1.SettextBox1_text (kahao);
                        txtcardnum.Text = kahao;
                        btnCardSerch_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("无副卡");
                    }
                }
                else
                {
                    MessageBox.Show("无副卡");
                }
            }
            else
            {
                 MessageBox.Show("请选择会员消费");
            }
        }

        /// <summary>
        /// The viewer opens only when tps holds a non-empty value, and it receives that value.
        /// </summary>
        private void pic_Client_Click(object sender, EventArgs e)
        {
            Frm_img_ChaKan tptishi = new Frm_img_ChaKan();
            PictureBox PB = new PictureBox();
            if (tps != null &&tps != "")
            {
            }
            else
            {
                MessageBox.Show("暂无图片");
                return;
            }
            tptishi.ta = tps;
            tptishi.ShowDialog();    
        }

        /// <summary>
        /// Sets all three trees to 16-point 宋体 with each click.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            tvServe.Font = new Font("宋体", 16F);
            tvGoods.Font = new Font("宋体", 16F);
            tvTC.Font = new Font("宋体", 16F);
        }

        private void txtSgNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            dqlib.txt_KeyPressInt(sender, e);
        }

        /// <summary>
        /// Cash follows the payable amount, and the remaining balance for the SMS preview is
        /// recomputed from lblcomm. For a points card (积分卡) the amount is added, so 300 plus 50
        /// gives 350. For a times card (计次卡) the grid row count is subtracted, so 10 minus 3 gives
        /// 7 with 3 shown as consumed. For any other card the amount is subtracted and floored at
        /// 0, so 40 minus 58 gives 0. If lblcomm is not a number, nothing changes.
        /// </summary>
        private void nudFact_ValueChanged(object sender, EventArgs e)
        {
            string tmp = "";
            txtFactCash.Text = nudFact.Value.ToString();
            tmp = nudFact.Value.ToString();
            decimal sy = -1;
            if (decimal.TryParse(lblcomm.Text, out sy))
            {
                if (GetCardType == "积分卡")
                {
                    sy = sy + nudFact.Value;
                }
                else if (GetCardType == "计次卡")
                {
                    sy = sy - dgvSaleInfo.Rows.Count;
                    tmp = dgvSaleInfo.Rows.Count.ToString();
                }
                else
                {
                    sy = sy - nudFact.Value;
                    if (sy <= 0)
                    {
                        sy = 0;
                    }
                }
                // yue and xiaofei hold the values last inserted, so the next change can find and
                // replace them. Replace changes every occurrence of the old value in the template
                // text. The points card preview leaves out the balance part.
                YuENeiRong = YuENeiRong.Replace(yue, sy.ToString());
                yue = sy.ToString();
                KaMingNeiRong = KaMingNeiRong.Replace(xiaofei, tmp);
                xiaofei = tmp;
                if (GetCardType.Trim() == "积分卡")
                {
                    richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
                }
                else
                {
                    richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong + YuENeiRong;
                }
            }
        }

        private void dgvSaleInfo_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Starting an edit in column 2 copies that cell's value into lblItemSyTimes.
            if (e.ColumnIndex == 2)
            {
                lblItemSyTimes.Text = dgvSaleInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }

        private void tvServe_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.ExpandAll();
        }

        /// <summary>
        /// Parking needs lines in the grid. The dialog receives the sale number, the restored
        /// parked-bill id if there is one, the customer name and phone for the current mode, the
        /// manual number and the remark.
        /// </summary>
        private void btnGuaDan_Click(object sender, EventArgs e)
        {
            if (dgvSaleInfo.Rows.Count == 0)
            {
                MessageBox.Show("请先添加消费项目！");
                return;
            }
            FrmGuaDanRemark frm = new FrmGuaDanRemark();
            frm.CurrentSaleNum = txtNum.Text.Trim();
            if (!string.IsNullOrEmpty(OldGuadianhao))
            {
                frm.Olddanhao = OldGuadianhao;
            }
            if (rdbSk.Checked)
            {
                frm.GuKeMingZhi = txtSkName.Text;
                frm.GuKeDuanHua = txtSkTel.Text;
            }
            if (rbtnVip.Checked)
            {
                frm.GuKeMingZhi = txtvipname.Text;
                frm.GuKeDuanHua = txtvipmobile.Text;
            }
            frm.SgNum = txtSgNum.Text.Trim();
            frm.Danjureamrk = txtdanjubeizhu.Text.Trim();
            DialogResult dgr = frm.ShowDialog();
            if (dgr == DialogResult.OK)
            {

                // On OK the form is reset first. The SaleDetail deletion then uses txtNum as it
                // stands after GetInfo, and BindDgv is given the dialog's SgNum.
                GetInfo();
                OldGuadianhao = "";
                if (dalsdetail.DeleteByNum(txtNum.Text.Trim()))
                {
                    BindDgv(frm.SgNum);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // IsXiaodan stays true during the restore so that GetInfo keeps the mode radio set
            // below.
            IsXiaodan = true;
            FrmXiaoDan frm = new FrmXiaoDan();
            DialogResult dgr = frm.ShowDialog();
            if (dgr == DialogResult.OK)
            {
                MRMFDAL.GuadanDetail guld = new MRMFDAL.GuadanDetail();
                OldGuadianhao = frm.Remark;
                DataTable dt = guld.GetList("Remark='" + (frm.Remark ?? "").Replace("'", "''") + "'").Tables[0];
                List<MRMFMDL.GuadanDetail> tmp = new List<MRMFMDL.GuadanDetail>();
                StringBuilder flag = new StringBuilder();
                // Every GuadanDetail row with the chosen Remark is loaded as a model, and its ID
                // is collected; IDs 3, 7 and 9 become "3,7,9". All of them are deleted in one
                // call. Lines are copied into SaleDetail only when that deletion succeeds.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int ID = int.Parse(dt.Rows[i]["ID"].ToString());
                    MRMFMDL.GuadanDetail models = guld.GetModel(ID);
                    tmp.Add(models);
                    flag.Append(ID.ToString() + ",");
                }
               string ids = flag.ToString().TrimEnd(',');
               bool isso = guld.DeleteList(ids);
               if (isso)
               {
                   for (int i = 0; i < tmp.Count; i++)
                   {
                       MRMFMDL.GuadanDetail model = tmp[i];
                       // DetailNum is read from GetMaxNum for each line inside the loop, so every
                       // Add sees the previous insert. SaleNum is the open sale's number and SgNum
                       // is left empty, so restored lines join the current sale.
                       MRMFMDL.SaleDetail sdmodel = new MRMFMDL.SaleDetail()
                       {
                           AppointName = model.AppointName,
                           AppointPerson = model.AppointPerson,
                           CardNum = model.CardNum,
                           ClientName = model.ClientName,
                           ClientTel = model.ClientTel,
                           DetailNum = MRMFDB.DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim(),
                           ItemsCode = model.ItemsCode,
                           ItemsName = model.ItemsName,
                           ItemsNote = model.ItemsNote,
                           ItemsRebate = model.ItemsRebate,
                           SaleAmount = model.SaleAmount,
                           SaleMoney = model.SaleMoney,
                           SaleNum = txtNum.Text.Trim(),
                           SalePrice = model.SalePrice,
                           SfDeduct = model.SfDeduct,
                           ShouldMoney = model.ShouldMoney,
                           SuppName = model.SuppName,
                           TotalDeduct = model.TotalDeduct,
                           VipCode = model.VipCode,
                           ZlDeduct = model.ZlDeduct,
                           ZlSer = model.ZlSer,
                           ZlSerName = model.zlSerName,
                           XzCode = model.XzCode,
                           XzName = model.XzName,
                           XzDeduct = model.XzDeduct,
                           zdsf = model.zdsf,
                           zdxz = model.zdxz,
                           zdzl = model.zdzl,
                           IsZhiDingSf=model.IsZhiDingSf,
                           IsZhiDingZl=model.IsZhiDingZl,
                           IsZhiDingXz=model.IsZhiDingXz,
                           SfDeduct2=model.SfDeduct2,
                           XzDeduct2=model.XzDeduct2,
                           ZlDeduct2=model.ZlDeduct2,
                           SfSelected=model.SfSelected,
                           XzSelected=model.XzSelected,
                           ZlSelected=model.ZlSelected,
                           SfZDeduct=model.SfZDeduct,
                           XzZDeduct=model.XzZDeduct,
                           ZlZDeduct=model.ZlZDeduct,
                           SfZSelected=model.SfZSelected,
                           XzZSelected=model.XzZSelected,
                           ZlZSelected=model.ZlZSelected,
                           Costing=model.Costing,
                           SgNum = ""
                       };
                       dalsdetail.Add(sdmodel);
                   }
                   // The mode comes from the first line's card number, where "散客" means walk-in.
                   // GetInfo then resets the form, and IsXiaodan keeps the radio as set.
                   if (tmp[0].CardNum != "散客")
                   {
                       rbtnVip.Checked = true;
                   }
                   else
                   {
                       rdbSk.Checked = true;
                   }
                   GetInfo();
                   txtdanjubeizhu.Text = dt.Rows[0]["Danjuremark"] == null ? "" : dt.Rows[0]["Danjuremark"].ToString();
                   // Member bills reload the card through btnNumQury_Click. Walk-in bills get
                   // their name and phone back from the first line.
                   if (rbtnVip.Checked)
                   {
                       txtcardnum.Text = tmp[0].CardNum;
                       btnNumQury_Click(null, null);
                   }
                   else
                   {
                       txtSkName.Text = tmp[0].ClientName;
                       txtSkTel.Text = tmp[0].ClientTel;
                   }
                   // The manual number is restored from the first parked line after the reset, and
                   // the grid is bound to the open sale.
                   if (tmp.Count > 0)
                   {
                       txtSgNum.Text = tmp[0].SgNum;
                       BindDgv(txtNum.Text.Trim());
                   }
               }
               else
               {
                   MessageBox.Show("操作失败！");
               }
            }
            IsXiaodan = false;
        }
    }
}
