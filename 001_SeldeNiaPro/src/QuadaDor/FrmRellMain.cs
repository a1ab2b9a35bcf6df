/*
 * Drives the quick-consumption panel and the lifecycle of the main form. btnSelCard_Click resolves
 * a member from the typed card number, phone or name, first lets GetKaHaoData read any RF card on
 * the reader, then loads the member row and fills the panel. GetKaHaoData and
 * UpdateLocalSheiPinCard keep the balance stored on an RF card and the database balance in step.
 * After a consumption, the SMS helpers, JiciCardxiaofei and the two print methods send a message
 * and print a receipt. The fields CardType, GetCardType, GetPwd and CardModal are written during
 * lookup and read by later steps, so the lookup has to run before them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
using MRMFDAL;
using MRMFDB;
using MRMFMDL;
using System.Threading;
using System.Diagnostics;
using SeldeNiaPro.Webvip;
using BLL;

namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        /// <summary>
        /// Shows the birthday grid and hides the appointment grid. The image variant with the 副本
        /// suffix always goes on the button whose grid is visible, so only one button looks
        /// selected at a time.
        /// </summary>
        private void btnShengRiVip_Click(object sender, EventArgs e)
        {
            dgvShengRi.Visible = true;
            dgvYuYue.Visible = false;
            btnShengRiVip.BackgroundImage = SeldeNiaPro.Properties.Resources.顾客生日副本;
            btnYuYueVIP.BackgroundImage = SeldeNiaPro.Properties.Resources.顾客预约;
        }

        /// <summary>
        /// Mirror of the birthday handler: shows the appointment grid and moves the 副本 image
        /// variant to this button.
        /// </summary>
        private void btnYuYueVIP_Click(object sender, EventArgs e)
        {
            dgvYuYue.Visible = true;
            dgvShengRi.Visible = false;
            btnShengRiVip.BackgroundImage = SeldeNiaPro.Properties.Resources.顾客生日;
            btnYuYueVIP.BackgroundImage = SeldeNiaPro.Properties.Resources.顾客预约副本;
        }


        /// <summary>
        /// Resolves the member for quick consumption in stages. The first stage runs only when the
        /// card number box is empty and tries to derive a card number from the phone or name. Next,
        /// GetKaHaoData lets a card on the reader overwrite the number. Finally the local member
        /// table is queried, the card is validated, and the panel is filled.
        /// </summary>
        private void btnSelCard_Click(object sender, EventArgs e)
        {
            // Raised while the lookup runs. The card-check failure paths and the normal end of the
            // handler set it back to false.
            ucCmbPhone.ShiFouChaZhao = true;
            if (txtVipCardNum.Text.Trim() == "")
            {
                // Network edition. A non-empty phone entry takes precedence over the name box, and
                // whichever is chosen becomes the single search term passed to wanghelper.
                if (Comment.IsWangluoban)
                {
                    string tiaojian = string.Empty;
                    if (ucCmbPhone.RellValueText.Length > 0)
                    {
                        tiaojian = ucCmbPhone.RellValueText.Trim();
                    }
                    else if (txtVIPName.Text.Trim() != "")
                    {
                        tiaojian = txtVIPName.Text.Trim();
                    }
                    List<MRMFMDL.VipInfo> wangluoVips = wanghelper.Selkahao(tiaojian);
                    // No match stops the handler. One match fills the card number directly.
                    // Several matches open Frmxuanzevip so the user can pick one, and if that
                    // dialog is not confirmed, the card number box stays empty.
                    if (wangluoVips == null || wangluoVips.Count == 0)
                    {
                        MessageBox.Show("没有该会员信息！");
                        return;
                    }
                    if (wangluoVips.Count == 1)
                    {
                        txtVipCardNum.Text = wangluoVips[0].CardNum.ToString();
                    }
                    else
                    {
                        Frmxuanzevip xuanze = new Frmxuanzevip();
                        xuanze.Infos = wangluoVips;
                        if (xuanze.ShowDialog() == DialogResult.OK)
                        {
                            txtVipCardNum.Text = xuanze.kahao;
                        }
                    }
                }
                else if (ucCmbPhone.RellValueText.Length > 0)
                {
                    // Local edition, phone first. A member whose QiYyxq is 1 and whose Daoqsj is
                    // at or before now is refused as expired. If nothing is found, the box stays
                    // empty and the later checks report it.
                    MRMFMDL.VipInfo phoneVip = vipInfoServer.GetModel(ucCmbPhone.RellValueText, new int[1]);
                    if (phoneVip != null)
                    {
                        if (phoneVip.QiYyxq == 1 && phoneVip.Daoqsj <= DateTime.Now)
                        {
                            MessageBox.Show("该会员已到期！");
                            return;
                        }
                        txtVIPName.Text = phoneVip.VipName;
                        txtVipCardNum.Text = phoneVip.CardNum;
                    }
                }
                else if (txtVIPName.Text.Trim() != "")
                {
                    // Local search by name, upper-cased before the call. Zero, one and several
                    // results are handled as in the network branch, except that a single hit also
                    // copies the stored name back into the name box.
                    List<MRMFMDL.VipInfo> nameVips = vipInfoServer.GetModals4Mohusel(txtVIPName.Text.Trim().ToUpper());
                    if (nameVips == null || nameVips.Count == 0)
                    {
                        MessageBox.Show("没有该会员信息！");
                        return;
                    }
                    if (nameVips.Count == 1)
                    {
                        txtVipCardNum.Text = nameVips[0].CardNum.ToString();
                        txtVIPName.Text = nameVips[0].VipName.ToString();
                    }
                    else
                    {
                        Frmxuanzevip xuanze = new Frmxuanzevip();
                        xuanze.Infos = nameVips;
                        if (xuanze.ShowDialog() == DialogResult.OK)
                        {
                            txtVipCardNum.Text = xuanze.kahao;
                        }
                    }
                }
            }
            // Runs even when a number was typed. If a card sits on the reader, its number replaces
            // txtVipCardNum and CardType becomes 射频卡; otherwise CardType stays 磁条卡. A false result
            // means a foreign card or a failed balance sync, and the lookup ends.
            bool getOK=  GetKaHaoData(out CardModal);
            if (getOK==false)
            {
                ucCmbPhone.ShiFouChaZhao = false;
                return;
            }

            // Cleared before validation so that a failed lookup leaves no card number from an
            // earlier member in the label.
            lblKaHao.Text = "";
            if (string.IsNullOrEmpty(txtVipCardNum.Text.Trim()))
            {
                MessageBox.Show("此会员不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVipCardNum.Focus();
                ucCmbPhone.ShiFouChaZhao = false;
                return;
            }
            // In the network edition the number is also confirmed remotely. A missing or expired
            // remote record ends the handler here, before the local query.
            if (Comment.IsWangluoban == true)
            {
                string kahao = txtVipCardNum.Text.Trim();
                Webvip.VipInfo model = null;
                wanghelper.Selvipbykahao(kahao, out model, 0);
                if (model == null)
                {
                    MessageBox.Show("查询不到该会员！");
                    return;
                }
                if (model.QiYyxq == 1 && model.Daoqsj <= DateTime.Now)
                {
                    MessageBox.Show("该会员已到期！");
                    return;
                }
            }
            // Single quotes are doubled so the typed number stays inside the SQL literal. Rows
            // whose isLoss is 退卡 are excluded, so refunded cards count as not found.
            DataSet ds = dalvip.GetList("CardNum = '" + txtVipCardNum.Text.Trim().Replace("'", "''") + "' and isLoss<>'退卡'");
            // Expiry is tested only when exactly one row matches. With several matches, the first
            // row is used without this test. An expired card clears both the number and the name
            // boxes.
            if (ds.Tables[0].Rows.Count == 1 && ds.Tables[0].Rows[0]["QiYyxq"].ToString() == "1" && System.Convert.ToDateTime(ds.Tables[0].Rows[0]["Daoqsj"].ToString()) <= System.DateTime.Now)
            {
                MessageBox.Show("该会员已到期！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVipCardNum.Text = "";
                txtVIPName.Text = "";
                return;
            }
            else if (ds.Tables[0].Rows.Count > 0)
            {
                // IsLoss equal to 是 marks a card reported lost, which blocks consumption.
                if (ds.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                {
                    MessageBox.Show("该会员卡 为挂失卡 禁止消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtVipCardNum.SelectAll();
                    txtVipCardNum.Focus();
                    ucCmbPhone.ShiFouChaZhao = false;
                    return;
                }
                else if (CardType == "磁条卡" && ds.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                {
                    MessageBox.Show("此卡类型为射频卡，请插卡！");
                    ucCmbPhone.ShiFouChaZhao = false;
                    return;
                }
                // Stored in form fields. GetCardType is later parsed into FaCardType by
                // KuaijiexiaofeiChuzhikadx, so it must hold the exact card-type text from this
                // row.
                GetPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                GetCardType = ds.Tables[0].Rows[0]["CardType"].ToString().Trim();
                // A non-empty stored password opens Frm_VipCard. Its outcome is read back from
                // ComLib.select, and any value other than 正确 ends the handler without filling the
                // panel.
                if (GetPwd.Length > 0)
                {
                    Frm_VipCard VipCardPwd = new Frm_VipCard(ds.Tables[0].Rows[0]["CardNum"].ToString().Trim(), GetPwd);

                    VipCardPwd.ShowDialog();
                    if (ComLib.select.Trim() == "正确")
                    {
                        // Package cards and points cards are rejected by GetKaType for quick
                        // consumption.
                        bool iskatype = GetKaType(GetCardType);
                        if (iskatype == false)
                        {
                            MessageBox.Show("套餐卡和积分卡不能进行快捷消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            ucCmbPhone.ShiFouChaZhao = false;
                            return;
                        }
                        // When IsShow is 是, the member note dialog opens before the panel is
                        // filled.
                        if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                        {
                            Frm_VipNote Frm_VipNote = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                            Frm_VipNote.ShowDialog();
                        }
                        // Fills the panel from the first matching row. The card number box is
                        // rewritten with the stored number, which can differ in spacing from what
                        // was typed.
                        lblKaHao.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                        txtVIPName.Text = ds.Tables[0].Rows[0]["VipName"].ToString();
                        ucCmbPhone.RellValueText = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                        txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardMoney"].ToString();
                        txtVipCardNum.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                        txtShangCiTime.Text = ds.Tables[0].Rows[0]["LastTime"].ToString();
                        // For a 计次卡, the balance box shows remaining uses instead of money; for
                        // example, CardTimes 5 becomes "5 次". The service of the first daltimes
                        // row with the same CardName is prefilled into ucXFXM.
                        if (GetCardType == "计次卡")
                        {
                            {
                                txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardTimes"].ToString() + " 次";
                                string CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                                DataSet Tms = daltimes.GetList("CardName='" + CardName.Trim().Replace("'", "''") + "'");
                                if (Tms != null && Tms.Tables[0] != null && Tms.Tables[0].Rows.Count > 0)
                                {
                                    ucXFXM.RellValueText = Tms.Tables[0].Rows[0]["ServeInfo"].ToString();
                                }
                            }
                        }

                    }
                }
                else
                {

                    // Path without a password: the same checks and panel filling as the password
                    // branch, with no dialog.
                    bool iskatype = GetKaType(GetCardType);
                    if (iskatype == false)
                    {
                        MessageBox.Show("套餐卡和积分卡不能进行快捷消费！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ucCmbPhone.ShiFouChaZhao = false;
                        return;
                    }
                    if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                    {
                        Frm_VipNote Frm_VipNote = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                        Frm_VipNote.ShowDialog();
                    }
                    lblKaHao.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                    txtVIPName.Text = ds.Tables[0].Rows[0]["VipName"].ToString();
                    ucCmbPhone.RellValueText = ds.Tables[0].Rows[0]["VipMobile"].ToString();
                    txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardMoney"].ToString();
                    txtVipCardNum.Text = ds.Tables[0].Rows[0]["CardNum"].ToString();
                    txtShangCiTime.Text = ds.Tables[0].Rows[0]["LastTime"].ToString();
                    if (GetCardType == "计次卡")
                    {
                        {
                            txtKaNeiYuE.Text = ds.Tables[0].Rows[0]["CardTimes"].ToString() + " 次";
                            string CardName = ds.Tables[0].Rows[0]["CardName"].ToString();
                            DataSet Tms = daltimes.GetList("CardName='" + CardName.Trim().Replace("'", "''") + "'");
                            if (Tms != null && Tms.Tables[0] != null && Tms.Tables[0].Rows.Count > 0)
                            {
                                ucXFXM.RellValueText = Tms.Tables[0].Rows[0]["ServeInfo"].ToString();
                            }
                        }
                    }
                }
            }
            else
            {
                // No usable row was found. The panel fields are cleared so nothing from an earlier
                // member remains.
                MessageBox.Show("没有该会员！");
                ucCmbPhone.ShiFouChaZhao = false;
                txtVIPName.Text = "";
                txtKaNeiYuE.Text = "";
                txtShangCiTime.Text = "";
                lblKaHao.Text = "";
                return;
            }
            // Normal end of the lookup; the lookup flag is lowered.
            ucCmbPhone.ShiFouChaZhao = false;
        }




        /// <summary>
        /// F1 to F7 open forms whose keys are stored in the Tag of the matching menu items, so
        /// changing a Tag changes what the shortcut opens.
        /// </summary>
        private void FrmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                OpenForm(guToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F2)
            {
                OpenForm(会员办卡ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F3)
            {
                OpenForm(会员充值ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F4)
            {
                OpenForm(员工考勤ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F5)
            {
                OpenForm(员工提成ToolStripMenuItem.Tag.ToString().Trim());
            }
            else if (e.KeyCode == Keys.F6)
            {
                // F6 always opens for LoginID 001. Any other user needs 营业账目 somewhere in the
                // Comment.QuanXian text; an empty permission string is refused.
                if (FrmRellMain.LoginID == "001")
                {
                    OpenForm(营业账目ToolStripMenuItem.Tag.ToString().Trim()); return;
                }
                if (!string.IsNullOrEmpty(Comment.QuanXian))
                {
                    if (Comment.QuanXian.Contains("营业账目"))
                    {
                        OpenForm(营业账目ToolStripMenuItem.Tag.ToString().Trim());
                    }
                    else
                    {
                        MessageBox.Show("权限不足"); return;
                    }
                }
                else
                {
                    MessageBox.Show("权限不足"); return;
                }
            }
            else if (e.KeyCode == Keys.F7)
            {
                OpenForm(会员查询ToolStripMenuItem.Tag.ToString().Trim());
            }
            // A separate if rather than part of the chain above, so Escape closes the form that
            // raised the event, which is cast from sender.
            if (e.KeyCode == Keys.Escape)
            {
                Form f = (Form)sender;
                f.Close();
            }
        }

        /// <summary>
        /// Reads the card reader and sets CardType. Returns true when no card is present, or when
        /// the card belongs to this shop (DianDaiMa equals Comment.DianDiama) and is known locally.
        /// A difference between the card balance and the database balance is first recorded as an
        /// outside-shop transaction.
        /// </summary>
        private bool GetKaHaoData(out ShePinCardModal CardModal)
        {
            CardType = "磁条卡";
            SeldeNiaPro.DcCardfei help = new SeldeNiaPro.DcCardfei();
            help.InitIC();
            help.ReadCard(out CardModal);
             // The reader is released right after the read, so every later return leaves it
             // closed.
             help.ExitIC();
            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                CardType = "射频卡";
                txtVipCardNum.Text = CardModal.CardNums;
                MRMFDAL.VipInfo vipdal = new MRMFDAL.VipInfo();
                MRMFMDL.VipInfo vipmodel = vipdal.GetModel(txtVipCardNum.Text.Trim());
                // A card unknown to the local database, or issued under another shop code, is
                // refused.
                if (vipmodel != null&&CardModal.DianDaiMa==Comment.DianDiama)
                {
                    // decimal.Parse throws if the card balance text is not a number, and nothing
                    // here catches that.
                    if (vipmodel.CardMoney != decimal.Parse(CardModal.CardMoney))
                    {
                        MRMFMDL.Shortcut ShortcutModal = new MRMFMDL.Shortcut();
                        ShortcutModal.HuiYuanName = vipmodel.VipName;
                        ShortcutModal.HuiYuanPhone = vipmodel.VipMobile;
                        ShortcutModal.KaHao = vipmodel.CardNum;
                        try
                        {
                            ShortcutModal.XiaoFeiHouYue = CardModal.CardMoney;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return false;
                        }
                        // The recorded amount is the absolute difference. Example: database 100
                        // and card 80 give 20 as 外店消费 with type 0; card 120 gives 20 as 外店充值 with
                        // type -1.
                        ShortcutModal.XiaoFeiJine = Math.Abs(decimal.Parse(CardModal.CardMoney) - vipmodel.CardMoney.Value).ToString();
                        ShortcutModal.XiaoFeiQianYue = vipmodel.CardMoney.ToString();
                        ShortcutModal.XiaoFeiTime = DateTime.Now;
                        if ((decimal.Parse(CardModal.CardMoney) - vipmodel.CardMoney.Value) > 0)
                        {

                            ShortcutModal.XiaoFeiType = "-1";
                            ShortcutModal.XiaoFeiXiangMu = "[外店充值]";
                        }
                        else
                        {
                            ShortcutModal.XiaoFeiType = "0";
                            ShortcutModal.XiaoFeiXiangMu = "[外店消费]";
                        }
                        // The order number is the current time formatted to the second.
                        ShortcutModal.XiaoFeiDanHao = System.DateTime.Now.ToString("yyyyMMddhhmmss");
                        ShortcutModal.YuanGongID = LoginID;
                        ShortcutModal.YuanGongName = LoginName;
                        MRMFDAL.Shortcut dal = new MRMFDAL.Shortcut();
                        // The card balance and card number are passed along with the record, so
                        // the database side follows what the card holds.
                        dal.HuiYuanXiaoFei(ShortcutModal, CardModal.CardMoney, CardModal.CardNums);
                        return true;
                    }
                    return true;
                }
                else
                {
                    MessageBox.Show("外店卡不能用于快捷消费！");
                    return false;
                }
            }
            return true;
        }

        private bool GetKaType(string katype)
        {

            // Only these two exact strings are refused. Any other value, including an empty or
            // untrimmed one, counts as allowed.
            if (katype == "套餐卡" || katype == "积分卡")
            {
                return false;
            }
            else
            {
                return true;
            }

        }
        //结束本程序
        static void EndProcess()
        {
            // The current process is always in the list, so the first process found with the same
            // name triggers the kill of this process.
            Process p = Process.GetCurrentProcess();
            Process[] myProcesses = Process.GetProcesses();
            for (int i = 0; i < myProcesses.Length; i++)
            {
                if (myProcesses[i].ProcessName == p.ProcessName)
                {
                    //杀死进程
                    p.Kill();
                }
            }
        }

        /// <summary>
        /// Close sequence. A time error exits at once. On Sundays Frmdata is shown first, and
        /// ComLib.select equal to 关闭 kills the process without further steps. Otherwise a logged-in
        /// user must confirm in FrmClose: OK backs up and ends the process, any other result
        /// cancels the close. With LoginID null, the form closes normally.
        /// </summary>
        private void FrmRellMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (istimeerror)
            {
                Application.Exit();
                return;
            }
            if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                SeldeNiaPro.xuzhi.Frmdata frmdata = new SeldeNiaPro.xuzhi.Frmdata();
                frmdata.ShowDialog();
            }
            if (ComLib.select == "关闭")
            {
                EndProcess();
                return;
            }
            // Queued before the user confirms, so UpdateTCXX runs with state 1 even if the close
            // is then cancelled.
            ThreadPool.QueueUserWorkItem(new WaitCallback(new EmpDeduct().UpdateTCXX), 1);
            if (Comment.iszhuceban == false)
            {
                // In the unregistered edition both checks must pass, or the application exits
                // without the backup dialog.
                if (!ZengQianSuanFa1() || !ZengQianSuanFa2())
                {
                    Application.Exit();
                    return;
                }
                if (LoginID != null)
                {
                    FrmClose frmClose = new FrmClose();
                    if (DialogResult.OK == frmClose.ShowDialog())
                    {
                        if (frmClose.yunbeif)
                        {
                            // Timers 1 and 2 pause while the FrmWait dialog runs its backup. Its
                            // message is shown only when it does not contain 成功.
                            timer1.Enabled = false;
                            timer2.Enabled = false;
                            FrmWait frmWait = new FrmWait();
                            frmWait.ShowDialog();
                            if (!frmWait._mes.Contains("成功"))
                            {
                                MessageBox.Show(frmWait._mes);
                            }
                            timer1.Enabled = true;
                            timer2.Enabled = true;
                        }
                        // All three timers are stopped before the local backup dialog, so no tick
                        // runs while the form is disposed and the process ends.
                        timer1.Enabled = false;
                        timer2.Enabled = false;
                        timer3.Enabled = false;
                        frm_DBbackup backup = new frm_DBbackup();
                        backup.is_save = false;
                        backup.ShowDialog();
                        // Disposed before EndProcess, which kills the process rather than
                        // returning to the closing event.
                        this.Dispose();
                        EndProcess();
                    }
                    else
                    {
                        // Any result other than OK keeps the main form open.
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                if (LoginID != null)
                {
                    FrmClose frmClose = new FrmClose();
                    if (DialogResult.OK == frmClose.ShowDialog())
                    {
                        if (frmClose.yunbeif)
                        {
                            timer1.Enabled = false;
                            timer2.Enabled = false;
                            FrmWait frmWait = new FrmWait();
                            frmWait.ShowDialog();
                            if (!frmWait._mes.Contains("成功"))
                            {
                                MessageBox.Show(frmWait._mes);
                            }
                            timer1.Enabled = true;
                            timer2.Enabled = true;
                        }
                        timer1.Enabled = false;
                        timer2.Enabled = false;
                        timer3.Enabled = false;
                        // In the registered edition the backup dialog is wrapped, so a failure
                        // there still disposes the form and ends the process.
                        try
                        {
                            frm_DBbackup backup = new frm_DBbackup();
                            backup.is_save = false;
                            backup.ShowDialog();
                            this.Dispose();
                            EndProcess();
                        }
                        catch
                        {
                            this.Dispose();
                            EndProcess();
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void 店员交班_Click(object sender, EventArgs e)
        {
            // ShowOption is set before the login dialog opens, and Frm_Login opens in 交班 mode for
            // the current user with this form as owner.
            ShowOption = "会员交班";
            Frm_Login FrmLogun = new Frm_Login("交班", LoginName, LoginID);
            FrmLogun.ShowDialog(this);
        }

        private void picHelp_Click(object sender, EventArgs e)
        {
            string str = "";
            try
            {
                // The address is the KeFu app setting plus a fixed path and the machine code,
                // opened with the system default handler for that URL. On any failure the text
                // built so far is shown instead. It stays empty if reading the setting itself
                // threw.
                str = System.Configuration.ConfigurationManager.AppSettings["KeFu"].ToString() + "/Kf_Home/Login?jqm=" + Properties.Settings.Default.Code;
                Process.Start(str);
            }
            catch (Exception)
            {
                MessageBox.Show("链接：" + str);
            }
        }

        //快捷消费卡消费的时候为射频卡更新卡内金额
        private bool UpdateLocalSheiPinCard(string kahao)
        {
            // Cards that are not RF cards pass straight through. An RF card must be the one on the
            // reader and must hold at least txtMoney. The new balance is written, read back and
            // compared as text, and the reader is released on every path.
            MRMFDAL.VipInfo vipdal = new MRMFDAL.VipInfo();
            MRMFMDL.VipInfo vipmodel = vipdal.GetModel(kahao);
            if (vipmodel.KaType != "射频卡")
            {
                return true;
            }
            else
            {
                //射频卡
                ShePinCardModal CardModal = new ShePinCardModal();
                SeldeNiaPro.DcCardfei help = new SeldeNiaPro.DcCardfei();
                help.InitIC();
                help.ReadCard(out CardModal);
                if (CardModal.CardNums != kahao)
                {
                    MessageBox.Show("要消费的不是该卡，请查看！");
                    help.ExitIC();
                    return false;
                }
                if (decimal.Parse(CardModal.CardMoney) < decimal.Parse(txtMoney.Text))
                {
                    MessageBox.Show("卡内金额不足！");
                    help.ExitIC();
                    return false;
                }
                else
                {
                    // Example: card 100.00 and txtMoney 30 give "70.00", written and then expected
                    // back exactly as "70.00". Any other text read back counts as a failed write.
                    string money = (decimal.Parse(CardModal.CardMoney) - decimal.Parse(txtMoney.Text)).ToString();
                    help.WriteCard4Money(money);
                    help.ReadCard(out CardModal);
                    if (CardModal.CardMoney == money)//写入成功
                    {
                        help.ExitIC();
                        return true;
                    }
                    else//修改失败
                    {
                        help.ExitIC();
                        return false;
                    }
                }
            }
        }
        #region 生成短信内容二

        /// <summary>
        /// 消费成功之后 给会员发送短信
        /// </summary>
        /// <param name="kaming">卡名</param>
        /// <param name="money">消费金额</param>
        /// <param name="GetCardCode">卡号</param>
        /// <param name="txtCard">卡内余额</param>
        private void KuaijiexiaofeiChuzhikadx(string kaming, string money, string GetCardCode, string txtCard, string GetVipName, string GetVipTel)
        {
            // Enum.Parse needs GetCardType, set during the lookup, to match a FaCardType member
            // name exactly, or it throws before anything is sent.
            string note = new GongGongData().GetDuanXinYangben(DuanxinType.消费, (FaCardType)Enum.Parse(typeof(FaCardType), GetCardType), kaming, money, GetCardCode, "", Comment.Phone, txtCard, "", GetVipName);
            //给会员发送短信
            MRMFDAL.SendList dal = new MRMFDAL.SendList();
            MRMFMDL.SendList model = new MRMFMDL.SendList();

            model.NoteContent = note;
            model.AccepterPhone = GetVipTel;
            model.Accepter = GetVipName;
            model.FaSongWay = "网关发送";
            model.DuanXinLeiXing = "消费";
            model.Creater = Frm_MainForm.LoginName;
            model.CreateTime = System.DateTime.Now;
            #region 【短信发送方式-联网方式】
            // Gateway mode sends directly and stores the log row with 成功 or 失败. Any other Remark
            // value uses the modem path, which receives the prepared row instead of adding it
            // here.
            if (GongGongData.Remark == "联网方式(SX)")
            {
                bool isok = new DuanXinHelp().DuanXinFaSong(GetVipTel.Trim(), note, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);

                if (isok == true)
                {
                    model.SendState = "成功";
                }
                else
                {
                    model.SendState = "失败";
                }

                dal.Add(model);
            }
            #endregion
            #region 【短信发送方式-短信猫】
            else
            {
                // The sending mode text is overwritten before the row goes to the modem helper.
                model.FaSongWay = "短信猫发送";
                dataDuanXin.LianJie(GetVipTel.Trim(), note, model);

            }
            #endregion
        }
        #endregion
        #region 生成短信内容二

        /// <summary>
        /// 计次卡消费之后 给会员发送短信
        /// </summary>
        /// <param name="GetCardName">卡名</param>
        /// <param name="yuci">消费次数</param>
        /// <param name="GetCardCode">卡号</param>
        /// <param name="nudTimes">剩余次数</param>
        /// <param name="GetVipName">会员姓名</param>
        /// <param name="GetVipTel">会员电话</param>
        private void Kuaijiexiaofeicikadx(string GetCardName, string yuci, string GetCardCode, string nudTimes, string GetVipName, string GetVipTel)
        {

            // The counted-card template uses the fixed card type 计次卡. yuci fills the slot the
            // stored-value variant uses for the amount, and nudTimes fills the balance slot.
            string note = new GongGongData().GetDuanXinYangben(
                DuanxinType.消费, FaCardType.计次卡, GetCardName, yuci.ToString(), GetCardCode, "",
                Comment.Phone, nudTimes, "", GetVipName);


            //给会员发送短信
            MRMFDAL.SendList dal = new MRMFDAL.SendList();
            MRMFMDL.SendList model = new MRMFMDL.SendList();

            model.NoteContent = note;
            model.AccepterPhone = GetVipTel;
            model.Accepter = GetVipName;
            model.FaSongWay = "网关发送";
            model.DuanXinLeiXing = "消费";
            model.Creater = Frm_MainForm.LoginName;
            model.CreateTime = System.DateTime.Now;
            #region 【短信发送方式-联网方式】
            // Same gateway-or-modem split as the stored-value variant.
            if (GongGongData.Remark == "联网方式(SX)")
            {
                bool isok = new DuanXinHelp().DuanXinFaSong(GetVipTel.Trim(), note, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);

                if (isok == true)
                {
                    model.SendState = "成功";
                }
                else
                {
                    model.SendState = "失败";
                }

                dal.Add(model);
            }
            #endregion
            #region 【短信发送方式-短信猫】
            else
            {
                // The modem path goes through the owner's dataDuanXin, so this form must be owned
                // by a Frm_CustExpenseFirst, or the cast throws.
                model.FaSongWay = "短信猫发送";
                ((Frm_CustExpenseFirst)Owner).dataDuanXin.LianJie(GetVipTel.Trim(), note, model);
            }
            #endregion
        }
        #endregion
        #region 判断该卡是否为计次卡
        /// <summary>
        /// Returns false for any card type other than 计次卡 and for any exception, including no
        /// matching row. For a counted card it returns true whether or not the dialog was
        /// confirmed.
        /// </summary>
        private bool JiciCardxiaofei(string kahao)
        {
            try
            {
                System.Data.DataSet dsjici = dalvip.GetList("CardNum = '" + kahao.Replace("'", "''") + "' and isLoss<>'退卡'");
                string txtCardType = dsjici.Tables[0].Rows[0]["CardType"].ToString().Trim();
                if (txtCardType != "计次卡")
                {
                    return false;
                }
                else
                {
                    string txtCardTimes = dsjici.Tables[0].Rows[0]["CardTimes"].ToString().Trim();
                    // The dialog receives the whole dataset and the remaining use count. The SMS
                    // checkbox is passed on only when it is checked.
                    Frm_TimesAcc4Main frm = new Frm_TimesAcc4Main(dsjici, txtCardTimes);
                    if (cbDuanxin.Checked) frm.IsFaduanxin = true;
                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        // On confirmation, the dialog's consumption record is printed and then
                        // button2_Click runs with null arguments.
                        JicicardPrict(frm.CurrShortcutModal);
                        button2_Click(null, null);
                    }

                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 计次卡消费 打印
        /// </summary>
        /// <param name="ShortcutModal"></param>
        private void JicicardPrict(MRMFMDL.Shortcut ShortcutModal)
        {
            // Shop data comes from the first ShopInfo row, read with an empty filter. Without a
            // row, IsPrint stays empty and nothing prints. When a row exists, PrintCount must
            // parse as an integer, or int.Parse throws.
            MRMFDAL.ShopInfo deptDal = new MRMFDAL.ShopInfo();
            System.Data.DataSet shopinfo = deptDal.GetList("");
            string shopAddress = "";
            string shopName = "";
            string shopTelNo = "";
            string txCustRight = "";
            int PrintNum = 1;
            string IsPrint = "";
            if (shopinfo.Tables[0].Rows.Count > 0)
            {
                shopAddress = shopinfo.Tables[0].Rows[0]["ShopAddress"].ToString();
                shopName = shopinfo.Tables[0].Rows[0]["ShopName"].ToString();
                shopTelNo = shopinfo.Tables[0].Rows[0]["ShopTel"].ToString();
                txCustRight = shopinfo.Tables[0].Rows[0]["CustomerInfo"].ToString();
                IsPrint = shopinfo.Tables[0].Rows[0]["IsPrint"].ToString();
                PrintNum = int.Parse(shopinfo.Tables[0].Rows[0]["PrintCount"].ToString());
            }
            if (IsPrint != "是")
            {
                return;

            }
            // Printing also needs the operator to confirm.
            if (DialogResult.Cancel == MessageBox.Show("是否打印当前顾客的消费信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)) return;
            SeldeNiaPro.ZhiJiePrint.TongyongModal model = new SeldeNiaPro.ZhiJiePrint.TongyongModal();
            List<SeldeNiaPro.ZhiJiePrint.TongyongModal> list = new List<SeldeNiaPro.ZhiJiePrint.TongyongModal>();
            // Fills the numbered slots in this order: shop name, phone, address, order number,
            // card, item, amount, balance after, member name, member phone, staff, date, customer
            // notice. These are passed to the jicixiaofei.frx report.
            model.MyProperty01 = shopName;
            model.MyProperty02 = shopTelNo;
            model.MyProperty03 = shopAddress;
            model.MyProperty04 = ShortcutModal.XiaoFeiDanHao;
            model.MyProperty05 = ShortcutModal.KaHao;
            model.MyProperty06 = ShortcutModal.XiaoFeiXiangMu;
            model.MyProperty07 = ShortcutModal.XiaoFeiJine;
            model.MyProperty08 = ShortcutModal.XiaoFeiHouYue;
            model.MyProperty09 = ShortcutModal.HuiYuanName;
            model.MyProperty10 = ShortcutModal.HuiYuanPhone;
            model.MyProperty11 = ShortcutModal.YuanGongName;
            // Only the date part of the consumption time is printed.
            model.MyProperty12 = ShortcutModal.XiaoFeiTime.ToString("yyyy-MM-dd");
            model.MyProperty13 = txCustRight;
            list.Add(model);
            model.FastPrint(list, null, "jicixiaofei.frx", false);
        }

        //快捷消费打印
        private void HuiYuanPrint(MRMFMDL.Shortcut shortcut)
        {
            // Same shop lookup and print gating as JicicardPrict. PrintNum is 1 without a shop
            // row, otherwise the PrintCount value, and it is handed to Print.
            MRMFDAL.ShopInfo deptDal = new MRMFDAL.ShopInfo();
            System.Data.DataSet shopinfo = deptDal.GetList("");
            string shopAddress = "";
            string shopName = "";
            string shopTelNo = "";
            string txCustRight = "";
            int PrintNum = 1;
            string IsPrint = "";
            if (shopinfo.Tables[0].Rows.Count > 0)
            {
                shopAddress = shopinfo.Tables[0].Rows[0]["ShopAddress"].ToString();
                shopName = shopinfo.Tables[0].Rows[0]["ShopName"].ToString();
                shopTelNo = shopinfo.Tables[0].Rows[0]["ShopTel"].ToString();
                txCustRight = shopinfo.Tables[0].Rows[0]["CustomerInfo"].ToString();
                IsPrint = shopinfo.Tables[0].Rows[0]["IsPrint"].ToString();
                PrintNum = int.Parse(shopinfo.Tables[0].Rows[0]["PrintCount"].ToString());
            }
            if (IsPrint != "是")
            {
                return;

            }
            if (DialogResult.Cancel == MessageBox.Show("是否打印当前顾客的消费信息？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1)) return;
            // The consumption amount fills the bill total, the amount received and the consumption
            // amount. The date printed is the current date, not the record's time.
            SeldeNiaPro.ReportFile.KuaiJieModal4Print model = new SeldeNiaPro.ReportFile.KuaiJieModal4Print()
            {
                Address = shopAddress,
                CaoZuoMan = shortcut.YuanGongName,
                CaoZuoTime = DateTime.Now.ToString("yyyy-MM-dd"),
                CardMoney = shortcut.XiaoFeiHouYue,
                CardNum = shortcut.KaHao,
                DanJuZongMoney = shortcut.XiaoFeiJine,
                DianHua = shopTelNo,
                DianName = shopName,
                GKName = shortcut.HuiYuanName,
                GKPhnoe = shortcut.HuiYuanPhone,
                GuKeXuZhi = txCustRight,
                ShiShouMoney = shortcut.XiaoFeiJine,
                XiangMu = shortcut.XiaoFeiXiangMu,
                XiaoFeiMoney = shortcut.XiaoFeiJine,
                Title = "快捷消费"
            };
            List<SeldeNiaPro.ReportFile.KuaiJieModal4Print> list = new List<SeldeNiaPro.ReportFile.KuaiJieModal4Print>();
            list.Add(model);
            Print(list, PrintNum);
        }
        #endregion
    }


}
