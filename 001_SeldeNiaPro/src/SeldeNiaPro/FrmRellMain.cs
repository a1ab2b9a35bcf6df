/*
 * Main cashier form logic: a checkout handler that records walk-in or member-card spending, plus
 * background routines that upload stock, daily bills and staff commissions to a remote service,
 * send reminder SMS, and enforce a registration expiry. Checkout reads the form's boxes and combo
 * controls and validates them. It then writes the card through UpdateLocalSheiPinCard and, in the
 * network edition, the remote member record, both before the local sale record; afterwards it
 * clears the form and prints. The upload routines share one Wangluohelper and follow one pattern:
 * collect unsent rows, upload, and mark their IDs only when the upload reports success. The SMS
 * and registration routines loop forever with a 20-second sleep, and grid loaders pad appointment
 * and birthday tables to nine rows.
 */
using BLL;
using SeldeNiaPro.Push;
using SeldeNiaPro.Webvip;
using SeldeNiaPro.zhifu;
using MRMFDAL;
using MRMFDB;
using MRMFMDL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        public static string LoginID;
        public static string LoginName;
        private TextBox txtVIPName;
        private TextBox txtVipCardNum;
       
        private TextBox txtKaNeiYuE;//卡内余额
        private TextBox txtShangCiTime;//上次消费时间
        private TextBox txtMoney;   
        private launder.dqUserControl.UcComBox ucCmbPhone;
        private SeldeNiaPro.UsersControls.UcXiaoFeiItems ucXFXM;
        private Label lblKaHao;
        private DataGridView dgvShengRi;
        private DataGridView dgvYuYue;
        private CheckBox cbDuanxin;
       
        /// <summary>
        /// vipInfoServer supplies the birthday grid; dalvip is a second instance of the same data
        /// class, used by checkout and the auto-SMS loop to look up and update member rows.
        /// </summary>
        private  MRMFDAL.VipInfo vipInfoServer = new MRMFDAL.VipInfo();
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        /// <summary>
        /// Supplies GetLunarCalendar, whose text output is sliced into month-day strings for lunar
        /// birthday matching.
        /// </summary>
        ComLib uf = new ComLib();
        /// <summary>
        /// Set to true by UpdateRegitime just before it disposes the form and exits the
        /// application, when the clock check or the expiry check fails.
        /// </summary>
        private bool istimeerror = false;
        /// <summary>
        /// 消费项目
        /// </summary>
        private List<string> strXiaoFeiXiangmu = new List<string>();
        /// <summary>
        /// Shared by the three upload routines (stock, store bills, staff commissions); checkout
        /// creates its own Wangluohelper instead.
        /// </summary>
        Wangluohelper wanghelper = new Wangluohelper();
        string CardType;
        /// <summary>
        /// Writes the sale records: SanKeXiaoFei for walk-in sales, HuiYuanXiaoFei for card sales.
        /// </summary>
        private MRMFDAL.Shortcut shortcutDal = new MRMFDAL.Shortcut();
        /// <summary>
        /// Checkout. The branch depends on whether both the card-number box and the balance box are
        /// empty: if so the sale is a walk-in with no card, otherwise it is a card sale that must
        /// match the card last looked up. Each validation failure shows a message and returns
        /// before anything is written.
        /// </summary>
        private void btnJieZhang_Click(object sender, EventArgs e)
        {
            #region 闭店检查
            // Stops silently when Program.IsBack reports true; no message is shown here.
            if (Program.IsBack())
            {
                return;
            }
            #endregion
            if (!Comment.QuanXian.Contains("快捷消费"))
            {
                MessageBox.Show("没有权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (txtVipCardNum.Text.Trim() == "" && txtKaNeiYuE.Text.Trim() == "")
            {
                if (txtMoney.Text.Trim() == "")
                {
                    MessageBox.Show("请输入消费金额！");
                    return;
                }
                double money = 0;
                // The parsed value serves only as a format check; the record stores the box text
                // itself.
                var isd = double.TryParse(txtMoney.Text.Trim(), out money);
                if (!isd)
                {
                    MessageBox.Show("消费金额不正确！");
                    return;
                }
                // Walk-in sales require a phone number in the combo control.
                if (string.IsNullOrEmpty(txtMoney.Text.ToString().Trim()) || string.IsNullOrEmpty(ucCmbPhone.RellValueText.Trim()))
                {
                    MessageBox.Show("请把信息填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                #region 有权限
                //卡内交易消费记录表
                MRMFMDL.Shortcut xiaofei = new MRMFMDL.Shortcut();
                xiaofei.XiaoFeiJine = txtMoney.Text.ToString();
                xiaofei.XiaoFeiTime = DateTime.Now;
                xiaofei.XiaoFeiType = "0";
                xiaofei.XiaoFeiXiangMu = ucXFXM.RellValueText.Trim();
                xiaofei.HuiYuanName = txtVIPName.Text.Trim();
                xiaofei.HuiYuanPhone = ucCmbPhone.RellValueText;
                // The order number is built from the current time, down to the second.
                xiaofei.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                // The operator comes from Frm_MainForm's static login fields, not from this form's
                // own LoginID and LoginName.
                xiaofei.YuanGongID = Frm_MainForm.LoginID;
                xiaofei.YuanGongName = Frm_MainForm.LoginName;
                // A positive return is treated as success; zero or less leaves the form unchanged
                // and shows nothing.
                int i = shortcutDal.SanKeXiaoFei(xiaofei);
                if (i > 0)
                {
                    txtMoney.Text = "";
                    // ShiFouChaZhao is switched off while the item text is cleared and back on
                    // afterwards, so the clear happens with the flag false; the card path uses the
                    // same sequence.
                    ucXFXM.ShiFouChaZhao = false;
                    ucXFXM.RellValueText = "";
                    ucXFXM.ShiFouChaZhao = true;
                    txtVIPName.Text = "";
                    ucCmbPhone.RellValueText = "";
                    MessageBox.Show("消费成功！");
                    // The receipt prints only after the success message is dismissed, since
                    // MessageBox.Show blocks.
                    SKPrint(xiaofei);
                }
                #endregion
            }
            else//有卡号
            {
                // A true result from JiciCardxiaofei ends the handler here; only on false do the
                // stored-value checks below run.
                bool pandu1 = JiciCardxiaofei(lblKaHao.Text.Trim());
                if (pandu1)
                {
                    return;
                }
                #region 有卡号
                if (string.IsNullOrEmpty(txtMoney.Text.ToString().Trim()) || string.IsNullOrEmpty(txtVipCardNum.Text.Trim()))
                {
                    MessageBox.Show("请把信息填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // lblKaHao holds the card number the displayed details were loaded for; if the
                // typed number differs, the user must look the card up again.
                if (txtVipCardNum.Text.Trim() != lblKaHao.Text.Trim())
                {
                    MessageBox.Show("请先进行查询该卡信息");
                    return;
                }
                if (txtMoney.Text.Trim() == "")
                {
                    MessageBox.Show("请输入消费金额！");
                    return;
                }
                double money = 0;
                var isd = double.TryParse(txtMoney.Text.Trim(), out money);
                if (!isd)
                {
                    MessageBox.Show("消费金额不正确！");
                    return;
                }
                // Card sales must be strictly positive: an amount of 0 or -5 is rejected here.
                if (decimal.Parse(txtMoney.Text) <= 0)
                {
                    MessageBox.Show("消费金额要大于0！");
                    return;
                }
                if (txtKaNeiYuE.Text.Trim() == "")
                {
                    MessageBox.Show("卡内余额不能空，请先查卡！");
                    return;
                }
                try
                {
                    // Rejects when balance minus amount is negative, while an equal amount is
                    // allowed. Example: balance 100 with amount 30 passes, amount 120 fails. A
                    // parse failure of the balance text is caught and its message shown.
                    if (double.Parse(txtKaNeiYuE.Text.Trim()) - double.Parse(txtMoney.Text) < 0)
                    {
                        MessageBox.Show("卡内余额不足！");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                //消费记录表
                MRMFMDL.Shortcut model = new MRMFMDL.Shortcut();
                model.HuiYuanName = txtVIPName.Text.Trim();
                model.HuiYuanPhone = ucCmbPhone.RellValueText;
                model.KaHao = lblKaHao.Text.Trim();
                // The post-sale balance is computed again from the two text boxes; balance 100 and
                // amount 30 store "70".
                model.XiaoFeiHouYue = (double.Parse(txtKaNeiYuE.Text.Trim()) - double.Parse(txtMoney.Text)).ToString();
                model.XiaoFeiJine = txtMoney.Text.ToString();
                model.XiaoFeiQianYue = txtKaNeiYuE.Text.Trim();
                model.XiaoFeiTime = DateTime.Now;
                model.XiaoFeiType = "0";
                model.XiaoFeiXiangMu = ucXFXM.RellValueText.Trim();
                model.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                model.YuanGongID = Frm_MainForm.LoginID;
                model.YuanGongName = Frm_MainForm.LoginName;
                
                // The amount was already required to be above zero, so this holds and the card is
                // always written here, before any remote or local record; a write failure aborts
                // the sale with nothing recorded.
                if (double.Parse(txtMoney.Text.Trim()) > 0)
                {
                    bool issuccess = UpdateLocalSheiPinCard(lblKaHao.Text);
                    if (!issuccess)
                    {
                        MessageBox.Show("射频卡读写错误！");
                        return;
                    }
                }
                // Network edition only: the remote member record is updated before the local sale
                // record, and a failed remote update stops the sale.
                if (Comment.IsWangluoban)
                {
                    #region 旺财会员
                    Wangluohelper wang = new Wangluohelper();
                    Webvip.VipInfo wangvip = null;
                    wang.Selvipbykahao(lblKaHao.Text.Trim(), out wangvip, 0);
                    MRMFMDL.VipInfo oldka = wang.Vipzhuanhuan(wangvip);
                    // The remote balance is overwritten with the locally computed post-sale
                    // balance rather than reduced by the amount.
                    oldka.CardMoney = decimal.Parse(model.XiaoFeiHouYue);
                    // Cumulative spending becomes the old total plus this amount; if the old total
                    // prints as empty, the amount alone is used.
                    decimal exmon = string.IsNullOrEmpty(oldka.ExpenseMoney.ToString()) ? decimal.Parse(model.XiaoFeiJine) : decimal.Parse(oldka.ExpenseMoney.ToString()) + decimal.Parse(model.XiaoFeiJine);
                    oldka.ExpenseTimes += 1;
                    // Points grow by the amount truncated toward zero by the int cast: 30.9 adds
                    // 30.
                    oldka.JiFen += (int)decimal.Parse(model.XiaoFeiJine);
                    oldka.ExpenseMoney = exmon;
                    string msg = string.Empty;
                    var isUpdated = wang.UpdateVip(oldka, out msg);
                    if (!isUpdated)
                    {
                        MessageBox.Show(msg);
                        return;
                    }
                    #endregion
                }
                // Passes the post-sale balance and card number along with the record; a positive
                // result counts as success.
                int i = shortcutDal.HuiYuanXiaoFei(model, model.XiaoFeiHouYue, lblKaHao.Text.Trim(), 1);
                if (i > 0)
                {
                    // When the SMS box is checked, the card type name is read from the member row
                    // whose card is not returned and sent with the new balance to the SMS helper.
                    if (cbDuanxin.Checked)
                    {
                        // Single quotes in the card number are doubled so the value stays inside
                        // the SQL string literal.
                        DataSet ds = dalvip.GetList("CardNum = '" + model.KaHao.Replace("'", "''") + "' and isLoss<>'退卡'");
                        KuaijiexiaofeiChuzhikadx(ds.Tables[0].Rows[0]["CardName"].ToString(), model.XiaoFeiHouYue, model.KaHao, txtMoney.Text, model.HuiYuanName, model.HuiYuanPhone);
                    }

                    // The inner try catches failures of the push itself and only shows a message,
                    // so the outer catch runs only for exceptions thrown while reading the
                    // password setting, the start path or config.ini.
                    try
                    {
                        if (!string.IsNullOrEmpty(SeldeNiaPro.Properties.Settings.Default.BFPwd))
                        {
                            string vApplicationpath = Application.StartupPath;

                            // A push is attempted only when config.ini's WebChatOpenAndClose value
                            // is "1".
                            string isWXPush = SeldeNiaPro.Comment.GetINI("config", "WebChatOpenAndClose", "0", vApplicationpath + @"\config.ini");
                            if (isWXPush == "1")
                            {
                                #region 微信推送
                                try
                                {
                                    using (WeChatPushClient client = new WeChatPushClient())
                                    {
                                        DataSet ds = dalvip.GetList("CardNum = '" + model.KaHao.Replace("'", "''") + "' and isLoss<>'退卡'");
                                        XiaoFMes msg = new XiaoFMes();
                                        msg.Mobile = model.HuiYuanPhone;
                                        msg.KaNJinE = model.XiaoFeiHouYue;
                                        msg.CardNum = model.KaHao;
                                        msg.JinE = decimal.Parse(txtMoney.Text);
                                        
                                      
                                        // Package cards (套餐卡) are pushed with an amount of 0
                                        // instead of the typed amount.
                                        if (ds.Tables[0].Rows[0]["CardName"].ToString() == "套餐卡")
                                        {
                                            msg.JinE = 0;
                                        }
                                        string mendian = Comment.DianMing;
                                        // When a branch name is set, the store name becomes
                                        // "store(branch)".
                                        if (!string.IsNullOrEmpty(Comment.LuMing))
                                        {
                                            mendian = mendian + "(" + Comment.LuMing + ")";
                                        }
                                        msg.MenD = mendian;
                                        msg.DianH = Comment.Phone;
                                        msg.CardType = ds.Tables[0].Rows[0]["CardName"].ToString() + "(" + model.HuiYuanName + ")";
                                        msg.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                                        msg.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                                        client.XiaoFPush(msg);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("因网络原因，微信推送未成功!");
                                }
                                #endregion
                            }
                        }
                    }
                    catch
                    {
                        #region 定时推送
                        // Fallback: instead of pushing now, the push data is stored as a pending
                        // record through H_WeChatPushBll with the consume state.
                        DataSet ds = dalvip.GetList("CardNum = '" + model.KaHao.Replace("'", "''") + "' and isLoss<>'退卡'");
                        BLL.H_WeChatPush push = new BLL.H_WeChatPush();
                        push.statesss = (int)XiaoFEnum.消费;
                        push.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                        push.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                        push.CardType = ds.Tables[0].Rows[0]["CardName"].ToString();
                        push.CardNum = model.KaHao;
                        push.JinE = txtMoney.Text;
                        push.Mobile = model.HuiYuanPhone;
                        // NCardNum receives the post-sale balance and DianH the store name.
                        push.NCardNum = model.XiaoFeiHouYue;
                        push.DianH = Comment.DianMing;
                        BLL.H_WeChatPushBll bll = new BLL.H_WeChatPushBll();
                        bll.Insert(push);
                        #endregion
                    }
                    // All inputs, including the lookup label, are cleared, so the next card sale
                    // needs a fresh lookup.
                    txtMoney.Text = "";
                    ucCmbPhone.RellValueText = "";
                    txtVIPName.Text = "";
                    txtKaNeiYuE.Text = "";
                    txtShangCiTime.Text = "";
                    lblKaHao.Text = "";
                    txtVipCardNum.Text = "";
                    ucXFXM.ShiFouChaZhao = false;
                    ucXFXM.RellValueText = "";
                    ucXFXM.ShiFouChaZhao = true;
                    MessageBox.Show("消费成功！");
                    // Printing happens after the success message closes.
                    HuiYuanPrint(model);
                }
                #endregion
            }

        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams res = base.CreateParams;
                // Adds bit 0x20000 to the window style the form is created with, keeping the base
                // style bits.
                res.Style |= 0x20000;
                return res;
            }
        }
     
        private void UpDataWay()
        {
            // Rebinds the phone combo's data source to a fresh LoadVipAndSk table.
            DataTable ucdt = LoadVipAndSk();
            ucCmbPhone.DtDataSourse = ucdt;
        }


        #region 处理门店信息

        /// <summary>
        /// 处理门店信息
        /// </summary>
        /// <param name="d"></param>
        private void ChuliStoreInfo(object d)
        {
            // Runs only in the network edition with a store code set; the object argument is
            // unused.
            if (!Comment.IsWangluoban)
                return;
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                return;
            }
            try
            {

                
                MRMFDAL.BuyCancel bc = new MRMFDAL.BuyCancel();
                // Every row of the BuyCancel view is collected on each run, with no filter here.
                DataTable dt = bc.GetListByView("").Tables[0];
                List<GoodStock> list = new List<GoodStock>();
                List<int> idList = new List<int>();
                // Each row becomes one GoodStock stamped with this store's code and names, and its
                // ID goes to the same position in idList. A non-numeric amount, price or ID
                // throws, and the catch below drops the whole batch.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow r = dt.Rows[i];
                    GoodStock g = new GoodStock
                    {
                        Dianma = Comment.DianDiama,
                        Dianming = Comment.DianMing,
                        GoodCode = r["GoodsCode"].ToString(),
                        GoodsAmount = int.Parse(r["GoodsAmount"].ToString()),
                        GoodsName = r["GoodsName"].ToString(),
                        GoodsSpel = r["GoodsSpell"].ToString(),
                        Luming = Comment.LuMing,
                        Remark = "",
                        SalePrice = decimal.Parse(r["SalePrice"].ToString()),
                        SortCode = r["SortCode"].ToString(),
                        SortName = r["SortName"].ToString(),
                        State = "未上传",
                        SuppCode = r["SuppCode"].ToString(),
                        SuppName = r["SuppName"].ToString()
                    };
                    list.Add(g);
                    idList.Add(int.Parse(r["ID"].ToString()));
                }
                string msg = "上传失败！";
                bool tag = wanghelper.Shangchuankucun(list, out msg);
                // Only a successful upload of a non-empty list marks the collected IDs as
                // uploaded; on failure nothing is marked.
                if (tag && idList.Count > 0)
                {
                    //更新
                    MRMFDAL.StockInfo si = new MRMFDAL.StockInfo();
                    si.Updatyishangchuan(idList);
                }
            }
            catch
            {
            }

        }
        #endregion
        #region 处理店账单
        /// <summary>
        /// 处理店账单
        /// </summary>
        /// <param name="d"></param>
        private void ChuliDianBill(object d)
        {
            // Same gate as the stock upload: network edition with a store code. It first
            // back-fills daily bills, then uploads everything still marked unsent.
            if (!Comment.IsWangluoban)
            {
                return;
            }
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                return;
            }
            try
            {
                DianBillDal db = new DianBillDal();
                ZongbuBillHelper zong = new ZongbuBillHelper();
                DateTime c = db.GetMaxTime();
                // Both the latest bill time and now are cut to midnight, so the loop works in
                // whole days.
                DateTime b = DateTime.Parse(c.ToString("yyyy-MM-dd 00:00:00"));
                DateTime d1 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
                if (b < d1)
                {
                    // Adds one automatic bill for each day from the latest bill's day up to
                    // yesterday. Example: latest bill on day D at 15:00 and today D+3 gives bills
                    // for D, D+1 and D+2; today is never included.
                    for (; b < d1; b = b.AddDays(1))
                    {
                        MRMFMDL.DianBill bill = zong.InitialTreeview(b);
                        bill.Dianma = Comment.DianDiama;
                        bill.Dianming = Comment.DianDiama;
                        bill.Luming = Comment.LuMing;
                        bill.Shuoming = "自动";
                        bill.BillTime = b;
                        bill.State = "未上传";
                        bill.Remark = b.ToString("yyyy-MM-dd");
                        db.Add(bill);
                    }
                }
                List<MRMFMDL.DianBill> listbill = new List<MRMFMDL.DianBill>();
                // Collects every unsent bill, including the ones just added, and builds a comma
                // list of their IDs.
                DataTable dt = db.GetList("State ='未上传'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        MRMFMDL.DianBill billinfo = db.DataRowToModel(dt.Rows[i]);
                        listbill.Add(billinfo);
                        sb.Append(billinfo.ID + ",");
                    }
                    bool state = wanghelper.ShaungchuanDianbill(listbill);
                    if (state)
                    {
                        string ids = sb.ToString();
                        // Drops the trailing comma; the list is non-empty here because Rows.Count
                        // > 0 was checked.
                        ids = ids.Remove(ids.Length - 1);
                        db.UpdateIdState(ids);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region 处理员工提成
        /// <summary>
        /// 处理员工提成
        /// </summary>
        /// <param name="d"></param>
        private void ChuliYgTicheng(object d)
        {
            // Uploads staff commission rows whose State is empty and that were created no later
            // than 23:59:59 yesterday; rows from today wait for a later run.
            if (!Comment.IsWangluoban)
                return;
            if (string.IsNullOrEmpty(Comment.DianDiama))
            {
                return;
            }
            try
            {
                MRMFDAL.EmpDeduct bll = new MRMFDAL.EmpDeduct();
                ZongbuBillHelper zong = new ZongbuBillHelper();
                DateTime dtNow = DateTime.Now;
                dtNow = dtNow.AddDays(-1);
                DateTime endstr = DateTime.Parse(dtNow.ToString("yyyy-MM-dd 23:59:59"));
                // The # delimiters are the Access date-literal syntax; the DateTime is inserted in
                // its default string form.
                DataTable dt = bll.GetList(" (State is null or State ='' ) and CreateTime <= #" + endstr + "# order by CreateTime desc").Tables[0];
                List<MRMFMDL.EmpDeduct> listEmp = new List<MRMFMDL.EmpDeduct>();
                MRMFDAL.EmpInfo emp = new MRMFDAL.EmpInfo();
                if (dt != null && dt.Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        MRMFMDL.EmpDeduct model = bll.GetModel(dt.Rows[i]);
                       // Each commission row is enriched from the employee table by EmpCode:
                       // EmpName is set and the EmpPwd column is copied into Remark. With no
                       // matching employee, both fields stay as loaded.
                       DataTable dtemp= emp.GetList( " EmpCode ='" + (model.EmpCode ?? "").Replace("'", "''") + "'").Tables[0];
                        if (dtemp.Rows.Count > 0)
                        {
                            model.EmpName = dtemp.Rows[0]["EmpName"].ToString();
                            model.Remark = dtemp.Rows[0]["EmpPwd"].ToString();
                        }
                        listEmp.Add(model);
                        sb.Append(model.ID + ",");
                    }
                    // IDs are marked only when the upload reports success; otherwise the same rows
                    // are selected again next time, since the filter reads the empty State.
                    bool state = wanghelper.ShaungchuanYgTicheng(listEmp);
                    if (state)
                    {
                        string ids = sb.ToString();
                        ids = ids.Remove(ids.Length - 1);
                        bll.UpdateIdState(ids);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        /// <summary>
        /// 设置版本
        /// </summary>
        private void SetSoftBanben()
        {
            // Seeds the version table only when it is empty: the row records 注册版 when
            // Comment.iszhuceban is true and 加密狗 otherwise. An existing row is never changed.
            BLL.SoftBanben b = new BLL.SoftBanben();
            List<MRMFMDL.SoftBanben> list = b.GetModelList("");
            if (list == null || list.Count <= 0)
            {
                MRMFMDL.SoftBanben mm = new MRMFMDL.SoftBanben();
                if (Comment.iszhuceban == true)
                {
                    mm.Banben = SeldeNiaPro.SoftBanben.注册版.ToString();
                }
                else
                {
                    mm.Banben = SeldeNiaPro.SoftBanben.加密狗.ToString();
                }
                b.Add(mm);
            }
        }


        #region 自动发信息
        //自动发信息
        private void Zidongfaduanxin(object d)
        {
            // Background SMS loop. It reads the auto-send settings once, then returns unless at
            // least one settings row exists and the SMS mode is 联网方式(SX). After that it sends
            // appointment and birthday messages every 20 seconds, always using the first settings
            // row as read at start.
            BLL.Zidongfaduanxin zi = new BLL.Zidongfaduanxin();
            List<Model.Zidongfaduanxin> list = zi.GetModelList("");
            MRMFDAL.SendList f = new MRMFDAL.SendList();//发送成功则保存记录
            if (list == null || list.Count == 0)
            {
                return;
            }
            if (GongGongData.Remark != "联网方式(SX)")
            {
                return;
            }
            // Never returns, so running it on the calling thread would block that thread for good.
            while (true)
            {
                if (list[0].Yuyuezidong == "是")//预约
                {
                    MRMFDAL.GuKeYuYue y = new MRMFDAL.GuKeYuYue();
                    // Appointment reminder: an appointment not yet messaged gets one when it falls
                    // within the next minute-count window and is still in the future. Example:
                    // minute 30, now 10:00, an appointment at 10:20 qualifies; one at 10:45 waits
                    // for a later pass.
                    int minute = list[0].Yuyieshijian.Value;
                    DataTable dt = y.GetList(" Zidongfaduanxin is null or Zidongfaduanxin ='' ").Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DateTime time = DateTime.Parse(dt.Rows[i]["PaiXuDate"].ToString());
                        DateTime good = DateTime.Now;
                        if (good.AddMinutes(minute) >= time && DateTime.Now < time)
                        {
                            string content = list[0].Yuyuecontent;
                            string phone = dt.Rows[i]["GuKePhone"].ToString();
                            // Only 11-character phone numbers are messaged; others are skipped and
                            // stay unmarked.
                            if (!string.IsNullOrEmpty(phone) && phone.Length == 11)
                            {
                                MRMFMDL.SendList send = new MRMFMDL.SendList();
                                send.NoteContent = content;
                                send.AccepterPhone = phone;
                                send.Accepter = dt.Rows[i]["GuKeName"].ToString();
                                send.FaSongWay = "网关发送";
                                send.DuanXinLeiXing = "预约";
                                send.Creater = SeldeNiaPro.Frm_MainForm.LoginName;
                                send.CreateTime = System.DateTime.Now;
                                // The appointment is marked as messaged before the send, so the
                                // query filter excludes it on later passes even if sending fails;
                                // the outcome is kept in the SendList record.
                                MRMFMDL.GuKeYuYue nn = y.GetModel(int.Parse(dt.Rows[i]["ID"].ToString()));
                                nn.Zidongfaduanxin = "是";
                                nn.Zidongfashijian = System.DateTime.Now;
                                y.Update(nn);
                                if (GongGongData.Remark == "联网方式(SX)")
                                {
                                    DuanXinHelp h = new DuanXinHelp();
                                    bool tag = h.DuanXinFaSong(phone, content, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                                    if (tag)
                                    {
                                        send.SendState = "成功";
                                    }
                                    else
                                    {
                                        send.SendState = "失败";
                                    }
                                    f.Add(send);
                                }
                            }

                        }
                    }
                }
                if (list[0].Shengrizidong == "是")//生日
                {
                    // The birthday window runs from today 00:00 to the day c days ahead at 23:00,
                    // compared as MM-dd text. Example: c 3 and today 05-10 give 05-10 to 05-13.
                    int c = list[0].Shengrishijian.Value;
                    DateTime time = DateTime.Now;
                    time = time.AddDays(c);
                    DateTime end = DateTime.Parse(time.ToString("yyyy-MM-dd 23:00:00"));
                    time = DateTime.Now;
                    DateTime str = DateTime.Parse(time.ToString("yyyy-MM-dd 00:00:00"));
                    time = Convert.ToDateTime(str);
                    string starstr = time.ToString("MM-dd");
                    time = Convert.ToDateTime(end);
                    string endstr = time.ToString("MM-dd");
                    // Solar birthdays compare the last five characters of VipBirth against this
                    // MM-dd range.
                    string strwhere = "right(VipBirth,5) between '" + starstr + "'  and  '" + endstr + "'";
                    string starnumber = "";
                    string endnumber = "";
                    string a = uf.GetLunarCalendar(end).Trim();
                    string b = uf.GetLunarCalendar(str).Trim();
                    // The lunar text for each window end is sliced into MM-dd; a leap marker adds
                    // one character, so the offsets move from 5 and 8 to 6 and 9.
                    if (b.IndexOf("闰") != -1)
                    {
                        starnumber = b.Substring(6, 2) + "-" + b.Substring(9, 2);
                    }
                    else
                    {
                        starnumber = b.Substring(5, 2) + "-" + b.Substring(8, 2);
                    }
                    if (a.IndexOf("闰") != -1)
                    {
                        endnumber = a.Substring(6, 2) + "-" + a.Substring(9, 2);
                    }
                    else
                    {
                        endnumber = a.Substring(5, 2) + "-" + a.Substring(8, 2);
                    }
                    string aa = "right(VipBirth,5) between '" + starnumber + "'  and  '" + endnumber + "'";
                    // Members need an 11-character mobile, a birthday and a card not returned;
                    // BirthNote decides whether the solar or the lunar range applies.
                    DataTable dt = dalvip.GetList("VipMobile is not null and VipMobile <>'' and len(VipMobile) = 11 and isLoss<>'退卡' and vipBirth<>'' and vipBirth is not null and (" + strwhere + " and BirthNote='阳历' or "+aa+" and BirthNote='农历') ").Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A member already messaged at a time inside the current window is
                        // skipped, so repeated passes within the same window do not resend.
                        if (dt.Rows[i]["Zidongfaduanxin"] != null && !string.IsNullOrEmpty(dt.Rows[i]["Zidongfaduanxin"].ToString()))
                        {
                            if (dt.Rows[i]["Zidongfashijian"] != null && dt.Rows[i]["Zidongfashijian"].ToString() != "")
                            {
                                DateTime sj = DateTime.Parse(dt.Rows[i]["Zidongfashijian"].ToString());
                                if (sj >= str && sj <= end)
                                {
                                    continue;
                                }
                            }
                        }
                        string content = list[0].Shengricontent;
                        string phone = dt.Rows[i]["VipMobile"].ToString();
                        if (!string.IsNullOrEmpty(phone))
                        {
                            MRMFMDL.SendList send = new MRMFMDL.SendList();
                            send.NoteContent = content;
                            send.AccepterPhone = phone;
                            send.Accepter = dt.Rows[i]["VipName"].ToString();
                            send.FaSongWay = "网关发送";
                            send.DuanXinLeiXing = "生日";
                            send.Creater = SeldeNiaPro.Frm_MainForm.LoginName;
                            send.CreateTime = System.DateTime.Now;
                            // The member row is stamped with the send time before sending; that
                            // stamp is what the window check above reads on later passes.
                            MRMFMDL.VipInfo vip = dalvip.GetModel(int.Parse(dt.Rows[i]["ID"].ToString()));
                            vip.Zidongfaduanxin = "是";
                            vip.Zidongfashijian = System.DateTime.Now;
                            dalvip.UpdateByNum(vip);
                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                DuanXinHelp h = new DuanXinHelp();
                                bool tag = h.DuanXinFaSong(phone, content, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                                if (tag)
                                {
                                    send.SendState = "成功";
                                }
                                else
                                {
                                    send.SendState = "失败";
                                }
                                f.Add(send);
                            }
                        }
                    }
                }
                // Both checks repeat every 20 seconds.
                Thread.Sleep(1000 * 20);

            }
        }
        #endregion

        /// <summary>
        /// 后台更新注册时间
        /// </summary>
        private void UpdateRegitime(object e)
        {
            // Registration watchdog. It reads the expiry from the first t_regite row once, then,
            // while the registered edition is active, checks every 20 seconds that the clock has
            // not gone back and that the expiry has not passed, exiting the application if either
            // fails. The unused object parameter fits a thread-start callback.
            BLL.t_regite rg = new BLL.t_regite();
            List<MRMFMDL.t_regite> list = rg.GetModelList("");
            if (list == null || !(list.Count > 0))
                return;
            // The decrypted expiry is a date with 23:59:59 appended, so the last valid moment is
            // the end of that day.
            DateTime vvv = DateTime.Parse(JsPay.WSLib.WsEncryptHelper2.DecryptStr(list[0].Daoqitime.ToString(), "ENCRYPTION_KEY_PLACEHOLDER") + " 23:59:59");
            while (Comment.iszhuceban == true)
            {
                List<MRMFMDL.t_regite> lister = rg.GetModelList("");
                DateTime currenttime = DateTime.Parse(JsPay.WSLib.WsEncryptHelper2.DecryptStr(lister[0].CurrentTime, "ENCRYPTION_KEY_PLACEHOLDER"));
                // The stored time is the last one written by this loop; finding it later than now
                // means the system clock was set back, which ends the program.
                if (currenttime > System.DateTime.Now)
                {
                    MessageBox.Show("时间错误！");
                    istimeerror = true;
                    this.Dispose();
                    Application.Exit();
                    break;
                }
                // Records the current time encrypted; a failed update is ignored and the loop
                // continues.
                list[0].CurrentTime = JsPay.WSLib.WsEncryptHelper2.EncryptStr(System.DateTime.Now.ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                try
                {
                    rg.Updatecurrtime(list[0]);
                }
                catch
                {
                }
                // Once now passes the expiry's end of day, the form is disposed and the
                // application exits.
                if (vvv < System.DateTime.Now)
                {
                    this.Dispose();
                    istimeerror = true;
                    Application.Exit();
                    break;
                }
               
                Thread.Sleep(1000 * 20);
            }
        }


        /// <summary>
        /// 初始化支付参数
        /// </summary>
        private void InitZhifu()
        {
            // Copies payment settings from the key-value table into the static WeChat Pay and
            // Alipay config fields by matching each key against ZhifuEnum names; unmatched keys
            // are ignored, and a repeated key keeps its last value.
            BLL.Tbkeyvalues keybll = new BLL.Tbkeyvalues();
            List<MRMFMDL.Tbkeyvalues> listkey = keybll.GetModelList("");
            if (listkey != null && listkey.Count > 0)
            {
                for (int i = 0; i < listkey.Count; i++)
                {
                    if (listkey[i].Mkey == ZhifuEnum.微信公众号Id.ToString())
                    {
                        WxPayAPI.WxPayConfig.APPID = listkey[i].Mvalue;
                    }
                    else if (listkey[i].Mkey == ZhifuEnum.微信商户号.ToString())
                    {
                        WxPayAPI.WxPayConfig.MCHID = listkey[i].Mvalue;
                    }
                    else if (listkey[i].Mkey == ZhifuEnum.微信应用密匙.ToString())
                    {
                        WxPayAPI.WxPayConfig.KEY = listkey[i].Mvalue;
                    }
                    else if (listkey[i].Mkey == ZhifuEnum.支付宝APPID.ToString())
                    {
                        Com.Alipay.Config.appId = listkey[i].Mvalue;
                    }
                    else if (listkey[i].Mkey == ZhifuEnum.支付宝PID.ToString())
                    {
                        Com.Alipay.Config.pid = listkey[i].Mvalue;
                    }
                }
            }
        }


        /// <summary>
        /// Maps the key check result: 0 gives true, while 1 and every other value give false.
        /// </summary>
        private bool ZengQianSuanFa1()
        {
            int i = Frm_Login.ytsoftkey.CheckKeyByEncstring();
            if (i == 1)
            {
                return false;
            }
            if (i == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when the newer check returns 0.
        /// </summary>
        private bool ZengQianSuanFa2()
        {
            int i = Frm_Login.ytsoftkey.CheckKeyByEncstring_New();
            if (i == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 加载消费项目
        /// </summary>
        private void LoadXFXM()
        {
            // The list is bound to the item control only after LoadXiaoFeiXiangMu has run.
            LoadXiaoFeiXiangMu();
            ucXFXM.StrDataSourse = strXiaoFeiXiangmu;
            ucXFXM.ShiFouChaZhao = true;      
        }
        /// <summary>
        /// 加载即将要预约的客户
        /// </summary>
        /// <param name="now"></param>
        private void loadYuYue(DateTime now)
        {
           
            // Shows appointments at or after now.
            MRMFDAL.GuKeYuYue yuyuedal = new MRMFDAL.GuKeYuYue();
            DataTable dt = yuyuedal.GetList(" PaiXuDate >= #" + now.ToString()+"#").Tables[0]	;
            // More than eight rows bind as they are; otherwise blank rows are added until there
            // are nine, so 3 rows get 6 blanks. ClearSelection leaves no row highlighted after
            // binding.
            if (dt.Rows.Count > 8)
            {
                dgvYuYue.DataSource = dt;
                dgvYuYue.ClearSelection();

            }
            else
            {
                for (int i = dt.Rows.Count; i <= 8 ; i++)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
                dgvYuYue.DataSource =dt;
                dgvYuYue.ClearSelection();
            }
        }

        /// <summary>
        /// 加载会员生日信息
        /// </summary>
        private void LoadVIPShengRi()
        {
            // Automatic column generation is off, so only columns already defined on the grid are
            // shown.
            dgvShengRi.AutoGenerateColumns = false;
            #region 显示生日(10日内)
            DateTime todate = DateTime.Now;
            DateTime after = DateTime.Now.AddDays(10);
            DateTime start = DateTime.Now;
            DateTime end = DateTime.Now;
            // start and end are lunar-derived dates from GetShiJian; only start is passed on to
            // the filter below.
            start = GetShiJian(todate);
            end = GetShiJian(after);
            string sqlwhere = "and right(VipBirth,5) between '" + start.ToString() +
                "'  and  '" + end.ToString() + "'";
            // Loads every member with an 11-character mobile, a birthday and a card not returned,
            // then keeps the rows for which WhetherShengRi returns true.
            DataTable dt = vipInfoServer.GetList("VipMobile is not null and VipMobile <>'' and vipBirth<>'' and len(VipMobile) = 11 and vipBirth is not null and IsLoss<>'退卡'").Tables[0];
            DataTable dtk = dt.Clone();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool isb = WhetherShengRi(dt.Rows[i], todate, start);
                if (isb)
                {
                    // ItemArray copies the values into the cloned table, since a DataRow cannot
                    // belong to two tables.
                    dtk.Rows.Add(dt.Rows[i].ItemArray);
                }
            }
            // Same nine-row padding as the appointment grid, applied before SetDGVShengRiYanSe.
            if (dtk.Rows.Count > 8)
            {
                dgvShengRi.DataSource = dtk;
            }
            else
            {
                for (int i = dtk.Rows.Count; i <= 8; i++)
                {
                    DataRow dr = dtk.NewRow();
                    dtk.Rows.Add(dr);
                }
                dgvShengRi.DataSource = dtk;
            }
            SetDGVShengRiYanSe();
            dgvShengRi.ClearSelection();
            #endregion
        }
        /// <summary>
        /// 阳历转农历(如果遇到无效日期(如2月30日)
        /// 就直接加一天，直到成为一个有效日期)
        /// </summary>
        /// <param name="shijian">阳历日期</param>
        /// <returns></returns>
        private DateTime GetShiJian(DateTime shijian)
        {
            DateTime aa = new DateTime();
            // Any leap marker in the lunar date text is swapped for a space, and the text is then
            // parsed as a DateTime.
            string str = uf.GetLunarCalendar(shijian).Trim();
            if (str.IndexOf("闰") != -1)
            {
                str = str.Replace('闰', ' ');
            }
            bool tag = DateTime.TryParse(str, out aa);
            if (tag)
            {
                return aa;
            }
            else
            {
                // Recursion ends at the first day whose lunar text parses; an unparseable day 30,
                // for example, moves to the next solar day and tries again.
                return GetShiJian(shijian.AddDays(1));
            }
        }
    }
}
