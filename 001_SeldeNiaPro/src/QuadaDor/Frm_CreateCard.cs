/*
 * Issues a new member card. The operator picks a card type and a card name, fills in member
 * details and how the price is paid, and the form saves a VipInfo record. Depending on settings,
 * it can also save package item rows, credit referrer rebates, write an RF card, send an SMS and
 * print a slip. Choosing a type loads that type's card names. Choosing a name loads price,
 * discounts and commission into the controls and into fields such as createMoney, times and
 * grantmoney. On OK, btnOk_Click validates, has BindModel fill the shared mdlvip model, confirms
 * with the user, writes the card medium, runs the rebate SQL and finally calls dalvip.Add. After a
 * save the form either resets for the next member or, when the secondary-card box is ticked,
 * switches type and suffixes the card number for a follow-on card.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    public partial class Frm_CreateCard : Form
    {
        /// <summary>
        ///会员信息的UI层实体类属性
        /// </summary>
        public string VIPName { get; set; }
        /// <summary>
        /// Together with VIPName, set by the caller before the form is shown. Load trims each
        /// non-empty value into the name box or the mobile box; otherwise those boxes stay empty.
        /// </summary>
        public string VIPPhone { get; set; }

        /// <summary>
        ///数据访问层类的引用
        ///客户信息表类的引用
        ///开卡表，储蓄卡，计次卡，赠款卡
        /// </summary>
        readonly MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        readonly MRMFDAL.TimesCard daltimes = new MRMFDAL.TimesCard();
        /// <summary>
        /// Each card-type table is queried two ways: GetList("") lists every card name when the
        /// type changes, and a CardName filter in cmbName_SelectedIndexChanged reads that one
        /// card's price, rates and commission.
        /// </summary>
        readonly MRMFDAL.DiscountCard daldisc = new MRMFDAL.DiscountCard();
        readonly MRMFDAL.GrantCard dalgrant = new MRMFDAL.GrantCard();
        readonly MRMFDAL.IntegralCard dalinter = new MRMFDAL.IntegralCard();

        /// <summary>
        /// One model object is reused for every card issued from this form. BindModel overwrites
        /// most fields on each OK click, and btnOk_Click sets KaType, the referrer fields and shop
        /// fields afterwards. Fields BindModel sets only conditionally, such as Daoqsj, keep the
        /// value from the previous card issued in the same form.
        /// </summary>
        private MRMFMDL.VipInfo mdlvip = new MRMFMDL.VipInfo();


        readonly ComLib uf = new ComLib();
        readonly MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        readonly MRMFDAL.VipReturn dalreturn = new MRMFDAL.VipReturn();
        MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();
        readonly MRMFDAL.PackageCard dalpkgc = new MRMFDAL.PackageCard();
        readonly MRMFDAL.PackageItems daltems = new MRMFDAL.PackageItems();
        /// <summary>
        /// Package item rows for a 套餐卡. BindModel fills it, dalvip.Add and Wangluobanka receive it,
        /// and ClearUI empties it. For any other type BindModel clears it, so no stale rows are
        /// saved.
        /// </summary>
        readonly List<MRMFMDL.VipTcSub> listMdlvipTcSub = new List<MRMFMDL.VipTcSub>();
        
        readonly MRMFDAL.VipTcSub dalviptcsub = new MRMFDAL.VipTcSub();

        Maticsoft.DAL.DuanXinYangBei dalyangbei = new Maticsoft.DAL.DuanXinYangBei();
        StringBuilder sb = new StringBuilder();



      
        /// <summary>
        ///UI层的自定义变量
        ///会员卡是否打印否；值通过检索店铺信息表中的isspper这个字段
        /// </summary>
        GongGongData dataDuanXin = new GongGongData();
        /// <summary>
        /// Loaded from the IsPrint column of the first ShopInfo row during Load. Only the exact
        /// text 是 (after trimming) makes btnOk_Click offer printing; with no ShopInfo rows it stays
        /// 否.
        /// </summary>
        string isPrint = "否";
        string GetPrintcount = "0";
        string name = "姓名";
        string kahao = "kahao";
        string yue = "yue";
        string zengkuai = "0";
        string kaming = "卡名";
        Wangluohelper wanghelper = new Wangluohelper();
        /// <summary>
        /// True only when the first JiBenDataSet row holds a FaKaType that is neither empty, 磁条卡
        /// nor 射频卡. In that case selecting 储折卡 unlocks comboBox1 so the user can pick the card
        /// medium.
        /// </summary>
        bool ZhiChiSPC = false;
        string FakaDuanxinYangben = string.Empty;
        /// <summary>
        /// Medium saved into mdlvip.KaType. It starts as 磁条卡, and ShePinCardWrite changes it to 射频卡
        /// only after a write that reads back correctly. No code in this class assigns 磁条卡 to it
        /// again, so later cards issued from the same form instance keep 射频卡.
        /// </summary>
        string CardType = "磁条卡";
        /// <summary>
        /// Use count of the selected 计次卡, taken from its UseTimes column. Other types set it to 0.
        /// ClearInfo copies it back into nudJCUse so the same card can be issued again.
        /// </summary>
        int times = 0;
        /// <summary>
        /// Grant amount of the selected 赠款卡. BindModel recomputes it from ZKnudgrant, uses 0 for
        /// every other type, and adds it to CreateMoney to form CardMoney.
        /// </summary>
        decimal grantmoney = 0;
        decimal CardMoney = 0;
        /// <summary>
        /// Price of the selected card name, taken from its CreateMoney column.
        /// cmbName_SelectedIndexChanged pushes it into nudCreat and TxtCreate, and ClearInfo
        /// restores it after a successful issue.
        /// </summary>
        decimal createMoney = 0;
        /// <summary>
        /// Commission choices returned by the staff picker: names, employee codes and percentages,
        /// each as '/'-separated text. BindModel saves them as DeductName, DeductEmp and
        /// DeductScale. All three are cleared together when the percentages do not total 0 or 100,
        /// or when CmbDeduct is emptied.
        /// </summary>
        string GetCmbDeduct = "";
        string GetECode = "";
        string GetDeductScale = "";

        /// <summary>
        /// Member chosen with button1. btnOk_Click takes its ID and CardNum as level one, and its
        /// own first two levels as levels two and three of the new member.
        /// </summary>
        MRMFMDL.VipInfo Tuijianman = null;

        /// <summary>
        ///窗体的构造函数，初始化
        /// </summary>
        public Frm_CreateCard()
        {

            InitializeComponent();
        }

        /// <summary>
        /// SQL 文本中的单引号转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal: O'Neil
            // becomes O''Neil. Null becomes empty text, so a CardName filter built from null
            // compares against ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        ///窗体的加载事件：
        ///1、绑定专属客服下拉框，首行为“无”；
        ///2、加载窗体的时候，获取到isprint的值是否为是，则打印会员信息；如果为否，则不打印。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CreateCard_Load(object sender, EventArgs e)
        {
            // Setting Checked fires checkBox6_CheckedChanged, which writes the flag back and, when
            // it is true, copies the mobile box into the card number. At this point the mobile box
            // is still empty, so the placeholder text is replaced by empty text. The VIPPhone
            // prefill further down assigns Text directly, which does not raise KeyUp, so it is not
            // copied into the card number.
            if (SeldeNiaPro.Properties.Settings.Default.KaHaoGenSui)
            {
                checkBox6.Checked = true;
            }
            else
            {
                checkBox6.Checked = false;
            }
            // Employee list for the dedicated-staff box with an extra 无 row inserted at index 0,
            // so the default selection means no staff. BindModel saves cmbYG.Text, which is the
            // displayed EmpName and not the EmpCode.
            DataTable dt = (new MRMFDAL.EmpInfo()).GetList("").Tables[0];
            DataRow dr = dt.NewRow();
            dr["EmpCode"] = "无";
            dr["EmpName"] = "无";
            dt.Rows.InsertAt(dr, 0);
            cmbYG.DataSource = dt;
            cmbYG.DisplayMember = "EmpName";
            cmbYG.ValueMember = "EmpCode";

            // MinDate blocks past dates, and the default expiry is one year from now. The picker
            // stays disabled until ckYXQ is ticked, and BindModel reads its value only while it is
            // enabled.
            youxiaoqi.MinDate = DateTime.Now;
            youxiaoqi.Value = DateTime.Now.AddYears(1);
            MRMFDAL.VipInfo svip = new MRMFDAL.VipInfo();
            // When svip.Exists() returns false, Frmbk opens non-modally and topmost. Loading
            // carries on without waiting for it to close.
            bool ifexist = svip.Exists();
            if (!ifexist)
            {
                xuzhi.Frmbk frm = new SeldeNiaPro.xuzhi.Frmbk();
                frm.TopMost = true;
                frm.Show();
            }
            // Default choices are the first sex item and the first payment channel, 微信.
            // btnOk_Click maps channel index 0 to weiXin, 1 to zhiFuBao and anything else to
            // yinLian.
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            ZhiChiSPC = GetCiTiaoCardOrShePinCard();
            // The SMS checkbox state is shared across the process. The first load reads the 发卡 app
            // setting, where "0" or empty means off. Later loads reuse GongGongData.FaKaState,
            // which btnOk_Click refreshes after each attempt that gets past CheckData.
            if (!GongGongData.FaKaState.HasValue)
            {
                string fk = System.Configuration.ConfigurationManager.AppSettings["发卡"].ToString();
                if (fk == "0" || fk == "")
                {
                    checkBox1.Checked = false;
                }
                else
                {
                    checkBox1.Checked = true;
                }
                GongGongData.FaKaState = checkBox1.Checked;
            }
            else
            {
                checkBox1.Checked = GongGongData.FaKaState.Value;
            }
            // Selecting index 0 fires cmbCardType_SelectedIndexChanged, which loads the 计次卡 names.
            // The saved cardtype a few lines down may then select another type and fire the
            // handler again.
            cmbCardType.SelectedIndex = 0;
            cmbIsshow.Text = "消费不显备注";
            // Only the first ShopInfo row is read. PrintCount is copied as well, but only IsPrint
            // decides whether printing is offered.
            DataSet dss = dalshop.GetList("");
            if (dss.Tables[0].Rows.Count > 0)
            {
                isPrint = dss.Tables[0].Rows[0]["IsPrint"].ToString();
                GetPrintcount = dss.Tables[0].Rows[0]["PrintCount"].ToString();
            }

            txtname.Focus();
            txtname.Select();
            uf.SetIme(this);
            // Forces 磁条卡 and locks the box again, overriding what GetCiTiaoCardOrShePinCard set
            // just above. So even when the base setting is 射频卡, the box shows 磁条卡 at this point;
            // only cmbCardType_SelectedIndexChanged unlocks it, for 储折卡 when ZhiChiSPC is true.
            comboBox1.Text = "磁条卡";
            comboBox1.Enabled = false;
            if (!string.IsNullOrEmpty(VIPName))
            {
                txtname.Text = VIPName.Trim();
            }
            if (!string.IsNullOrEmpty(VIPPhone))
            {
                txtMobile.Text = VIPPhone.Trim();
            }
            // Replaces the design-time captions of the six discount labels with the names
            // configured in Comment before the user sees the panel.
            InitConfig();
            // Restores the card type saved after the last successful issue, so the form opens on
            // the type used last. Nothing is restored when the setting is empty.
            string cardtype = SeldeNiaPro.Properties.Settings.Default.cardtype;
            if (!string.IsNullOrEmpty(cardtype))
            {
                cmbCardType.Text = cardtype;
            }

            // Runs last, so a sequential card number replaces whatever the follow-phone checkbox
            // left in the card box.
            KaHaojiayi();
        }

        /// <summary>
        /// Proposes the next card number only when the Kahaomoren setting contains 加一. Otherwise
        /// the card box is left untouched.
        /// </summary>
        void KaHaojiayi()
        {
            if (!string.IsNullOrEmpty(Comment.Kahaomoren) && Comment.Kahaomoren.Contains("加一"))
            {
                // Reads a single row, the highest ID among cards not marked 退卡. Returned cards
                // therefore do not count as the latest number.
                DataTable dt = dalvip.GetList(1, "IsLoss<>'退卡'", "ID desc").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    string curKah = dt.Rows[0]["CardNum"].ToString();
                    int firsyLen = curKah.Length;
                    int intval = 0;
                    int.TryParse(curKah, out intval);
                    if (intval > 0)
                    {
                        // Takes CardNum from the newest card (highest ID), adds one and pads with
                        // zeros back to the same width: "000123" becomes "000124", and "0999"
                        // becomes "1000". Text that is not a positive integer fitting in an int
                        // leaves the box as it is.
                        this.TxtCardNum.Text = ((intval + 1).ToString()).PadLeft(firsyLen, '0');
                    }

                }
            }
        }

        /// <summary>
        /// Copies the configured service and goods category names into the labels of the discount
        /// panel. It is called from Load only, after the panel exists.
        /// </summary>
        void InitConfig()
        {
            lblfuwu1.Text = Comment.Fuwu1;
            lblfuwu2.Text = Comment.Fuwu2;
            lblfuwu3.Text = Comment.Fuwu3;
            lblfuwu4.Text = Comment.Fuwu4;
            lblshangpin1.Text = Comment.Shangpin1;
            lblshangpin2.Text = Comment.Shangpin2;

        }

        /// <summary>
        /// Reads FaKaType from the first JiBenDataSet row. Empty, 磁条卡 or 射频卡 shows that medium,
        /// locks comboBox1 and returns false. Any other text returns true and leaves the box alone.
        /// No rows returns false without touching the box.
        /// </summary>
        bool GetCiTiaoCardOrShePinCard()
        {
            MRMFDAL.JiBenDataSet jbdata = new MRMFDAL.JiBenDataSet();
            DataTable dt = jbdata.GetList("").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                MRMFMDL.JiBenDataSet basemdl = jbdata.DataRowToModel(dt.Rows[0]);
                if (string.IsNullOrEmpty(basemdl.FaKaType) || basemdl.FaKaType == "磁条卡")
                {
                    comboBox1.Text = "磁条卡";
                    comboBox1.Enabled = false;
                    return false;
                }
                else if (basemdl.FaKaType == "射频卡")
                {
                    comboBox1.Text = "射频卡";
                    comboBox1.Enabled = false;
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds SQL that credits up to three referrer levels with a percentage of what the new
        /// member paid, finding each referrer through wanghelper by card number. Returns null when
        /// there is no level-one referrer, no FanliSet row, nothing paid, or any of BanCard1 to
        /// BanCard3 is null or 0. An empty level-two or level-three card number stops the work and
        /// returns the list built so far.
        /// </summary>
        public List<string> GetFankoubeibiSql(MRMFMDL.VipInfo model)
        {
            if (model.Tuijianman1==null || model.Tuijianman1 == 0)
            {
                return null;
            }

            var daoFanli = new MRMFDAL.FanliSet();
            DataTable dt = daoFanli.GetList("").Tables[0];
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            // FactMoney.Value throws when FactMoney is null. BindModel always sets FactMoney from
            // TxtCreate before this can be reached from the form.
            decimal usemoney = model.FactMoney.Value;
            if (usemoney <= 0)
                return null;

            var modelFanli = daoFanli.DataRowToModel(dt.Rows[0]);
            if (modelFanli == null)
            {
                return null;
            }
            // Here all three percentages must be set; a single zero level disables every level.
            // GetFankoubeibiSqlSanKe instead needs only one nonzero level.
            if (modelFanli.BanCard1 == null || modelFanli.BanCard1 == 0 || modelFanli.BanCard2 == null || modelFanli.BanCard2 == 0 || modelFanli.BanCard3 == null || modelFanli.BanCard3 == 0)
            {
                return null;
            }
            var daokoubeibijilv = new MRMFDAL.Vipkoubeibijilv();
            List<string> list = new List<string>();
            if (modelFanli.BanCard1 != null && modelFanli.BanCard1 > 0)//成功办卡者百分比返利值（指一级推荐人）
            {
                if (string.IsNullOrEmpty(model.Tuijianmanyi))
                    return null;
                SeldeNiaPro.Webvip.VipInfo curvipInfo = null;
                // The referrer is looked up remotely by the card number stored in Tuijianmanyi. A
                // null result or a 退卡 card skips this level without stopping the method.
                wanghelper.Selvipbykahao(model.Tuijianmanyi, out curvipInfo, 0);
                if (curvipInfo!=null && curvipInfo.IsLoss!="退卡")
                {
                    // Example: FactMoney 300 with BanCard1 at 5 gives 15.00. Rounding through
                    // ToString("0.00") keeps two places, so 333.33 at 3%, which is 9.9999, becomes
                    // 10.00. The new balance is the old Koubeibi plus this amount, or just this
                    // amount when Koubeibi is null.
                    decimal copyKbb = usemoney * modelFanli.BanCard1.Value / 100;
                    decimal copyKbbstr =decimal.Parse( copyKbb.ToString("0.00"));
                    decimal copycurkoubei = 0;
                    if (curvipInfo.Koubeibi == null)
                        copycurkoubei = copyKbbstr;
                    else
                        copycurkoubei = curvipInfo.Koubeibi.Value + copyKbbstr;
                    // The update writes the absolute new balance computed here, not an increment,
                    // so it depends on the Koubeibi value just read.
                    string sqlupdate = "update VipInfo set Koubeibi =" + copycurkoubei.ToString() + " where CardNum ='" + SqlText(curvipInfo.CardNum) + "'";
                    // SetKoubeibi is called at once, so the remote balance changes while the list
                    // is still being built. That happens even if the returned SQL is never run or
                    // a later level returns early.
                    wanghelper.SetKoubeibi(curvipInfo.CardNum, copyKbbstr, true, "卡号为" + model.CardNum + "办卡，作为1级推荐人获得返利！");
                    // The string returned by AddNo is collected with the update rather than run
                    // here. The log keeps the balance before, the amount and the balance after as
                    // 0.00 text, plus the source card in Remark.
                    string sqlins = daokoubeibijilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv()
                    {
                        CreateTime = DateTime.Now,
                        JiaoyiType = "办卡",
                        Koubeibi = copyKbbstr.ToString("0.00"),
                        Koubeibihou = copycurkoubei.ToString("0.00"),
                        Koubeibiqian = (curvipInfo.Koubeibi == null ? "0" : (curvipInfo.Koubeibi.Value.ToString("0.00"))),
                        Remark = "卡号为" + model.CardNum + "办卡，作为1级推荐人获得返利！",
                        Vipkahao = curvipInfo.CardNum,
                        Vipname = curvipInfo.VipName,
                        Vipphone = curvipInfo.VipMobile
                    });
                    // For each level the order is the balance update first, then the log insert.
                    list.Add(sqlupdate);
                    list.Add(sqlins);
                }
            }

            // Level two uses the card number in Tuijianmaner and the BanCard2 percentage. Apart
            // from that it repeats the level-one steps.
            if (modelFanli.BanCard2 != null && modelFanli.BanCard2 > 0)//成功办卡者百分比返利值（指二级推荐人）
            {
                if (string.IsNullOrEmpty(model.Tuijianmaner))
                {
                    return list;
                }
                SeldeNiaPro.Webvip.VipInfo curvipInfo = null;
                wanghelper.Selvipbykahao(model.Tuijianmaner, out curvipInfo, 0);
                if (curvipInfo != null && curvipInfo.IsLoss != "退卡")
                {
                    decimal copyKbb = usemoney * modelFanli.BanCard2.Value / 100;
                    decimal copyKbbstr = decimal.Parse(copyKbb.ToString("0.00"));
                    decimal copycurkoubei = 0;
                    if (curvipInfo.Koubeibi == null)
                        copycurkoubei = copyKbbstr;
                    else
                        copycurkoubei = curvipInfo.Koubeibi.Value + copyKbbstr;
                    string sqlupdate = "update VipInfo set Koubeibi =" + copycurkoubei.ToString() + " where CardNum='" + SqlText(curvipInfo.CardNum) + "'";
                    wanghelper.SetKoubeibi(curvipInfo.CardNum, copyKbbstr, true, "卡号为" + model.CardNum + "办卡，作为2级推荐人获得返利！");
                    string sqlins = daokoubeibijilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv()
                    {
                        CreateTime = DateTime.Now,
                        JiaoyiType = "办卡",
                        Koubeibi = copyKbbstr.ToString("0.00"),
                        Koubeibihou = copycurkoubei.ToString("0.00"),
                        Koubeibiqian = (curvipInfo.Koubeibi == null ? "0" : (curvipInfo.Koubeibi.Value.ToString("0.00"))),
                        Remark = "卡号为" + model.CardNum + "办卡，作为2级推荐人获得返利！",
                        Vipkahao = curvipInfo.CardNum,
                        Vipname = curvipInfo.VipName,
                        Vipphone = curvipInfo.VipMobile
                    });
                    list.Add(sqlupdate);
                    list.Add(sqlins);
                }
            }

            // Level three uses Tuijianmansan and BanCard3 in the same way as the earlier levels.
            if (modelFanli.BanCard3 != null && modelFanli.BanCard3 > 0)//成功办卡者百分比返利值（指三级推荐人）
            {
                if (string.IsNullOrEmpty(model.Tuijianmansan))
                {
                    return list;
                }
                SeldeNiaPro.Webvip.VipInfo curvipInfo = null;
                wanghelper.Selvipbykahao(model.Tuijianmansan, out curvipInfo, 0);
                if (curvipInfo != null && curvipInfo.IsLoss != "退卡")
                {
                    decimal copyKbb = usemoney * modelFanli.BanCard3.Value / 100;
                    decimal copyKbbstr = decimal.Parse(copyKbb.ToString("0.00"));
                    decimal copycurkoubei = 0;
                    if (curvipInfo.Koubeibi == null)
                        copycurkoubei = copyKbbstr;
                    else
                        copycurkoubei = curvipInfo.Koubeibi.Value + copyKbbstr;
                    string sqlupdate = "update VipInfo set Koubeibi =" + copycurkoubei.ToString() + " where CardNum='" + SqlText(curvipInfo.CardNum) + "'";
                    wanghelper.SetKoubeibi(curvipInfo.CardNum, copyKbbstr, true, "卡号为" + model.CardNum + "办卡，作为3级推荐人获得返利！");
                    string sqlins = daokoubeibijilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv()
                    {
                        CreateTime = DateTime.Now,
                        JiaoyiType = "办卡",
                        Koubeibi = copyKbbstr.ToString("0.00"),
                        Koubeibihou = copycurkoubei.ToString("0.00"),
                        Koubeibiqian = (curvipInfo.Koubeibi == null ? "0" : (curvipInfo.Koubeibi.Value.ToString("0.00"))),
                        Remark = "卡号为" + model.CardNum + "办卡，作为3级推荐人获得返利！",
                        Vipkahao = curvipInfo.CardNum,
                        Vipname = curvipInfo.VipName,
                        Vipphone = curvipInfo.VipMobile
                    });
                    list.Add(sqlupdate);
                    list.Add(sqlins);
                }
            }
            return list;
        }

        /// <summary>
        /// Local variant used by btnOk_Click. Referrers are loaded by ID from Tuijianman1,
        /// Tuijianman2 and Tuijianman3 through dalvip.GetModel, and nothing is sent remotely. Each
        /// level is handled on its own, so a missing or 退卡 level-two member skips only that level
        /// and level three is still tried.
        /// </summary>
        public List<string> GetFankoubeibiSqlSanKe(MRMFMDL.VipInfo model)
        {
            if (model.Tuijianman1 == null || model.Tuijianman1 == 0)
            {
                return null;
            }

            var daoFanli = new MRMFDAL.FanliSet();
            DataTable dt = daoFanli.GetList("").Tables[0];
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            // Example: FactMoney 500 with BanCard1 10, BanCard2 5 and BanCard3 0 gives 50.00 to
            // level one and 25.00 to level two, and skips level three.
            decimal usemoney = model.FactMoney.Value;
            if (usemoney <= 0)
                return null;

            var modelFanli = daoFanli.DataRowToModel(dt.Rows[0]);
            if (modelFanli == null)
            {
                return null;
            }
            // Returns null only when all three percentages are null or 0. One usable level is
            // enough to continue.
            if ((modelFanli.BanCard1 == null || modelFanli.BanCard1 == 0) && (modelFanli.BanCard2 == null || modelFanli.BanCard2 == 0) && (modelFanli.BanCard3 == null || modelFanli.BanCard3 == 0))
            {
                return null;
            }
            var daokoubeibijilv = new MRMFDAL.Vipkoubeibijilv();
            List<string> list = new List<string>();
            if (modelFanli.BanCard1 != null && modelFanli.BanCard1 > 0)//成功办卡者百分比返利值（指一级推荐人）
            {
                MRMFMDL.VipInfo curvipInfo = null;

                // GetValueOrDefault turns a null ID into 0. Whatever GetModel returns for that ID
                // decides whether the level is credited.
                curvipInfo = dalvip.GetModel(model.Tuijianman1.GetValueOrDefault());
                if (curvipInfo != null && curvipInfo.IsLoss != "退卡")
                {
                    decimal copyKbb = usemoney * modelFanli.BanCard1.Value / 100;
                    decimal copyKbbstr = decimal.Parse(copyKbb.ToString("0.00"));
                    decimal copycurkoubei = 0;
                    if (curvipInfo.Koubeibi == null)
                        copycurkoubei = copyKbbstr;
                    else
                        copycurkoubei = curvipInfo.Koubeibi.Value + copyKbbstr;
                    string sqlupdate = "update VipInfo set Koubeibi =" + copycurkoubei.ToString() + " where CardNum ='" + SqlText(curvipInfo.CardNum) + "'";
                    string sqlins = daokoubeibijilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv()
                    {
                        CreateTime = DateTime.Now,
                        JiaoyiType = "办卡",
                        Koubeibi = copyKbbstr.ToString("0.00"),
                        Koubeibihou = copycurkoubei.ToString("0.00"),
                        Koubeibiqian = (curvipInfo.Koubeibi == null ? "0" : (curvipInfo.Koubeibi.Value.ToString("0.00"))),
                        Remark = "卡号为" + model.CardNum + "办卡，作为1级推荐人获得返利！cs",
                        Vipkahao = curvipInfo.CardNum,
                        Vipname = curvipInfo.VipName,
                        Vipphone = curvipInfo.VipMobile
                    });
                    // Here the log insert comes before the balance update, the reverse of the
                    // order in GetFankoubeibiSql. Both statements of a level go into the same
                    // list, which the caller runs as one transaction.
                    list.Add(sqlins);
                    list.Add(sqlupdate);
                }
            }

            if (modelFanli.BanCard2 != null && modelFanli.BanCard2 > 0)//成功办卡者百分比返利值（指二级推荐人）
            {
                MRMFMDL.VipInfo curvipInfo = null;

                curvipInfo = dalvip.GetModel(model.Tuijianman2.GetValueOrDefault());
                if (curvipInfo != null && curvipInfo.IsLoss != "退卡")
                {
                    decimal copyKbb = usemoney * modelFanli.BanCard2.Value / 100;
                    decimal copyKbbstr = decimal.Parse(copyKbb.ToString("0.00"));
                    decimal copycurkoubei = 0;
                    if (curvipInfo.Koubeibi == null)
                        copycurkoubei = copyKbbstr;
                    else
                        copycurkoubei = curvipInfo.Koubeibi.Value + copyKbbstr;
                    string sqlupdate = "update VipInfo set Koubeibi =" + copycurkoubei.ToString() + " where CardNum='" + SqlText(curvipInfo.CardNum) + "'";
                    string sqlins = daokoubeibijilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv()
                    {
                        CreateTime = DateTime.Now,
                        JiaoyiType = "办卡",
                        Koubeibi = copyKbbstr.ToString("0.00"),
                        Koubeibihou = copycurkoubei.ToString("0.00"),
                        Koubeibiqian = (curvipInfo.Koubeibi == null ? "0" : (curvipInfo.Koubeibi.Value.ToString("0.00"))),
                        Remark = "卡号为" + model.CardNum + "办卡，作为2级推荐人获得返利！cs2",
                        Vipkahao = curvipInfo.CardNum,
                        Vipname = curvipInfo.VipName,
                        Vipphone = curvipInfo.VipMobile
                    });
                    list.Add(sqlins);
                    list.Add(sqlupdate);
                }
            }

            if (modelFanli.BanCard3 != null && modelFanli.BanCard3 > 0)//成功办卡者百分比返利值（指三级推荐人）
            {
                MRMFMDL.VipInfo curvipInfo = null;

                curvipInfo = dalvip.GetModel(model.Tuijianman3.GetValueOrDefault());
                if (curvipInfo != null && curvipInfo.IsLoss != "退卡")
                {
                    decimal copyKbb = usemoney * modelFanli.BanCard3.Value / 100;
                    decimal copyKbbstr = decimal.Parse(copyKbb.ToString("0.00"));
                    decimal copycurkoubei = 0;
                    if (curvipInfo.Koubeibi == null)
                    {
                        copycurkoubei = copyKbbstr;
                    }
                    else
                    {
                        copycurkoubei = curvipInfo.Koubeibi.Value + copyKbbstr;
                    }
                    string sqlupdate = "update VipInfo set Koubeibi =" + copycurkoubei.ToString() + " where CardNum='" + SqlText(curvipInfo.CardNum) + "'";
                    string sqlins = daokoubeibijilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv()
                    {
                        CreateTime = DateTime.Now,
                        JiaoyiType = "办卡",
                        Koubeibi = copyKbbstr.ToString("0.00"),
                        Koubeibihou = copycurkoubei.ToString("0.00"),
                        Koubeibiqian = (curvipInfo.Koubeibi == null ? "0" : (curvipInfo.Koubeibi.Value.ToString("0.00"))),
                        Remark = "卡号为" + model.CardNum + "办卡，作为3级推荐人获得返利！cs3",
                        Vipkahao = curvipInfo.CardNum,
                        Vipname = curvipInfo.VipName,
                        Vipphone = curvipInfo.VipMobile
                    });
                    list.Add(sqlins);
                    list.Add(sqlupdate);
                }
            }
            return list;
        }

        void ThreadRool(object sender, EventArgs e)
        {
        }
        /// <summary>
        ///办新卡的事件：
        ///1、数据信息验证；
        ///2、发短信按钮处理办新卡之后是否发送短信模板内容；
        ///3、判断会员信息状态；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A true result from Program.IsBack() ends the click silently, before any check or
            // change.
            if (Program.IsBack()) { return; }
            // At least one of the four pay checkboxes must be ticked: cash, the channel box,
            // voucher or other. Ticking one also moves the whole price into that box.
            if (!checkBox2.Checked && !checkBox3.Checked && !checkBox4.Checked && !checkBox5.Checked)
            {
                System.Windows.Forms.MessageBox.Show("请选择支付方式");
                return;
            }

            bool result = false;
            if (CheckData())
            {
                try
                {
                    // A card number counts as taken only when an existing row has it and is not
                    // marked 退卡, so the number of a returned card can be issued again.
                    DataSet st = dalvip.GetList("CardNum='" + SqlText(TxtCardNum.Text.Trim()) + "'  and IsLoss<>'退卡'");
                    if (st.Tables[0].Rows.Count > 0)
                    {
                        uf.ShowExclamation("该会员卡号信息已存在，请重新填写！");
                        TxtCardNum.Focus();
                        return;
                    }

                    // A non-zero card price with TxtCreate still at "0" is refused before the
                    // payment split is checked.
                    if (nudCreat.Value != 0)
                    {
                        if (TxtCreate.Text.Trim() == "0")
                        {
                            uf.ShowExclamation("实付金额不能为零 请重新输入！");
                            TxtCreate.Focus();
                            TxtCreate.SelectAll();
                            return;
                        }
                    }
                    string message = "";

                    // PanDaunMoney requires the four payment boxes to add up exactly to TxtCreate.
                    // On failure the cash box gets focus with its text selected.
                    bool bolpd = PanDaunMoney(out message);
                    if (!bolpd)
                    {
                        uf.ShowExclamation(message);
                        TxtFact.Focus();
                        TxtFact.SelectAll();
                        return;
                    }

                    // BindModel must run before the SMS text and the card write, because both read
                    // mdlvip.CardNum, CardTimes and CardMoney. Nothing is saved yet at this point.
                    BindModel();

                    List<MRMFMDL.VipInfo> listvip = new List<MRMFMDL.VipInfo>();
                    listvip.Add(mdlvip);
                    // Confirmation dialog showing the amounts as typed. Any result other than OK
                    // abandons the issue with nothing saved and the SMS setting not stored.
                    Frm_Add.Frm_Tip_CreateCard tip_car = new Frm_Add.Frm_Tip_CreateCard();
                    SomeClass.Tip_CreateCard my_tip = new SomeClass.Tip_CreateCard();
                    my_tip.textTip = "办卡确定";
                    my_tip.vipName = cmbName.Text.Trim();
                    my_tip.vipCardid = TxtCardNum.Text;
                    my_tip.fuwu = CmbDeduct.Text;
                    my_tip.chongZhi = nudCreat.Text;
                    my_tip.xianJin = TxtFact.Text;
                    my_tip.weiXin = 0.ToString(); my_tip.zhiFuBao = 0.ToString(); my_tip.yinLian = 0.ToString();
                    // The channel amount goes into the field matching comboBox3; the two other
                    // channel fields stay "0".
                    if (comboBox3.SelectedIndex==0)
                    {
                        my_tip.weiXin = txtYinLian.Text;
                    }
                    else if (comboBox3.SelectedIndex == 1)
                    {
                        my_tip.zhiFuBao = txtYinLian.Text;
                    }
                    else
                    {
                        my_tip.yinLian = txtYinLian.Text;
                    }
                    my_tip.juanZhiFu = txtQuan.Text;
                    my_tip.shiShou = TxtCreate.Text;
                    my_tip.qiTa = txtQiTa.Text;
                    tip_car.Set_Data(my_tip);
                    DialogResult dr = tip_car.ShowDialog();
                    if (dr != DialogResult.OK) { return; }
                    string fankou = "";
                    // The SMS text is built before anything is saved, so an over-long message or a
                    // missing mobile can still cancel the issue. 计次卡 passes the use count in the
                    // amount slot, and other types pass CardMoney.
                    if (checkBox1.Checked)//发送短信
                    {
                        /// <summary>
                        /// 数据实体层的属性的赋值
                        ///判断发卡的类型 计次卡 or 现金卡
                        /// </summary>
                        bool ifduogejuzi = false;
                        if (cmbCardType.Text.Trim() == "计次卡")
                        {
                            //会员姓名，卡名（计次卡，储值卡），余额，卡号
                            fankou = dataDuanXin.GetDuanXinYangben(DuanxinType.办卡, (FaCardType)Enum.Parse(typeof(FaCardType), cmbCardType.Text.Trim()), cmbName.Text.Trim(), mdlvip.CardTimes.ToString(), mdlvip.CardNum, "", Comment.Phone
                                , "", "", mdlvip.VipName);
                        }
                        else
                        {
                            fankou = dataDuanXin.GetDuanXinYangben(DuanxinType.办卡, (FaCardType)Enum.Parse(typeof(FaCardType), cmbCardType.Text.Trim()), cmbName.Text.Trim(), mdlvip.CardMoney.ToString(), mdlvip.CardNum, "", Comment.Phone
                                  , "", "", mdlvip.VipName);
                        }
                        // The length limit depends on the sending mode: 70 characters for 手机卡+短信猫,
                        // 64 for the others. A 68-character message passes in the first mode but
                        // needs a confirmation in the others. The text is not shortened here.
                        if (GongGongData.Remark == "手机卡+短信猫")
                        {
                            if (fankou.Trim().Length > 70)
                            {
                                ifduogejuzi = true;
                            }
                        }
                        else
                        {
                            if (fankou.Trim().Length > 64)
                            {
                                ifduogejuzi = true;
                            }
                        }
                        if (ifduogejuzi)
                        {

                            DialogResult drr = System.Windows.Forms.MessageBox.Show("此短信过长，将分为两条发送给用户，\r\n 要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            if (drr == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }

                        }
                        // A mobile number is required only when the SMS box is ticked.
                        if (!(txtMobile.Text.Trim().Length > 0))
                        {
                            System.Windows.Forms.MessageBox.Show("请确认添加了手机号，才能发短信！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }


                    // The medium box is empty only after 储折卡 unlocked it with ZhiChiSPC true and
                    // the user left it blank.
                    if (string.IsNullOrEmpty(comboBox1.Text.Trim()))
                    {
                        MessageBox.Show("请选择发卡类型！");
                        return;
                    }

                    // Returns true at once for 磁条卡. A failed RF write stops the issue after the
                    // SMS prompts but before any database change.
                    bool iswrt = ShePinCardWrite();
                    if (!iswrt)
                    {
                        MessageBox.Show("发卡失败！");
                        return;
                    }
                    // Set again because ShePinCardWrite may have changed CardType to 射频卡 after
                    // BindModel ran.
                    mdlvip.KaType = CardType;
                    mdlvip.JiFen = 0;
                    // The chain moves down one level. The chosen member becomes level one (ID and
                    // card number), and its own levels one and two become levels two and three.
                    // Without a chosen member every level is 0 or empty, and the rebate SQL below
                    // returns null.
                    if (txtTuijianman.Text.Trim() != ""&&Tuijianman!=null)
                    {
                        mdlvip.Tuijianman1 = Tuijianman.ID;
                        mdlvip.Tuijianman2 = Tuijianman.Tuijianman1;
                        mdlvip.Tuijianman3 = Tuijianman.Tuijianman2;
                        mdlvip.Tuijianman4 = 0;
                        mdlvip.Tuijianmanremark = "";
                        mdlvip.Koubeibi =(decimal)0;
                        mdlvip.Tuijianmanyi = Tuijianman.CardNum;
                        mdlvip.Tuijianmaner = Tuijianman.Tuijianmanyi;
                        mdlvip.Tuijianmansan = Tuijianman.Tuijianmaner;
                        mdlvip.Tuijianmansi = "";
                    }
                    else
                    {
                        mdlvip.Tuijianman1 = 0;
                        mdlvip.Tuijianman2 = 0;
                        mdlvip.Tuijianman3 = 0;
                        mdlvip.Tuijianman4 = 0;
                        mdlvip.Tuijianmanremark = "";
                        mdlvip.Koubeibi =(decimal)0;
                        mdlvip.Tuijianmanyi = "";
                        mdlvip.Tuijianmaner = "";
                        mdlvip.Tuijianmansan ="";
                        mdlvip.Tuijianmansi = "";
                    }
                    int intrst = 0;
                    try
                    {
                        // In network mode the member and package rows are sent to Wangluobanka
                        // first. A false result shows its message and stops before the local save.
                        if (Comment.IsWangluoban)
                        {
                            string msgstr = string.Empty;
                            bool iswangluo化obool = wanghelper.Wangluobanka(mdlvip, listMdlvipTcSub, out msgstr);
                            if (!iswangluo化obool)
                            {
                                MessageBox.Show(msgstr);
                                return;
                            }
                            //绑定返利记录
                            List<string> koubeibiSqllist = this.GetFankoubeibiSqlSanKe(mdlvip);

                            intrst = DbHelperOleDb.ExecuteOleDbTran(koubeibiSqllist);
                        }

                        // Rebate statements built from the referrer IDs are run as one transaction
                        // before the member row is added.
                        List<string> fanliSqllist = this.GetFankoubeibiSqlSanKe(mdlvip);

                        intrst = DbHelperOleDb.ExecuteOleDbTran(fanliSqllist);

                    }
                    catch (Exception)
                    {
                        MessageBox.Show("网络异常,连接多次无响应,请检查网络连接！");
                        return;
                    }
                    // Shop name, road name and shop code come from the global Comment settings,
                    // not from the form.
                    mdlvip.Dianming = Comment.DianMing;
                    mdlvip.Luming = Comment.LuMing;
                    mdlvip.Dianma = Comment.DianDiama;
                    // Tuijianmanremark, set to empty above, ends up holding the payment channel
                    // text.
                    mdlvip.Tuijianmanremark = comboBox3.Text.Trim();
                    // A positive result from Add means the member was saved. The card type is then
                    // stored in the user settings, and Save also persists KaHaoGenSui.
                    if (dalvip.Add(mdlvip, listMdlvipTcSub,Comment.IsWangluoban) > 0)
                    {
                        string tr = cmbCardType.Text.Trim();
                        SeldeNiaPro.Properties.Settings.Default.cardtype = tr;
                        SeldeNiaPro.Properties.Settings.Default.Save();
                        // The SMS uses the text prepared before saving. Its log record starts as
                        // 网关发送 with the creator and time filled in.
                        if (checkBox1.Checked)
                        {
                            MRMFDAL.SendList daoSendList = new MRMFDAL.SendList();
                            MRMFMDL.SendList ss = new MRMFMDL.SendList();
                            ss.NoteContent = fankou;
                            ss.AccepterPhone = txtMobile.Text.Trim();
                            ss.Accepter = txtname.Text;
                            ss.FaSongWay = "网关发送";
                            ss.DuanXinLeiXing = "发卡";
                            ss.Creater = Frm_MainForm.LoginName;
                            ss.CreateTime = DateTime.Now;
                        
                            // In 联网方式(SX) mode the message is sent now and logged as 成功 or 失败 in
                            // SendList. In any other mode the text and the log record go to
                            // LianJie with FaSongWay set to 短信猫发送.
                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                DuanXinHelp helper = new DuanXinHelp();
                                bool ckstate = helper.DuanXinFaSong(txtMobile.Text.Trim(), fankou, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                                if (ckstate)
                                {
                                    ss.SendState = "成功";
                                }
                                else
                                {
                                    ss.SendState = "失败";
                                }
                                daoSendList.Add(ss);

                            }
                            else
                            {
                                ss.FaSongWay = "短信猫发送";
                                dataDuanXin.LianJie(txtMobile.Text.Trim(), fankou, ss);
                            }

                        }
                        // The commission update is queued on the thread pool with state 1 and not
                        // awaited, so the success message appears without waiting for it.
                        System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback((new EmpDeduct()).UpdateTCXX), 1);
                        uf.ShowExclamation("会员办卡成功！");
                        result = true;

                        // Printing is offered only when isPrint is 是. The print data is read back
                        // from the saved row, newest first.
                        if (isPrint.Trim() == "是")
                        {
                            System.Data.DataSet prdataSet = dalvip.GetForPrintCreate(" CardNum='" + SqlText(TxtCardNum.Text.Trim()) + "'  and IsLoss<>'退卡' order by VipInfo.CreateTime desc");
                            if (MessageBox.Show("是否打印当前信息？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                // A missing printer only shows a warning; the print code below
                                // still runs.
                                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count < 1)
                                {
                                    uf.ShowExclamation("您的计算机尚没有安装打印机！");
                                }
                                SeldeNiaPro.ReportFile.ReportPrint rpt = new SeldeNiaPro.ReportFile.ReportPrint();

                                // 计次卡 prints Report5 straight from the GetForPrintCreate rows.
                                if (cmbCardType.Text.Trim() == "计次卡")
                                {
                                    string filestr = @"ZhiJiePrint\Report5.rdlc";
                                    string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filestr);

                                    SeldeNiaPro.ZhiJiePrint.MiPrint printObj = new SeldeNiaPro.ZhiJiePrint.MiPrint();
                                    printObj.Height = 430;
                                    printObj.MiDataSetName = "DataSet1";
                                    printObj.Run(prdataSet.Tables[0], filestr);
                                }
                                else if (cmbCardType.Text.Trim() == "套餐卡")
                                {
                                    // 套餐卡 reloads its rows with Get4TT and sizes the page from the
                                    // row count: 12 cm plus 0.625 cm per row, rounded up, so 5
                                    // rows give 12 + ceil(3.125) = 16 cm. The print height is 450
                                    // plus 20 per row, so 550 for 5 rows.
                                    prdataSet = dalvip.Get4TT(" CardNum='" + SqlText(TxtCardNum.Text.Trim()) + "'  and IsLoss<>'退卡' order by VipInfo.CreateTime desc");
                                    int rptHeight = 0;
                                    rptHeight = (int)(12 + Math.Ceiling(prdataSet.Tables[0].Rows.Count * (0.625)));
                                    string filestr = @"ZhiJiePrint\Report3.rdlc";
                                    string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filestr);
                                    SeldeNiaPro.ZhiJiePrint.Comment.SetPageHeight(path, rptHeight.ToString() + "cm");
                                    SeldeNiaPro.ZhiJiePrint.MiPrint printObj = new SeldeNiaPro.ZhiJiePrint.MiPrint();
                                    printObj.Height = 450 + prdataSet.Tables[0].Rows.Count * 20;
                                    printObj.MiDataSetName = "DataSet4";
                                    printObj.Run(prdataSet.Tables[0], filestr);
                                }
                                else
                                {
                                    
                                    // Other types print Report1 from a single row of 19 labelled
                                    // text columns. These are filled from the first row that
                                    // GetForPrintCreate returns for this card number.
                                    System.Data.DataTable datatable = new System.Data.DataTable();
                                    datatable.Columns.Add("DataColumn1");
                                    datatable.Columns.Add("DataColumn2");
                                    datatable.Columns.Add("DataColumn3");
                                    datatable.Columns.Add("DataColumn4");
                                    datatable.Columns.Add("DataColumn5");
                                    datatable.Columns.Add("DataColumn6");
                                    datatable.Columns.Add("DataColumn7");
                                    datatable.Columns.Add("DataColumn8");
                                    datatable.Columns.Add("DataColumn9");
                                    datatable.Columns.Add("DataColumn10");
                                    datatable.Columns.Add("DataColumn11");
                                    datatable.Columns.Add("DataColumn12");
                                    datatable.Columns.Add("DataColumn13");
                                    datatable.Columns.Add("DataColumn14");
                                    datatable.Columns.Add("DataColumn15");
                                    datatable.Columns.Add("DataColumn16");
                                    datatable.Columns.Add("DataColumn17");
                                    datatable.Columns.Add("DataColumn18");
                                    datatable.Columns.Add("DataColumn19");

                                    SeldeNiaPro.ZhiJiePrint.MiPrint printObj = new SeldeNiaPro.ZhiJiePrint.MiPrint();
                                    System.Data.DataTable dtable = dalvip.GetForPrintCreate(" CardNum='" + SqlText(TxtCardNum.Text.Trim()) + "'  and IsLoss<>'退卡' order by VipInfo.CreateTime desc").Tables[0];
                                    object[] obtemp = dtable.Rows[0].ItemArray;
                                    System.Data.DataRow dataRow = datatable.NewRow();
                                    dataRow[0] = dtable.Rows[0]["ShopName"].ToString();
                                    dataRow[1] = "发卡票单";
                                    dataRow[2] = ("会员卡号：" + dtable.Rows[0]["CardNum"].ToString());
                                    dataRow[3] = ("会员姓名：" + dtable.Rows[0]["VipName"].ToString());
                                    dataRow[4] = ("会员电话：" + dtable.Rows[0]["VipMobile"].ToString());
                                    dataRow[5] = ("会员卡类：" + dtable.Rows[0]["CardType"].ToString());
                                    dataRow[6] = ("会员卡名：" + dtable.Rows[0]["CardName"].ToString());
                                    dataRow[7] = ("办卡金额：" + dtable.Rows[0]["CreateMoney"].ToString());
                                    dataRow[8] = ("卡内金额：" + dtable.Rows[0]["CardMoney"].ToString());
                                    dataRow[9] = ("办卡时间：" + dtable.Rows[0]["CreateTime"].ToString());
                                    dataRow[10] = ("现金付款：" + dtable.Rows[0]["XianJinMoney"].ToString());
                                    dataRow[11] = ("银联付款：" + dtable.Rows[0]["YinLianMoney"].ToString());
                                    dataRow[12] = ("券 付 款：" + dtable.Rows[0]["QuanMoney"].ToString());
                                    dataRow[13] = ("其它付款：" + dtable.Rows[0]["QiTaMoney"].ToString());
                                    dataRow[14] = ("操作人员：" + dtable.Rows[0]["CreateName"].ToString());
                                    dataRow[15] = ("操作时间：" + dtable.Rows[0]["CreateTime"].ToString());
                                    dataRow[16] = ("店内电话：" + dtable.Rows[0]["ShopTel"].ToString());
                                    dataRow[17] = ("店内地址：" + dtable.Rows[0]["ShopAddress"].ToString());
                                    dataRow[18] = ("顾客须知：" + dtable.Rows[0]["CustomerInfo"].ToString());

                                    datatable.Rows.Add(dataRow);
                                    printObj.Height = 500;
                                    printObj.MiDataSetName = "DataSet1";
                                    printObj.Run(datatable, @"ZhiJiePrint\Report1.rdlc");
                                }
                                txtname.Focus();
                                txtname.Select();
                            }
                        }

                        // When cbfuka is ticked the member details stay on the form and the type
                        // moves on: 套餐卡 goes to 储折卡, and 储折卡 or 赠款卡 goes to 计次卡. The card number
                        // gets _1 appended, so A100 becomes A100_1 for the follow-on card. Setting
                        // the type text fires cmbCardType_SelectedIndexChanged, which reloads the
                        // names and shows cbfuka only for types that allow another step.
                        if (cmbCardType.Text == "套餐卡" && cbfuka.Checked)
                        {
                            cmbCardType.Text = "储折卡";
                            cmbName.Text = null;
                            TxtCardNum.Text = TxtCardNum.Text + "_1";
                        }
                        else if (cmbCardType.Text == "储折卡" && cbfuka.Checked)
                        {
                            cmbCardType.Text = "计次卡";
                            cmbName.Text = null;
                            TxtCardNum.Text = TxtCardNum.Text + "_1";
                        }
                        else if (cmbCardType.Text == "赠款卡" && cbfuka.Checked)
                        {
                            cmbCardType.Text = "计次卡";
                            cmbName.Text = null;
                            TxtCardNum.Text = TxtCardNum.Text + "_1";
                        }
                        else
                        {
                            // Otherwise the form is cleared for a new member and the next
                            // sequential number is proposed when 加一 is configured.
                            ClearUI();
                            ClearInfo();
                            KaHaojiayi();
                        }
                    }
                }
                catch (Exception ex)
                {
                    uf.ShowExclamation(ex.ToString());
                }
            }
            // Reached when CheckData fails, when an exception was caught, or after the save
            // attempt; the early returns above skip it. The SMS checkbox state is stored in the 发卡
            // setting and in FaKaState.
            if (checkBox1.Checked)
            {
                GongGongData.SaveAppSettingConfig("发卡", "1");
            }
            else
            {
                GongGongData.SaveAppSettingConfig("发卡", "0");
            }
            GongGongData.FaKaState = checkBox1.Checked;
            if (result)
            {

             // After a successful issue, when weixintuisongtixing is 1 or tantuisong is not "0",
             // the store's WxPush flag is fetched using the Source of the first BackupData row.
             // Frm_Jz_Wc is shown unless that store exists with WxPush 1, and it is also shown
             // when BackupData is empty.
             string wei= System.Configuration.ConfigurationManager.AppSettings["weixintuisongtixing"].ToString();
             if (wei == "1" || SeldeNiaPro.Properties.Settings.Default.tantuisong != "0")
             {
                 string sourcename = "";
                 DataTable dttue = MRMFDB.DbHelperOleDb.Query("select * from BackupData").Tables[0];
                 if (dttue.Rows.Count > 0)
                 {
                     sourcename = dttue.Rows[0]["Source"].ToString();
                     using (var client = new SeldeNiaPro.BackUpService.BackUpClient())
                     {
                         SeldeNiaPro.BackUpService.TB_Store store = client.GetStore(SeldeNiaPro.Properties.Settings.Default.Code, SeldeNiaPro.Properties.Settings.Default.BFPwd, sourcename);
                         if (store != null)
                         {
                             if (store.WxPush == 1)
                             {

                             }
                             else
                             {
                                 SeldeNiaPro.Frm_Jz_Wc jz = new SeldeNiaPro.Frm_Jz_Wc();
                                 jz.ShowDialog();
                             }
                         }
                         else
                         {
                             SeldeNiaPro.Frm_Jz_Wc jz = new SeldeNiaPro.Frm_Jz_Wc();
                             jz.ShowDialog();
                         }
                     }
                 }
                 else
                 {
                     SeldeNiaPro.Frm_Jz_Wc jz = new SeldeNiaPro.Frm_Jz_Wc();
                     jz.ShowDialog();
                 }
             }
            }
        }

        /// <summary>
        /// Resets payment, package, plate number, referrer and pay checkboxes; ClearInfo handles
        /// the member fields. Emptying an amount box fires its TextChanged handler, which puts "0"
        /// back, and TxtCreate then copies its 0 into TxtFact.
        /// </summary>
        void ClearUI()
        {
            TxtCreate.Text = "";
            TxtFact.Text = "";
            txtYinLian.Text = "";
            txtQuan.Text = "";
            txtQiTa.Text = "";
            listMdlvipTcSub.Clear();
            txtchepaihao.Text = "";

            txtTuijianman.Text = "";
            Tuijianman = null;

            checkBox2.Checked = false;
            checkBox3.Checked = false;
            checkBox4.Checked = false;
            checkBox5.Checked = false;

        }
        /// <summary>
        /// 获取了IC卡的硬件设备连接如果连接就文件卡片并且将部分信息绑定到新建的蓝色底单信息页面上面
        /// </summary>
        /// <returns></returns>
        bool ShePinCardWrite()
        {
            //如果发磁条卡则直接返回；
            //选择射频卡，首先判断是否有设置硬件密码器，然后判断iC卡的操作
            if (comboBox1.Text == "磁条卡")
            {
                return true;
            }
            else
            {

                // For an RF card the shop code must be set. If the card already holds a number and
                // a type, the user is asked before it is overwritten. Shop code, number, type code
                // and balance are written, the card is read back, and success requires the balance
                // read back to equal mdlvip.CardMoney.
                if (string.IsNullOrEmpty(Comment.DianDiama))
                {
                    System.Windows.Forms.MessageBox.Show("请在基本设置中添加本店代码！");
                    return false;
                }
                DcCardfei dc = new DcCardfei();
                dc.ReadPwdWriteCardPwd3();
                SeldeNiaPro.ShePinCardModal spc = new ShePinCardModal();
                dc.InitIC();
                dc.ReadCard(out spc);
                //判断卡片是否已发行卡
                if (!string.IsNullOrEmpty(spc.CardNums) && !string.IsNullOrEmpty(spc.CardType))
                {
                    if (System.Windows.Forms.MessageBox.Show("此卡已发行过，要重新发卡吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        dc.ExitIC();
                        return false;
                    }
                }
                // Type codes written to the card are 计次卡 0, 储折卡 1, 赠款卡 2, 积分卡 3 and 套餐卡 4. Any
                // other text leaves the code empty.
                string cartype = cmbCardType.Text.Trim();
                string modcartype = String.Empty;
                switch (cartype)
                {
                    case "计次卡":
                        modcartype = "0";
                        break;
                    case "储折卡":
                        modcartype = "1";
                        break;
                    case "赠款卡":
                        modcartype = "2";
                        break;
                    case "积分卡":
                        modcartype = "3";
                        break;
                    case "套餐卡":
                        modcartype = "4";
                        break;
                    default:
                        break;
                }
                // The values come from mdlvip, so BindModel must have run first; btnOk_Click keeps
                // that order.
                spc.CardMoney = mdlvip.CardMoney.ToString();
                spc.CardName = mdlvip.CardName;
                spc.CardNums = mdlvip.CardNum;
                spc.CardType = modcartype;
                spc.DianDaiMa = Comment.DianDiama;
                spc.DianMing = Comment.DianMing;
                spc.LuMing = "";
                dc.WriteCard_Diama_KaHao(spc);
                dc.WriteCard4Money(mdlvip.CardMoney.ToString());
                dc.ReadCard(out spc);
                // The comparison is on text, so the value read back must format exactly like
                // mdlvip.CardMoney.ToString().
                if (spc.CardMoney == mdlvip.CardMoney.ToString())
                {
                    CardType = "射频卡";
                    dc.ExitIC();
                    return true;
                }
                else
                {
                    dc.ExitIC();
                    return false;
                }
            }
        }

        /// <summary>
        /// 检查金额问题：
        /// 实付金额对应的应付金额，应该是各种付款方式加起来的金额
        /// </summary>
        /// <returns></returns>
        bool PanDaunMoney(out string message)
        {
            // decimal.Parse throws on text that is not a number, and on an empty 欠款 box, which has
            // no handler to put 0 back. btnOk_Click's outer catch shows such an exception.
            decimal xiajin = decimal.Parse(TxtFact.Text.Trim());
            decimal yinlian = decimal.Parse(txtYinLian.Text.Trim());
            decimal juan = decimal.Parse(txtQuan.Text.Trim());
            decimal qita = decimal.Parse(txtQiTa.Text.Trim());
            decimal shoukuan = decimal.Parse(TxtCreate.Text.Trim());
            decimal Qiankoun = decimal.Parse(txtQianK.Text.Trim());


            // Example: a price of 200 paid as cash 150 plus channel 50 passes. Cash 150 alone
            // gives 付款金额不足. A total of 250 gives the over-payment message.
            if (shoukuan > (xiajin + yinlian + juan + qita))
            {
                message = "付款金额不足！";
                return false;
            }
            else if (shoukuan < (xiajin + yinlian + juan + qita))
            {
                message = "付款金额大于实付金额！";
                return false;
            }
            else
            {
                message = "ok!";
                return true;
            }
        }

     
        /// <summary>
        /// 检查：检查卡名，检查卡号
        /// </summary>
        /// <returns></returns>
        bool CheckData()
        {
            // Only the card name and the card number are required. The placeholder text 卡号默认跟随会员电话
            // counts as an empty number.
            if (cmbName.Text.Trim() == "" || cmbName.Text.Trim() == null)
            {
                uf.ShowExclamation("请选择会员卡名！");
                cmbName.Focus();
                return false;
            }
            if (TxtCardNum.Text.Trim() == "" || TxtCardNum.Text.Trim() == null || TxtCardNum.Text.Trim().Contains("卡号默认跟随会员电话"))
            {
                uf.ShowExclamation("请填写会员卡号！");
                TxtCardNum.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 获取了mdlvip的实体属性
        /// </summary>
        void BindModel()
        {
            //生日提示：农历和阳历
            mdlvip.BirthNote = cmbBirthNote.Text.Trim();
            // The price is parsed from the NumericUpDown's text, while ShouldMoney further down
            // uses the same text without trimming.
            mdlvip.CreateMoney = decimal.Parse(nudCreat.Text.Trim());
          
                try
                {
                    // A grant counts only for 赠款卡. Text in ZKnudgrant that cannot be parsed counts
                    // as 0 instead of stopping the issue.
                    if (cmbCardType.Text.Trim() == "赠款卡")
                    {
                        grantmoney = decimal.Parse(ZKnudgrant.Text.Trim());
                    }
                    else
                    {
                        grantmoney = 0;
                    }
                }
                catch
                {
                    grantmoney = 0;
                }


                // Example: a 赠款卡 with price 500 and grant 100 stores CardMoney 600. 计次卡, 积分卡 and
                // 套餐卡 store 0, so only 储折卡 and 赠款卡 carry a balance.
                mdlvip.CardMoney = mdlvip.CreateMoney + grantmoney;
                if (cmbCardType.Text.Trim() == "计次卡" || cmbCardType.Text.Trim() == "积分卡" || cmbCardType.Text.Trim() == "套餐卡")
                {
                    mdlvip.CardMoney = 0;
                }
         
                // The use count is parsed for every type, so text in nudJCUse that is not a number
                // throws even for cards that then store 0.
                mdlvip.CardTimes = decimal.Parse(nudJCUse.Text.Trim());
                if (cmbCardType.Text.Trim() != "计次卡")
                {
                    mdlvip.CardTimes = 0;
                }

            

            //卡名、卡号、密码、车牌号（备注）、卡类型、创建人与创建时间
            mdlvip.CardName = cmbName.Text;
            mdlvip.CardNum = TxtCardNum.Text.Trim();
            mdlvip.CardPwd = TxtPwd.Text.Trim();
            mdlvip.Remark = txtchepaihao.Text.ToUpper().Trim();
            mdlvip.CardType = cmbCardType.Text;
            mdlvip.CreateID = Frm_MainForm.LoginID;
            mdlvip.CreateName = Frm_MainForm.LoginName;
            mdlvip.CreateTime = DateTime.Now;
            mdlvip.ZhuanS = cmbYG.Text;//专属
            mdlvip.KaType = CardType;
            mdlvip.DeductEmp = GetECode;
            mdlvip.DeductScale = GetDeductScale;
            mdlvip.DeductName = GetCmbDeduct;
            // FactMoney is taken from TxtCreate, the amount due. The split per payment channel is
            // stored separately below from the four payment boxes.
            mdlvip.FactMoney = decimal.Parse(TxtCreate.Text.Trim());
            mdlvip.ShouldMoney = decimal.Parse(nudCreat.Text);
            //会员生日
            mdlvip.VipBirth = dtpBirth.Text.Trim();
            // VipCode is VIP0000 followed by whatever GetMaxID returns, with no padding: 41 gives
            // VIP000041 and 1234 gives VIP00001234.
            string maxID = DbHelperOleDb.GetMaxID("ID", "VipInfo").ToString();

            //会员代号、手机、姓名、拼音、备注
            mdlvip.VipCode = "VIP0000" + maxID;

            mdlvip.VipMobile = txtMobile.Text.Trim();
            mdlvip.VipName = txtname.Text.Trim();
            mdlvip.VipSpell = uf.ChineseCap(txtname.Text.Trim());
            mdlvip.VipNote = txtNote.Text.Trim();

            /// <summary>
            /// 赠款卡赠送的价格属性的添加
            /// IsEnable 显示状态 激活会员
            /// </summary>
            mdlvip.CardGrant = grantmoney;
            mdlvip.IsEnable = "是";

            mdlvip.YinLianMoney = decimal.Parse(txtYinLian.Text.Trim());
            mdlvip.QuanMoney = decimal.Parse(txtQuan.Text.Trim());
            mdlvip.QiTaMoney = decimal.Parse(txtQiTa.Text.Trim());
            mdlvip.XianJinMoney = decimal.Parse(TxtFact.Text.Trim());
            mdlvip.Sex = comboBox2.Text.Trim();
            mdlvip.QianK = decimal.Parse(txtQianK.Text.Trim());

            // QiYyxq records the checkbox. Daoqsj is set only while the picker is enabled, which
            // follows ckYXQ.
            mdlvip.QiYyxq = ckYXQ.Checked ? 1 : 0;
            if (youxiaoqi.Enabled)
            {
                mdlvip.Daoqsj = youxiaoqi.Value;
            }

            //办卡提成
            if (!string.IsNullOrEmpty(lblDeduct.Text.Trim()))
            {
                // lblDeduct holds value,method as joined in cmbName_SelectedIndexChanged. Method 1
                // is a percentage of TxtCreate, so 10,1 on a 300 payment gives 30; any other
                // method is a fixed amount, so 20,0 gives 20. Text without exactly one comma is
                // parsed whole, such as the initial 0.
                string[] tempstr = lblDeduct.Text.Trim().Split(',');
                if (tempstr.Length == 2)
                {
                    if (tempstr[1] == "1")//比例提成
                    {

                        mdlvip.Deductmoney = decimal.Parse(TxtCreate.Text.Trim()) * decimal.Parse(tempstr[0]) / 100;
                    }
                    else//金额提成
                    {
                        mdlvip.Deductmoney = decimal.Parse(tempstr[0]);
                    }
                }
                else
                {
                    mdlvip.Deductmoney = decimal.Parse(lblDeduct.Text.Trim());
                }
            }
            else
            {
                mdlvip.Deductmoney = 0;
            }


            // For 赠款卡, TotalGrant becomes the model's current TotalGrant plus the grant box value.
            // Other types set it to 0.
            if (cmbCardType.Text == "赠款卡")
            {
                mdlvip.TotalGrant = decimal.Add(decimal.Parse(mdlvip.TotalGrant.ToString().Trim()), decimal.Parse(ZKnudgrant.Text.Trim()));
            }
            else
            {
                mdlvip.TotalGrant = 0;
            }

            if (cmbIsshow.Text.Trim() == "消费弹出备注")
            {
                mdlvip.IsShow = "是";
            }
            else if (cmbIsshow.Text.Trim() == "消费不显备注")
            {
                mdlvip.IsShow = "否";
            }
            //套餐卡的服务/商品明细
            if (cmbCardType.Text == "套餐卡" && cbxItems.Items.Count > 0)
            {
                listMdlvipTcSub.Clear();
                foreach (DataRow dr in ((DataTable)cbxItems.DataSource).Rows)
                {
                    var modelTcSub = new MRMFMDL.VipTcSub();
                    modelTcSub.PackageNum = int.Parse(dr["PackageNum"].ToString());
                    modelTcSub.VipCode = this.mdlvip.VipCode;
                    modelTcSub.ItemsCode = dr["ItemsCode"].ToString();
                    modelTcSub.ItemsName = dr["ItemsName"].ToString();
                    modelTcSub.Times = int.Parse(dr["UseTimes"].ToString());
                    modelTcSub.ValidTime = DateTime.Now.AddDays(double.Parse(dr["ValidTime"].ToString()));
                    modelTcSub.ItemsNote = dr["ItemsNote"].ToString();
                    listMdlvipTcSub.Add(modelTcSub);
                }
            }
            else
            {
                listMdlvipTcSub.Clear();
            }
        }

        /// <summary>
        /// 清空界面信息
        /// </summary>
        private void ClearInfo()
        {
            // Clears the member fields and restores the price and use count from the last selected
            // card, so the same card can be issued again. It also empties the shared ComLib
            // selections that the commission picker fills.
            TxtCardNum.Text = "";
            TxtFact.Text = "";
            lblRemain.Visible = false;
            txtMobile.Text = "";
            txtname.Text = "";
            TxtPwd.Text = "";

            cmbBirthNote.Text = "";
            // A single-space format shows the date blank again until the next CloseUp, so an
            // untouched picker saves an empty birthday.
            dtpBirth.CustomFormat = " ";
            dtpBirth.Text = "";
            cmbBirthNote.Text = "";
            txtNote.Text = "";
            cmbIsshow.Text = "消费不显备注";
            nudJCUse.Text = times.ToString();
            nudCreat.Value = createMoney;
            TxtCreate.Text = nudCreat.Value.ToString();
            CmbDeduct.Text = "";
            ComLib.select = "";
            ComLib.GetCode = "";
            ComLib.InputProport = "";
            ComLib.Otherselect = "";
        }
        /// <summary>
        /// 会员办卡的取消事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 会员的生日改变事件，如果不修改会员生日的事件后表现出来的日期格式是空格。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpBirth_CloseUp(object sender, EventArgs e)
        {
            // The picker starts with CustomFormat " " and shows blank. Only after the dropdown
            // closes does it show yyyy-MM-dd, and BindModel saves dtpBirth.Text, so an untouched
            // picker saves an empty birthday.
            dtpBirth.Format = DateTimePickerFormat.Custom;
            dtpBirth.CustomFormat = "yyyy-MM-dd";
        }
        /// <summary>
        /// 切换会员类型：显示对应的面板，并加载该类型的卡名列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every type change first relocks the medium box on 磁条卡 and hides cbfuka. Each branch
            // then shows what its type needs: discount panel for 储折卡, 赠款卡 and 套餐卡, score panel for
            // 积分卡, grant box for 赠款卡, item list for 套餐卡.
            DataSet dss = new DataSet();
            comboBox1.Enabled = false;
            comboBox1.Text = "磁条卡";
            cbfuka.Visible = false;
            if ("储折卡" == cmbCardType.Text)
            {
                dss = daldisc.GetList("");
                lblgrant.Visible = false;
                ZKnudgrant.Visible = false;
                pnlScore.Visible = false;
                pnlcomm.Visible = true;
                cbxItems.Visible = false;
                cbfuka.Visible = true;
                cbfuka.Text = "生成副卡（储折卡-计次卡）";
            }
            if ("计次卡" == cmbCardType.Text)
            {
                lblgrant.Visible = false;
                ZKnudgrant.Visible = false;
                pnlScore.Visible = false;
                pnlcomm.Visible = false;
                cbxItems.Visible = false;
                dss = daltimes.GetList("");

            }
            if ("积分卡" == cmbCardType.Text)
            {
                lblgrant.Visible = false;
                ZKnudgrant.Visible = false;
                pnlScore.Visible = true;
                pnlcomm.Visible = false;
                cbxItems.Visible = false;
                dss = dalinter.GetList("");
            }
            if ("赠款卡" == cmbCardType.Text)
            {
                lblgrant.Visible = true;
                ZKnudgrant.Visible = true;
                pnlScore.Visible = false;
                pnlcomm.Visible = true;
                cbxItems.Visible = false;
                dss = dalgrant.GetList("");
                cbfuka.Visible = true;
                cbfuka.Text = "生成副卡（赠款卡-计次卡）";
            }
            if ("套餐卡" == cmbCardType.Text)
            {
                dss = dalpkgc.GetList("");
                lblgrant.Visible = false;
                ZKnudgrant.Visible = false;
                pnlScore.Visible = false;
                pnlcomm.Visible = true;
                cbxItems.Visible = true;
                cbfuka.Visible = true;
                cbfuka.Text = "生成副卡（套餐储折卡）";
            }
            // Binding a non-empty table selects its first name, which loads that card's price and
            // rates through cmbName_SelectedIndexChanged. With no card names the price is set to 0
            // and the list is cleared.
            if (dss.Tables[0].Rows.Count > 0)
            {
                cmbName.DisplayMember = "CardName";
                cmbName.ValueMember = "CardName";
                cmbName.DataSource = dss.Tables[0];
            }
            else
            {
                nudCreat.Value = 0;
                cmbName.DataSource = null;
            }


            txtname.Focus();
            // Only 储折卡 can use the configured medium choice, and only when ZhiChiSPC is true. The
            // box is blanked so the user has to pick, which btnOk_Click enforces.
            if ("储折卡" == cmbCardType.Text.Trim() && ZhiChiSPC)
            {
                comboBox1.Text = "";
                comboBox1.Enabled = true;
            }
        }
        //cmbName选中时触发的事件
        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
            DataSet dss = new DataSet();
            #region 储折卡

            // Each type branch reads its card row by CardName and copies price, rates and
            // commission into the form, resetting the fields its type does not use. When no row
            // matches, createMoney and the controls keep what the previous selection left.
            if ("储折卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                times = 0;
                dss = daldisc.GetList("CardName='" + SqlText(cmbName.Text.Trim()) + "'");
                if (dss.Tables[0].Rows.Count > 0)
                {
                    createMoney = decimal.Parse(dss.Tables[0].Rows[0]["CreateMoney"].ToString());
                    TxtCreate.Text = nudCreat.Text.ToString();
                    TxtFact.Text = TxtCreate.Text.Trim();
                    nudGoods.Text = dss.Tables[0].Rows[0]["GoodsRebate"].ToString();
                    nudServer.Text = dss.Tables[0].Rows[0]["ServeRebate"].ToString();
                    // The commission value and its method code TiCjsfs are joined with a comma;
                    // BindModel splits them again. Each type reads its commission from its own
                    // column: CZDeduct, jfDeduct, zkDeduct, jcDeduct or BcDeduct.
                    lblDeduct.Text = dss.Tables[0].Rows[0]["CZDeduct"].ToString() + "," + dss.Tables[0].Rows[0]["TiCjsfs"].ToString();
                    lblMeiRongZK.Text = dss.Tables[0].Rows[0]["MeiRongRebate"].ToString();
                    lblQiTaZK.Text = dss.Tables[0].Rows[0]["QiTaRebate"].ToString();
                    lblDingJiaZK.Text = dss.Tables[0].Rows[0]["DingJiaRebate"].ToString();
                    lblTangRanZK.Text = dss.Tables[0].Rows[0]["TangRanRebate"].ToString();
                }
            }
            #endregion
            #region 积分卡
            if ("积分卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                times = 0;
                CardMoney = 0;
                dss = dalinter.GetList("CardName='" + SqlText(cmbName.Text.Trim()) + "'");
                if (dss.Tables[0].Rows.Count > 0)
                {
                    createMoney = decimal.Parse(dss.Tables[0].Rows[0]["CreateMoney"].ToString());
                    JFnudgoodsmoney.Text = dss.Tables[0].Rows[0]["GoodsMoney"].ToString();
                    JFnudgoodsjf.Text = dss.Tables[0].Rows[0]["GoodsIntegral"].ToString();
                    JFnudsermoney.Text = dss.Tables[0].Rows[0]["ServeMoney"].ToString();
                    JFnudserjf.Text = dss.Tables[0].Rows[0]["ServeIntegral"].ToString();
                    lblDeduct.Text = dss.Tables[0].Rows[0]["jfDeduct"].ToString() + "," + dss.Tables[0].Rows[0]["TiCjsfs"].ToString(); ;
                }
            }

            #endregion
            #region 赠款卡

            if ("赠款卡" == cmbCardType.Text.Trim())
            {
                times = 0;
                dss = dalgrant.GetList("CardName='" + SqlText(cmbName.Text.Trim()) + "'");
                if (dss.Tables[0].Rows.Count > 0)
                {
                    ZKnudgrant.Text = dss.Tables[0].Rows[0]["GrantMoney"].ToString();
                    grantmoney = decimal.Parse(ZKnudgrant.Text.Trim());
                    createMoney = decimal.Parse(dss.Tables[0].Rows[0]["CreateMoney"].ToString());
                    nudGoods.Text = dss.Tables[0].Rows[0]["GoodsRebate"].ToString();
                    nudServer.Text = dss.Tables[0].Rows[0]["ServeRebate"].ToString();
                    lblDeduct.Text = dss.Tables[0].Rows[0]["zkDeduct"].ToString() + "," + dss.Tables[0].Rows[0]["TiCjsfs"].ToString(); ;
                    lblMeiRongZK.Text = dss.Tables[0].Rows[0]["MeiRongRebate"].ToString();
                    lblQiTaZK.Text = dss.Tables[0].Rows[0]["QiTaRebate"].ToString();
                    lblDingJiaZK.Text = dss.Tables[0].Rows[0]["DingJiaRebate"].ToString();
                    lblTangRanZK.Text = dss.Tables[0].Rows[0]["TangRanRebate"].ToString();
                }
            }
            #endregion
            #region 计次卡

            if ("计次卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                CardMoney = 0;

                // 计次卡 also fills the use count and the service description, and it keeps times in
                // step with nudJCUse so ClearInfo can restore it.
                DataSet dsss = daltimes.GetList("CardName='" + SqlText(cmbName.Text.Trim()) + "'");
                if (dsss.Tables[0].Rows.Count > 0)
                {
                    createMoney = decimal.Parse(dsss.Tables[0].Rows[0]["CreateMoney"].ToString());
                    times = int.Parse(dsss.Tables[0].Rows[0]["UseTimes"].ToString());
                    txtServe.Text = dsss.Tables[0].Rows[0]["ServeInfo"].ToString();
                    nudJCUse.Text = dsss.Tables[0].Rows[0]["UseTimes"].ToString();
                    lblDeduct.Text = dsss.Tables[0].Rows[0]["jcDeduct"].ToString() + "," + dsss.Tables[0].Rows[0]["TiCjsfs"].ToString(); ;
                }
            }
            #endregion
            #region 套餐卡

            if ("套餐卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                times = 0;
                dss = dalpkgc.GetList("CardName='" + SqlText(cmbName.Text.Trim()) + "'");
                if (dss.Tables[0].Rows.Count > 0)
                {
                    createMoney = decimal.Parse(dss.Tables[0].Rows[0]["CreateMoney"].ToString());
                    TxtCreate.Text = nudCreat.Text.ToString();
                    TxtFact.Text = TxtCreate.Text.Trim();
                    nudGoods.Text = dss.Tables[0].Rows[0]["GoodsRebate"].ToString();
                    nudServer.Text = dss.Tables[0].Rows[0]["ServeRebate"].ToString();
                    lblDeduct.Text = dss.Tables[0].Rows[0]["BcDeduct"].ToString() + "," + dss.Tables[0].Rows[0]["TiCjsfs"].ToString();
                    lblMeiRongZK.Text = dss.Tables[0].Rows[0]["MeiRongRebate"].ToString();
                    lblQiTaZK.Text = dss.Tables[0].Rows[0]["QiTaRebate"].ToString();
                    lblDingJiaZK.Text = dss.Tables[0].Rows[0]["DingJiaRebate"].ToString();
                    lblTangRanZK.Text = dss.Tables[0].Rows[0]["TangRanRebate"].ToString();
                    // cbxItems is unbound first so the placeholder can be inserted. It is then
                    // bound to this package's items, found by a subquery on PackageCard.id, and
                    // the binding replaces the item list.
                    cbxItems.DataSource = null;
                    cbxItems.ValueMember = "id";
                    cbxItems.DisplayMember = "display";
                    cbxItems.Items.Insert(0, "--套餐服务/商品--");
                    cbxItems.DataSource = daltems.GetCustomList("PackageNum=( select id from PackageCard where CardName='" + SqlText(cmbName.Text.Trim()) + "')").Tables[0];

                }
            }
            #endregion
            // Common tail for all types. The price goes into nudCreat and TxtCreate, then every
            // pay checkbox is cleared and every payment box set to 0. TxtFact ends at 0 even
            // though it was copied from the price just before, so the user must choose a payment
            // method again.
            nudCreat.Text = createMoney.ToString();
            TxtCreate.Text = nudCreat.Text.ToString();
            TxtFact.Text = TxtCreate.Text.Trim();
            checkBox2.Checked = false;
            checkBox3.Checked = false;
            checkBox4.Checked = false;
            checkBox5.Checked = false;
            txtYinLian.Text = "0";
            txtQuan.Text = "0";
            txtQiTa.Text = "0";
            TxtFact.Text = "0";

        }

        /// <summary>
        /// 姓名框回车跳到卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtname_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box moves to the card number box.
            if (e.KeyCode == Keys.Return)
            {
                TxtCardNum.Focus();
            }
        }
        private void TxtCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk.Focus();
            }
        }
        /// <summary>
        /// Shared by the mobile, password, birthday, note, display and cash boxes: Enter moves
        /// focus to btnOk without clicking it.
        /// </summary>
        private void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk.Focus();
            }
        }
        private void TxtFact_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void TxtCreate_TextChanged(object sender, EventArgs e)
        {
            // Keeps TxtCreate non-empty and mirrors it into TxtFact, so any change to the amount
            // due puts the full amount into cash. Setting Text inside its own handler runs the
            // handler once more with "0".
            if (TxtCreate.Text.Trim() == "")
            {
                TxtCreate.Text = "0";
            }
            TxtFact.Text = TxtCreate.Text.Trim();
        }

        //实收金额的显示
        private void TxtFact_TextChanged(object sender, EventArgs e)
        {
            // An emptied cash box snaps back to 0 so PanDaunMoney can parse it.
            lblRemain.Visible = false;
            if (TxtFact.Text.Trim() == "")
            {
                TxtFact.Text = "0";
            }
        }
        //只能输入数字时间值输入控制
        private void nudJCUse_KeyPress(object sender, KeyPressEventArgs e)
        {
            uf.txt_KeyPressInt(sender, e);
        }
        /// <summary>
        /// 办卡金额改变时同步实付金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudCreat_ValueChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
            // Chain: nudCreat to TxtCreate to TxtFact, so editing the price also resets the cash
            // box to the full price.
            TxtCreate.Text = nudCreat.Value.ToString().Trim();

        }
        /// <summary>
        /// 按Esc关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CreateCard_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Esc closes the form from any control.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        //提成人的按钮事件
        private void btnname_Click(object sender, EventArgs e)
        {
            // Opens the commission staff picker near the mouse pointer and reads its choices back
            // from ComLib's static fields.
            Frm_EmpInfo_NewCard frm = new Frm_EmpInfo_NewCard();
            frm.Location = new Point(System.Windows.Forms.Control.MousePosition.X - 200, System.Windows.Forms.Control.MousePosition.Y);
            frm.ShowDialog();
            GetCmbDeduct = ComLib.select.Trim();
            GetECode = ComLib.GetCode.Trim();
            GetDeductScale = ComLib.InputProport.Trim();
            // Percentages are '/'-separated integers. 60/40 totals 100 and is kept; 60/30 totals
            // 90 and clears all three selections; an empty pick totals 0 and is kept.
            string[] Deductscale = GetDeductScale.Split(new char[] { '/' });
            int deductbool = 0;
            for (int m = 0; m < Deductscale.Length; m++)
            {
                if (!string.IsNullOrEmpty(Deductscale[m]))
                {
                    deductbool += int.Parse(Deductscale[m]);
                }
            }
            if (deductbool != 0 && deductbool != 100)
            {
                GetCmbDeduct = "";
                GetECode = "";
                GetDeductScale = "";
            }
            CmbDeduct.Text = Return_Show_CmbDeduct();
        }
        string Return_Show_CmbDeduct()
        {
            StringBuilder sb = new StringBuilder();
            // Pairs names and percentages by position: A/B/ with 60/40/ gives A60%/B40%/. Empty
            // name pieces are skipped, and differing piece counts give empty text.
            string[] tep1 = GetCmbDeduct.Split(new char[] { '/' });
            string[] tep2 = GetDeductScale.Split(new char[] { '/' });
            if (tep1.Length == tep2.Length && tep2.Length != 0)
            {
                for (int m = 0; m < tep1.Length; m++)
                {
                    if (!string.IsNullOrEmpty(tep1[m]))
                    {
                        sb.Append(tep1[m]);
                        sb.Append(tep2[m] + "%/");
                    }
                }
            }
            return sb.ToString();
        }
        private void CmbDeduct_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box drops the commission choices, so BindModel saves none.
            if (CmbDeduct.Text.Trim() == "")
            {
                GetCmbDeduct = "";
                GetECode = "";
                GetDeductScale = "";
            }
        }
        private void txtname_TextChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
        }
        private void TxtCardNum_TextChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
        }
        private void ZKnudgrant_ValueChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
        }
        private void richTextBox1_Click(object sender, EventArgs e)
        {

        }
        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }
        private void JFnudgoodsmoney_TextChanged(object sender, EventArgs e)
        {

        }
        private void pnlcomm_Paint(object sender, PaintEventArgs e)
        {

        }
        private void label24_Click(object sender, EventArgs e)
        {

        }
        private void label30_Click(object sender, EventArgs e)
        {

        }
        private void label31_Click(object sender, EventArgs e)
        {

        }
        private void label10_Click(object sender, EventArgs e)
        {

        }
        private void label26_Click(object sender, EventArgs e)
        {

        }
        private void label11_Click(object sender, EventArgs e)
        {

        }
        private void txtYinLian_TextChanged(object sender, EventArgs e)
        {
            // An emptied payment box snaps back to 0 so PanDaunMoney can parse it. txtQuan and
            // txtQiTa follow the same rule.
            if (txtYinLian.Text.Trim() == "")
            {
                txtYinLian.Text = "0";
            }
        }

        private void txtQuan_TextChanged(object sender, EventArgs e)
        {
            if (txtQuan.Text.Trim() == "")
            {
                txtQuan.Text = "0";
            }
        }

        private void txtQiTa_TextChanged(object sender, EventArgs e)
        {

            if (txtQiTa.Text.Trim() == "")
            {
                txtQiTa.Text = "0";
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Needs the 卡类设置 right in Comment.QuanXian. After the settings dialog closes, the type
            // handler runs again so edited card names and prices are reloaded.
            if (Comment.QuanXian.Contains("卡类设置"))
            {
                Frm_CardSet frm = new Frm_CardSet();
                frm.ShowDialog();
                cmbCardType_SelectedIndexChanged(sender, e);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("权限不足，禁止操作！");
            }

        }

        private void ckYXQ_CheckedChanged(object sender, EventArgs e)
        {
            // The picker is read by BindModel only while enabled, so unticking removes the expiry
            // from the next card.
            youxiaoqi.Enabled = ckYXQ.Checked;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Any result other than OK clears the referrer, so cancelling the picker also drops an
            // earlier choice.
            SeldeNiaPro.Koubeibi.FrmAllVip4Sel frm = new Koubeibi.FrmAllVip4Sel();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.Tuijianman = frm.CurrentInfo;
                txtTuijianman.Text = Tuijianman.CardNum;
            }
            else
            {
                Tuijianman = null;
                txtTuijianman.Text = "";
            }
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // The pay checkboxes are not exclusive. Each one, when ticked, puts the whole amount
            // due in its own box and zeroes the other three, so the last one ticked sets the
            // split; unticking changes nothing.
            if (checkBox2.Checked)
            {
                txtYinLian.Text = "0";
                txtQuan.Text = "0";
                txtQiTa.Text = "0";
                TxtFact.Text = TxtCreate.Text.Trim();
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            // The channel box receives the whole amount; comboBox3 decides which channel field
            // btnOk_Click reports it under.
            if (checkBox3.Checked)
            {
                txtYinLian.Text = TxtCreate.Text.Trim();
                txtQuan.Text = "0";
                txtQiTa.Text = "0";
                TxtFact.Text = "0";
            }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
            {
                txtQuan.Text = TxtCreate.Text.Trim();
                txtYinLian.Text = "0";
                txtQiTa.Text = "0";
                TxtFact.Text = "0";
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                txtQiTa.Text = TxtCreate.Text.Trim();
                txtYinLian.Text = "0";
                txtQuan.Text = "0";
                TxtFact.Text = "0";
            }
        }

        private void checkBox6_Click(object sender, EventArgs e)
        {

        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            // The flag changes in memory only. It is persisted when a successful issue calls
            // Settings.Save in btnOk_Click.
            if (checkBox6.Checked)
            {
                SeldeNiaPro.Properties.Settings.Default.KaHaoGenSui = true;
                TxtCardNum.Text = txtMobile.Text.Trim();
            }
            else
            {
                SeldeNiaPro.Properties.Settings.Default.KaHaoGenSui = false;

            }
        }

        private void txtMobile_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtMobile_KeyUp(object sender, KeyEventArgs e)
        {
            // Copies on key release, so each digit typed follows into the card number. Mobile text
            // set from code does not pass through here.
            if (checkBox6.Checked)
            {
                TxtCardNum.Text = txtMobile.Text;
            }

        }

        private void TxtCardNum_Click(object sender, EventArgs e)
        {
            // Clicking the card box clears the placeholder text once, so the user can type a
            // number.
            if (!string.IsNullOrEmpty(TxtCardNum.Text.Trim()))
            {
                if (TxtCardNum.Text.Trim().Contains("卡号默认跟随会员电话"))
                {
                    TxtCardNum.Text = "";
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Code payment needs a positive amount in txtYinLian; text that cannot be parsed
            // counts as 0. The payment form's result is not read here, so the card is still issued
            // only through btnOk.
            string text = txtYinLian.Text.Trim();
            decimal yinlian = 0;
            decimal.TryParse(text, out yinlian);
            if (yinlian <= 0)
            {
                System.Windows.Forms.MessageBox.Show("请在银联|支付宝|微信 中输入要扣的金额！");
                txtYinLian.Focus();
                txtYinLian.SelectAll();
            }
            else
            {
                SeldeNiaPro.zhifu.Frmweixinzz frm = new SeldeNiaPro.zhifu.Frmweixinzz();
                frm.Money = yinlian;
                frm.ShowDialog();
            }


        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Asks before printing the payment code, and prints only on OK.
            DialogResult dr = System.Windows.Forms.MessageBox.Show("要打印支付扫码吗？","提示",MessageBoxButtons.OKCancel,MessageBoxIcon.Information,MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.OK)
            {
                SeldeNiaPro.zhifu.PrintSaoma fm = new SeldeNiaPro.zhifu.PrintSaoma();
                fm.MyPrintSaoma();
            }

        }

        private List<DocumentDisplay> GetDocuments()
        {
            // Column definitions pairing a column name, a bound property and a header. The
            // property names match the VipInfo fields set in BindModel, from card type through the
            // 欠款 amount.
            List<DocumentDisplay> list = new List<DocumentDisplay>();
            list.Add(new DocumentDisplay()
            {
                Name = "CardType",
                DataPropertyName = "CardType",
                HeaderText = "会员类型"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "CardName",
                DataPropertyName = "CardName",
                HeaderText = "会员卡名"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "KaType",
                DataPropertyName = "KaType",
                HeaderText = "发卡类型"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "CardNum",
                DataPropertyName = "CardNum",
                HeaderText = "会员卡号"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "VipName",
                DataPropertyName = "VipName",
                HeaderText = "会员姓名"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "VipMobile",
                DataPropertyName = "VipMobile",
                HeaderText = "会员电话"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "CardPwd",
                DataPropertyName = "CardPwd",
                HeaderText = "会员密码"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "CreateMoney",
                DataPropertyName = "CreateMoney",
                HeaderText = "办卡金额"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "FactMoney",
                DataPropertyName = "FactMoney",
                HeaderText = "实付金额"
            });
            list.Add(new DocumentDisplay()
            {
                Name = "QianK",
                DataPropertyName = "QianK",
                HeaderText = "欠款金额"
            });
            return list;
        }

    }
}
