/*
 * Recharges an existing member card and records the payment. A card is found through the member
 * picker (ComBoxGetVip), through a typed or searched number in txtNum, or by reading an RF card in
 * btnQuery_Click; the member row is loaded into mdlvip and BindVipInfo fills the panels. Binding a
 * card type into cmbName1 fires cmbName_TextChanged, which loads that card template's amounts into
 * createmoney, grantmoney and times; nudRecharge_ValueChanged then derives the new balance, grant
 * and payable amount and resets the payment split. The payment checkboxes copy the payable amount
 * into one payment box each. btnSave_Click re-checks everything, builds mdlrech, updates mdlvip,
 * asks for confirmation, writes RF cards, syncs the network side, inserts the recharge, updates
 * the member and then sends SMS, prints and pushes; a query must come before a save.
 */
using SeldeNiaPro.UsersControls;
using SeldeNiaPro.ZhiJiePrint;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using SeldeNiaPro.Frm_Add;
using SeldeNiaPro.SomeClass;
using SeldeNiaPro.Webvip;
using System.Drawing;
namespace SeldeNiaPro
{
    public partial class Frm_VipRecharge : Form
    {
        //强制取消光标闪动
        public const int EM_SETREADONLY = 0xCF;
        /// <summary>
        /// Win32 GetWindow from user32: given a window handle and a relation code such as GW_CHILD,
        /// returns the related window's handle, or zero if there is none.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);
        /// <summary>
        /// Win32 SendMessage from user32 with 32-bit wParam and lParam; EM_SETREADONLY above is an
        /// edit-control message of the kind it can send.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, Int32 wParam, Int32 lParam);



        #region   访问对象
        /// <summary>
        /// Data access for the member table; CheckData, btnQuery_Click, the save path and the
        /// single-store rebate all query it.
        /// </summary>
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();          //会员表
        MRMFDAL.TimesCard daltimes = new MRMFDAL.TimesCard();    //计次卡
        MRMFDAL.DiscountCard daldisc = new MRMFDAL.DiscountCard();    //储折卡
        MRMFDAL.GrantCard dalgrant = new MRMFDAL.GrantCard();    //赠款卡
        MRMFDAL.IntegralCard dalinter = new MRMFDAL.IntegralCard();   //积分卡
        /// <summary>
        /// The member currently on screen. btnQuery_Click replaces it, BindVipInfo reads it, and
        /// btnSave_Click reloads it by ID before changing balances. An outer-store card query does
        /// not reload it, so it keeps whatever was loaded before.
        /// </summary>
        MRMFMDL.VipInfo mdlvip = new MRMFMDL.VipInfo();        //会员Model
        /// <summary>
        /// Shared helper used here for message boxes and for setting the input method of this
        /// form's controls.
        /// </summary>
        MRMFDB.ComLib dqlib = new MRMFDB.ComLib();             //连接库
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();       //人员
        MRMFDAL.VipRecharge dalrech = new MRMFDAL.VipRecharge();    //会员充值
        /// <summary>
        /// The recharge record built during a save. One instance lasts as long as the form, so a
        /// field set only on some branches (the outer-store fields, for example) keeps its value
        /// from an earlier save unless overwritten. InformationValidation edits this same instance.
        /// </summary>
        MRMFMDL.VipRecharge mdlrech = new MRMFMDL.VipRecharge();    //会员充值MODEL
        MRMFDAL.PackageCard dalpkgc = new MRMFDAL.PackageCard();
        #endregion
        /// <summary>
        /// 会员ID
        /// </summary>
        string vipID = "";
        /// <summary>
        /// 会员卡别
        /// </summary>
        string GetCardType = "";

        /// <summary>
        /// Shop settings; Load reads IsPrint and PrintCount from the first row of this table.
        /// </summary>
        MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();

        #region 特设----------------------------------------

        Maticsoft.DAL.DuanXinYangBei dalyangbei = new Maticsoft.DAL.DuanXinYangBei();

        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Builds SMS text from the stored templates (GetDuanXinYangben) and sends through the
        /// modem path (LianJie) when the gateway mode is not in use.
        /// </summary>
        GongGongData dataDuanXin = new GongGongData();
        /// <summary>
        /// Holds "是" to offer a receipt print after a successful save; it stays "否" if the shop
        /// table has no rows.
        /// </summary>
        string isPrint = "否";
        /// <summary>
        /// Print count read from the shop row at load, kept as text.
        /// </summary>
        string GetPrintcount = "0";
        List<string> StrList = new List<string>();
        //判断是否短信验证通过
        DuanXinYanZheng yanzheng = new DuanXinYanZheng();
        //记录短信内容
        string nameNeiRong = string.Empty;
        string KaHaoNeiRong = string.Empty;
        string YuENeiRong = string.Empty;
        string ZengKuaiNeiRong = string.Empty;
        string KaMingNeiRong = string.Empty;
        #endregion

        int GW_CHILD = 5;
        /// <summary>
        /// Constructor that only builds the controls; the member is chosen later through the
        /// picker, the card reader or txtNum.
        /// </summary>
        public Frm_VipRecharge()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Card name of the loaded member, set by BindVipInfo.
        /// </summary>
        string GetCardname = "";
        /// <summary>
        /// Network-side helper; when Comment.IsWangluoban is true it serves remote member lookups,
        /// member updates and rebate credits.
        /// </summary>
        Wangluohelper wanghelper = new Wangluohelper();
        /// <summary>
        /// Opens the form straight onto a card. A non-empty code is put into txtNum and queried at
        /// once, inside the constructor and so before Load runs. GetCardType is preset to "套餐卡",
        /// but BindVipInfo overwrites it with the member's real card type when the query succeeds.
        /// </summary>
        public Frm_VipRecharge(string GetCardCode)
        {
            InitializeComponent();
            if (GetCardCode != null && GetCardCode != "")
            {
                GetCardType = "套餐卡";
                txtNum.Text = GetCardCode;
                btnQuery_Click(btnQuery, new EventArgs());
            }
        }
        /// <summary>
        /// Result of the latest RF card read. btnQuery_Click replaces it on every query, and the
        /// save path compares its DianDaiMa with Comment.DianDiama to tell this shop's cards from
        /// outer-store cards.
        /// </summary>
        ShePinCardModal CardModal = new ShePinCardModal();
        /// <summary>
        /// btnQuery_Click resets this to "磁条卡" on each query, and GetKaHaoData switches it to "射频卡"
        /// when the reader returns a card number.
        /// </summary>
        string CardType = "磁条卡";//判断会员卡类型：磁条卡、射频卡
        /// <summary>
        /// The member's VipCode from BindVipInfo; saved as mdlrech.CardNum and used as VipCode when
        /// package items are inserted.
        /// </summary>
        string GetVipCode = "";
        /// <summary>
        /// 门店信息
        /// </summary>
        MRMFDAL.ShopInfo shopinfo = new MRMFDAL.ShopInfo();
        /// <summary>
        /// 实付 开户
        /// </summary>
        decimal RechFact = 0;
        /// <summary>
        /// 计次
        /// </summary>
        string timeFact = "0";

        /// <summary>
        /// Use count from the "计次卡" template, set by cmbName_TextChanged and zeroed for the other
        /// card types. nudRecharge_ValueChanged divides by it to price a times recharge.
        /// </summary>
        int times = 0;
        /// <summary>
        /// Template amounts loaded by cmbName_TextChanged. For a "赠款卡" template with CreateMoney
        /// 1000 and GrantMoney 100, createmoney is 1000, grantmoney is 100 and CardMoney is 1100.
        /// </summary>
        decimal grantmoney = 0, CardMoney = 0, createmoney = 0;
        /// <summary>
        /// 保存员工编号
        /// </summary>
        string GetECode = string.Empty;
        /// <summary>
        /// 保存扣款方面
        /// </summary>
        string GetCmbDeduct = string.Empty;
        /// <summary>
        /// 扣款比例
        /// </summary>
        string GetDeductScale = "";
        /// <summary>
        /// 判断充值是否成功
        /// </summary>
        public bool jg = false;

        /// <summary>
        /// Has an empty body, so the TextChanged and ValueChanged handlers that call it do nothing
        /// further.
        /// </summary>
        private void ThreadRool(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 线线上充值返利
        /// </summary>
        /// <param name="model"></param>
        /// <param name="czMoney"></param>
        /// <returns></returns>
        public List<string> GetFankoubeibiSql4Chongzhi(MRMFMDL.VipInfo model, decimal czMoney)
        {
            // Builds the SQL for a recharge rebate to up to three levels of referrers found
            // through the network helper, and credits each referrer remotely at once. It returns
            // null when there is no first-level referrer, no rebate settings row, a recharge of
            // zero or less, or none of BanCard1 to BanCard3 set.
            if (string.IsNullOrEmpty(model.Tuijianmanyi))
            {
                return null;
            }
            else
            {
                var fanli = new MRMFDAL.FanliSet();
                // Only the first row of the rebate settings table is used as the configuration.
                var dt = fanli.GetList("").Tables[0];
                if (dt == null || dt.Rows.Count == 0)
                {
                    return null;
                }
                else
                {
                    //消费金额小于等于0不返利
                    if (czMoney <= 0) return null;
                    // The settings row is turned into a model; a null model means no rebate.
                    var model1 = fanli.DataRowToModel(dt.Rows[0]);
                    if (model1 == null)
                    {
                        return null;
                    }
                    else if ((model1.BanCard1 == null || model1.BanCard1 == 0) && (model1.BanCard2 == null || model1.BanCard2 == 0) && (model1.BanCard3 == null || model1.BanCard3 == 0))
                    {
                        // All three BanCard switches are null or zero, so rebates are off as a
                        // whole.
                        return null;
                    }
                    else
                    {
                        MRMFDAL.Vipkoubeibijilv dalandMdljilv = new MRMFDAL.Vipkoubeibijilv();
                        // Every referrer that is paid adds two statements in order: the balance
                        // update and the log insert.
                        List<string> listsql = new List<string>();
                        //分别判断三个项目 是否有推荐人 是否启用返利
                        if (model1.Chongzhi1 > 0)
                        {
                            // A level-one referrer is required; with none, the whole result is
                            // null.
                            if (string.IsNullOrEmpty(model.Tuijianmanyi)) return null;
                            SeldeNiaPro.Webvip.VipInfo vipyi = null;
                            // Looks the referrer up remotely by card number; vipyi stays null when
                            // nothing is found, and that level is then skipped.
                            wanghelper.Selvipbykahao(model.Tuijianmanyi, out vipyi, 0);
                            // Referrers whose card is marked "退卡" get nothing.
                            if (vipyi != null && vipyi.IsLoss != "退卡")
                            {
                                // The rebate is a percentage of the recharge. With czMoney 500 and
                                // Chongzhi1 10, fanWeb is 50; with a current Koubeibi of 20, fan
                                // is 70.
                                decimal fanWeb = czMoney * model1.Chongzhi1.Value / 100;
                                decimal fan = 0;
                                if (vipyi.Koubeibi == null) fan = fanWeb;
                                else
                                {
                                    fan = vipyi.Koubeibi.Value + fanWeb;
                                }
                                // The statement writes the new absolute total (fan), not an
                                // increment. Apostrophes in the card number are doubled so it
                                // stays a single SQL literal.
                                var sqlnew1 = "update VipInfo set Koubeibi =" + fan + " where CardNum='" + (vipyi.CardNum ?? "").Replace("'", "''") + "'";
                                // Credits the remote side with the increment fanWeb right now,
                                // separately from whether the caller ever runs the returned
                                // statements.
                                wanghelper.SetKoubeibi(vipyi.CardNum, fanWeb, true,
                                    "卡号为" + model.CardNum + "充值，作为1级推荐人获得返利！");
                                // AddNo returns the log-insert SQL as text; the log stores the
                                // balance before (Koubeibiqian), the balance after and the
                                // increment.
                                var sqlnew2 = dalandMdljilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv
                                {
                                    CreateTime = DateTime.Now,
                                    JiaoyiType = "充值",
                                    Koubeibi = fanWeb.ToString(),

                                    Koubeibihou = fan.ToString(),
                                    Koubeibiqian = vipyi.Koubeibi == null ? "0" : vipyi.Koubeibi.ToString(),
                                    Remark = "卡号为" + model.CardNum + "充值，作为1级推荐人获得返利！",
                                    Vipkahao = vipyi.CardNum,
                                    Vipname = vipyi.VipName,
                                    Vipphone = vipyi.VipMobile
                                });
                                listsql.Add(sqlnew1);
                                listsql.Add(sqlnew2);

                            }
                        }
                        //返利弄好了 下面专项返利到内存 充值返利
                        if (model1.Chongzhi2 > 0)
                        {
                            // Without a second-level referrer the method returns what it has so
                            // far, which also skips level three.
                            if (string.IsNullOrEmpty(model.Tuijianmaner)) return listsql;
                            SeldeNiaPro.Webvip.VipInfo vipder = null;
                            wanghelper.Selvipbykahao(model.Tuijianmaner, out vipder, 0);
                            if (vipder != null && vipder.IsLoss != "退卡")
                            {
                                // Level two uses the Chongzhi2 percentage: 500 at 5 percent gives
                                // a fanWeb of 25.
                                decimal fanWeb = czMoney * model1.Chongzhi2.Value / 100;
                                decimal fan = 0;
                                if (vipder.Koubeibi == null) fan = fanWeb;
                                else
                                {
                                    fan = vipder.Koubeibi.Value + fanWeb;
                                }
                                // Same absolute-total update as level one, for the level-two
                                // referrer's card.
                                var sqlnew1 = "update VipInfo set Koubeibi =" + fan + " where CardNum='" + (vipder.CardNum ?? "").Replace("'", "''") + "'";
                                // Remote credit for level two, applied immediately with the
                                // increment.
                                wanghelper.SetKoubeibi(vipder.CardNum, fanWeb, true,
                                    "卡号为" + model.CardNum + "充值，作为2级推荐人获得返利！");
                                var sqlnew2 = dalandMdljilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv
                                {
                                    CreateTime = DateTime.Now,
                                    JiaoyiType = "充值",
                                    Koubeibi = fanWeb.ToString(),

                                    Koubeibihou = fan.ToString(),
                                    Koubeibiqian = vipder.Koubeibi == null ? "0" : vipder.Koubeibi.ToString(),
                                    Remark = "卡号为" + model.CardNum + "充值，作为2级推荐人获得返利！",
                                    Vipkahao = vipder.CardNum,
                                    Vipname = vipder.VipName,
                                    Vipphone = vipder.VipMobile
                                });
                                listsql.Add(sqlnew1);
                                listsql.Add(sqlnew2);
                            }
                        }
                        //返利弄好了 下面专项返利到内存 充值返利
                        if (model1.Chongzhi3 > 0)
                        {
                            // Without a third-level referrer the list collected for levels one and
                            // two is returned.
                            if (string.IsNullOrEmpty(model.Tuijianmansan)) return listsql;
                            SeldeNiaPro.Webvip.VipInfo vipsan = null;
                            wanghelper.Selvipbykahao(model.Tuijianmansan, out vipsan, 0);
                            if (vipsan != null && vipsan.IsLoss != "退卡")
                            {
                                // Level three uses the Chongzhi3 percentage of the same recharge
                                // amount.
                                decimal fanWeb = czMoney * model1.Chongzhi3.Value / 100;
                                decimal fan = 0;
                                if (vipsan.Koubeibi == null) fan = fanWeb;
                                else
                                {
                                    fan = vipsan.Koubeibi.Value + fanWeb;
                                }
                                var sqlnew1 = "update VipInfo set Koubeibi =" + fan + " where CardNum='" + (vipsan.CardNum ?? "").Replace("'", "''") + "'";
                                wanghelper.SetKoubeibi(vipsan.CardNum, fanWeb, true,
                                    "卡号为" + model.CardNum + "充值，作为3级推荐人获得返利！");
                                var sqlnew2 = dalandMdljilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv
                                {
                                    CreateTime = DateTime.Now,
                                    JiaoyiType = "充值",
                                    Koubeibi = fanWeb.ToString(),

                                    Koubeibihou = fan.ToString(),
                                    Koubeibiqian = vipsan.Koubeibi == null ? "" : vipsan.Koubeibi.ToString(),
                                    Remark = "卡号为" + model.CardNum + "充值，作为3级推荐人获得返利！",
                                    Vipkahao = vipsan.CardNum,
                                    Vipname = vipsan.VipName,
                                    Vipphone = vipsan.VipMobile
                                });
                                listsql.Add(sqlnew1);
                                listsql.Add(sqlnew2);
                            }
                        }
                        // Between two and six statements, or an empty list when every referrer
                        // found was skipped.
                        return listsql;
                    }
                }
            }
        }
        /// <summary>
        /// 单店充值返利
        /// </summary>
        /// <param name="model"></param>
        /// <param name="czMoney"></param>
        /// <returns></returns>
        public List<string> GetFankoubeibiSql4ChongzhiDanDian(MRMFMDL.VipInfo model, decimal czMoney)
        {
            // Same rebate rules as GetFankoubeibiSql4Chongzhi, but each referrer is read from the
            // local member table by the numeric IDs Tuijianman1 to Tuijianman3, and nothing is
            // sent to the network side; the caller must run the returned SQL.
            if (string.IsNullOrEmpty(model.Tuijianmanyi))
            {
                return null;
            }
            else
            {
                var fanli = new MRMFDAL.FanliSet();
                var dt = fanli.GetList("").Tables[0];
                if (dt == null || dt.Rows.Count == 0)
                {
                    return null;
                }
                else
                {
                    //消费金额小于等于0不返利
                    if (czMoney <= 0) return null;
                    // Only the first settings row counts, as in the network version.
                    var model1 = fanli.DataRowToModel(dt.Rows[0]);
                    if (model1 == null)
                    {
                        return null;
                    }
                    else if ((model1.BanCard1 == null || model1.BanCard1 == 0) && (model1.BanCard2 == null || model1.BanCard2 == 0) && (model1.BanCard3 == null || model1.BanCard3 == 0))
                    {
                        return null;
                    }
                    else
                    {
                        MRMFDAL.Vipkoubeibijilv dalandMdljilv = new MRMFDAL.Vipkoubeibijilv();
                        List<string> listsql = new List<string>();
                        //分别判断三个项目 是否有推荐人 是否启用返利
                        if (model1.Chongzhi1 > 0)
                        {
                            if (string.IsNullOrEmpty(model.Tuijianmanyi)) return null;
                            // GetValueOrDefault passes 0 when Tuijianman1 is null, so the lookup
                            // is made with ID 0.
                            var vipyi = dalvip.GetModel(model.Tuijianman1.GetValueOrDefault());
                            if (vipyi != null && vipyi.IsLoss != "退卡")
                            {
                                // Example: czMoney 200 at Chongzhi1 10 gives 20, added to the
                                // referrer's current Koubeibi, or taken as the total when that is
                                // null.
                                decimal fanWeb = czMoney * model1.Chongzhi1.Value / 100;
                                decimal fan = 0;
                                if (vipyi.Koubeibi == null) fan = fanWeb;
                                else
                                {
                                    fan = vipyi.Koubeibi.Value + fanWeb;
                                }
                                // The new absolute total is written; this is the only place in
                                // this method where the balance changes.
                                var sqlnew1 = "update VipInfo set Koubeibi =" + fan + " where CardNum='" + (vipyi.CardNum ?? "").Replace("'", "''") + "'";
                                // The log insert SQL is queued after the update, with before and
                                // after balances as text.
                                var sqlnew2 = dalandMdljilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv
                                {
                                    CreateTime = DateTime.Now,
                                    JiaoyiType = "充值",
                                    Koubeibi = fanWeb.ToString(),

                                    Koubeibihou = fan.ToString(),
                                    Koubeibiqian = vipyi.Koubeibi == null ? "0" : vipyi.Koubeibi.ToString(),
                                    Remark = "卡号为" + model.CardNum + "充值，作为1级推荐人获得返利！",
                                    Vipkahao = vipyi.CardNum,
                                    Vipname = vipyi.VipName,
                                    Vipphone = vipyi.VipMobile
                                });
                                listsql.Add(sqlnew1);
                                listsql.Add(sqlnew2);
                            }
                        }
                        //返利弄好了 下面专项返利到内存 充值返利
                        if (model1.Chongzhi2 > 0)
                        {
                            // A missing second-level referrer ends the method with the level-one
                            // statements only.
                            if (string.IsNullOrEmpty(model.Tuijianmaner)) return listsql;
                            var vipder = dalvip.GetModel(model.Tuijianman2.Value);
                            if (vipder != null && vipder.IsLoss != "退卡")
                            {
                                // Level-two percentage applied to the same recharge amount.
                                decimal fanWeb = czMoney * model1.Chongzhi2.Value / 100;
                                decimal fan = 0;
                                if (vipder.Koubeibi == null) fan = fanWeb;
                                else
                                {
                                    fan = vipder.Koubeibi.Value + fanWeb;
                                }
                                var sqlnew1 = "update VipInfo set Koubeibi =" + fan + " where CardNum='" + (vipder.CardNum ?? "").Replace("'", "''") + "'";
                                var sqlnew2 = dalandMdljilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv
                                {
                                    CreateTime = DateTime.Now,
                                    JiaoyiType = "充值",
                                    Koubeibi = fanWeb.ToString(),

                                    Koubeibihou = fan.ToString(),
                                    Koubeibiqian = vipder.Koubeibi == null ? "0" : vipder.Koubeibi.ToString(),
                                    Remark = "卡号为" + model.CardNum + "充值，作为2级推荐人获得返利！",
                                    Vipkahao = vipder.CardNum,
                                    Vipname = vipder.VipName,
                                    Vipphone = vipder.VipMobile
                                });
                                listsql.Add(sqlnew1);
                                listsql.Add(sqlnew2);
                            }
                        }
                        //返利弄好了 下面专项返利到内存 充值返利
                        if (model1.Chongzhi3 > 0)
                        {
                            // A missing third-level referrer returns the statements built so far.
                            if (string.IsNullOrEmpty(model.Tuijianmansan)) return listsql;
                            var vipsan = dalvip.GetModel(model.Tuijianman3.Value);
                            if (vipsan != null && vipsan.IsLoss != "退卡")
                            {
                                // Level-three percentage applied in the same way.
                                decimal fanWeb = czMoney * model1.Chongzhi3.Value / 100;
                                decimal fan = 0;
                                if (vipsan.Koubeibi == null) fan = fanWeb;
                                else
                                {
                                    fan = vipsan.Koubeibi.Value + fanWeb;
                                }

                                var sqlnew1 = "update VipInfo set Koubeibi =" + fan + " where CardNum='" + (vipsan.CardNum ?? "").Replace("'", "''") + "'";
                                var sqlnew2 = dalandMdljilv.AddNo(new Maticsoft.Model.Vipkoubeibijilv
                                {
                                    CreateTime = DateTime.Now,
                                    JiaoyiType = "充值",
                                    Koubeibi = fanWeb.ToString(),

                                    Koubeibihou = fan.ToString(),
                                    Koubeibiqian = vipsan.Koubeibi == null ? "" : vipsan.Koubeibi.ToString(),
                                    Remark = "卡号为" + model.CardNum + "充值，作为3级推荐人获得返利！",
                                    Vipkahao = vipsan.CardNum,
                                    Vipname = vipsan.VipName,
                                    Vipphone = vipsan.VipMobile
                                });
                                listsql.Add(sqlnew1);
                                listsql.Add(sqlnew2);
                            }
                        }
                        // Returns the statements for the caller to run in one transaction.
                        return listsql;
                    }
                }
            }
        }



        #region 加载方法
        /// <summary>
        /// Sets up the form once: the payment channel, the member picker's data, the print flags
        /// and the SMS checkbox.
        /// </summary>
        private void Frm_VipRecharge_Load(object sender, EventArgs e)
        {
            // Defaults the channel list to its first entry ("微信"); InformationValidation maps
            // index 0, 1 and any other index to the three channel fields.
            comboBox3.SelectedIndex = 0;
            if (GetCardType.Trim() == "套餐卡")
            {
            }
            else
            {
            }

            // The card-name box stays locked until GetAllCardName enables it for a card type whose
            // template may be changed.
            cmbName1.Enabled = false;

            comBoxVip1.Focus();

            // The picker lists every member whose card is not "退卡"; choosing one calls
            // ComBoxGetVip through the GetCard event.
            var d = new MRMFDAL.VipInfo().GetList("IsLoss<>'退卡'").Tables[0];
            comBoxVip1.DataSoure = d;
            comBoxVip1.GetCard += new ComBoxVip.GetCardNum(ComBoxGetVip);
            #region 短信

            // Print settings come from the first shop row; with no rows, printing stays off.
            DataSet sst = dalshop.GetList("");
            if (sst.Tables[0].Rows.Count > 0)
            {
                isPrint = sst.Tables[0].Rows[0]["IsPrint"].ToString();
                GetPrintcount = sst.Tables[0].Rows[0]["PrintCount"].ToString();
            }

            #endregion

            txtNum.Focus();
            // Applies the shared input-method setting to this form's controls.
            dqlib.SetIme(this);
            #region 赋值短信
            // The SMS choice is read from the "充值" app setting only the first time this form loads
            // in the process ("0" or empty means off). After that the cached static value is used,
            // and btnSave_Click writes both back.
            if (GongGongData.ChongZhiState == null)
            {
                string duanxin = System.Configuration.ConfigurationManager.AppSettings["充值"].ToString();
                if (duanxin == "0" || duanxin == "")
                {
                    checkBox1.Checked = false;
                }
                else
                {
                    checkBox1.Checked = true;
                }
                GongGongData.ChongZhiState = checkBox1.Checked;
            }
            else
            {
                checkBox1.Checked = GongGongData.ChongZhiState.Value;
            }
            #endregion
        }
        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        object ComBoxGetVip(object sender, EventArgs e)
        {
            // Callback from the member picker: the chosen card number arrives as the sender
            // string. Any sender that is not a string is ignored. The query then runs with null
            // arguments, which btnQuery_Click does not read.
            string str = sender as string;
            if (str != null)
            {
                txtNum.Text = str;
                btnQuery_Click(null, null);
            }
            // The picker gets no value back.
            return null;
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving anything; jg shows whether a recharge succeeded while the form
            // was open.
            this.Close();
        }
        /// <summary>
        /// 检查提交数据
        /// </summary>
        /// <returns></returns>
        private Boolean CheckData()
        {
            // An RF card from another shop returns true at once, with no further checks, so
            // btnQuery_Click can handle it as an outer-store card.
            if (CardType == "射频卡" && CardModal.DianDaiMa != Comment.DianDiama)
                return true;
            else if (txtNum.Text.Trim() == "" || txtNum.Text.Trim() == null)//判断卡号是否为空
            {
                // An empty card number stops the query with a message and puts focus back on
                // txtNum.
                dqlib.ShowExclamation("充值卡号不能为空！");
                txtNum.Focus();
                return false;
            }
            #region 判断卡类卡号是否重复
            // A card flagged IsLoss '是' is refused. The number is trimmed and apostrophes are
            // doubled before it goes into the filter.
            DataSet ds = dalvip.GetList("CardNum='" + txtNum.Text.Trim().Replace("'", "''") + "' and IsLoss='是'");//判断是否重复开卡
            if (ds.Tables[0].Rows.Count > 0)
            {
                dqlib.ShowWarning("该卡为已挂失的会员卡 禁止充值！");
                txtNum.Focus();
                return false;
            }
            else
            {
                DataSet hy1 = dalvip.GetList("CardNum='" + txtNum.Text.Trim().Replace("'", "''") + "' and CardType='积分卡' and IsLoss<>'退卡'");
            }
            #endregion
            // Reached for every card that is not flagged this way.
            return true;
        }
        /// <summary>
        /// 清除文本框
        /// </summary>
        private void ClearTxt()
        {
            // Clears the member panels, the commission choice and the amounts after a successful
            // save. Setting the amount fields fires their change handlers, which reset the payment
            // boxes to "0".
            comBoxVip1.ClearTxt();
            txtCardYE.Text = "0";
            txtNote.Text = "";
            TxtCardNum.Text = "";
            txtbirth.Text = "";
            txtServe.Text = "";
            txtmobile.Text = "";
            txtSex.Text = "";
            txtname.Text = "";
            TxtCardNum.Text = "";

            TxtRefact.Text = "0";
            TxtFactshould.Text = "0";
            // The chained assignment sets nudRecharge to zero first, which runs
            // nudRecharge_ValueChanged, and then sets the grant to zero.
            nudRechGrant.Value = nudRecharge.Value = decimal.Zero;
            cmbIsshow.Text = "";
            CmbDeduct.Text = "";
            GetECode = "";
            GetCmbDeduct = "";
            GetDeductScale = "";

        }
        #endregion
        #region 查询方法
        /// <summary>
        /// 根据条件进行加载查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnQuery_Click(object sender, EventArgs e)
        {
            // Paid-amount editing is switched off for every query and switched back on only for a
            // "积分卡" member.
            TxtRefact.Enabled = false;
            // Assumes a magnetic card, then tries the reader. When a card is present, GetKaHaoData
            // overwrites txtNum, so a card in the reader takes priority over a typed number.
            CardType = "磁条卡";
            CardModal = new ShePinCardModal();
            GetKaHaoData(out CardModal);

            // Hides the outer-store marker left over from an earlier query.
            label13.Visible = false;
            cmbName1.Enabled = false;
            #region 更新网吧端资料
            try
            {
                // In network mode the number is first looked up remotely, and the remote card
                // number is written back to txtNum. Any exception in this block is reported as a
                // network error and ends the query.
                if (Comment.IsWangluoban)
                {
                    var kahao = txtNum.Text.Trim();
                    if (string.IsNullOrEmpty(kahao))
                    {
                        MessageBox.Show("卡号不能为空！");
                        return;
                    }
                    SeldeNiaPro.Webvip.VipInfo model = null;
                    wanghelper.Selvipbykahao(kahao, out model, 1);
                    if (model == null)
                    {
                        MessageBox.Show("查询不到该会员！");
                        return;
                    }
                    txtNum.Text = model.CardNum;
                }

            }
            catch (Exception)
            {
                MessageBox.Show("网络异常,连接多次无响应,请检查网络连接！");
                return;
            }
            #endregion
            // CheckData returns true for outer-store RF cards too; those end up in the else branch
            // below.
            if (CheckData())
            {
                // Looks for active (not "退卡") members with this card number.
                DataSet hy = dalvip.GetList("CardNum='" + txtNum.Text.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'");
                // Exactly one row is required, and the card must be magnetic or an RF card of this
                // shop (DianDaiMa equal to Comment.DianDiama). Zero rows, several rows or an
                // outer-store card go to the else branch.
                if (hy.Tables[0].Rows.Count == 1 &&
                    (CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama || CardType == "磁条卡"))
                {

                    // Loads the full member model by the row's ID.
                    mdlvip = dalvip.GetModel(Int32.Parse(hy.Tables[0].Rows[0]["ID"].ToString()));
                    if (CardType == "射频卡")
                    {
                        // For an RF card the balance stored on the chip replaces the balance in
                        // the database.
                        mdlvip.CardMoney = decimal.Parse(CardModal.CardMoney);
                    }
                    // A member registered with an RF card whose card was not read from the reader
                    // is refused, and the operator is told to insert it.
                    if ((CardType == "磁条卡") && (mdlvip.KaType == "射频卡"))
                    {
                        MessageBox.Show("此卡类型为射频卡，请插卡！");
                        return;
                    }
                    cmbCardType.Text = mdlvip.CardType.Trim();
                    // Only "积分卡" members get a manually editable paid amount; focus moves there.
                    if (mdlvip.CardType.Trim() == "积分卡")
                    {
                        TxtRefact.Enabled = true;
                        TxtRefact.Focus();
                    }
                    // Fills the panels, and through GetAllCardName loads the card template, which
                    // drives the amount fields.
                    BindVipInfo();
                }
                else
                {
                    if (CardType == "射频卡")
                    {
                        // An outer-store RF card is accepted only when its shop code is listed in
                        // Comment.WaiDianDaiMa. The panels are then filled from the chip alone,
                        // and mdlvip is not reloaded.
                        if (CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums)
                            && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                        {//支持使用外店卡
                            SetWaiDianCard4UI(CardModal);
                            txtNum.Focus();
                            label13.Text = "外店卡";
                            label13.Visible = true;
                            return;
                        }
                        // RF card of a shop that is not in the allowed list.
                        MessageBox.Show("此外店卡不属于连锁店卡，不能充值！");
                        return;
                    }
                    // No active member matched the number.
                    dqlib.ShowExclamation("不存在该会员信息 请核实！");
                    txtNum.Focus();
                    return;
                }
                // On success, focus goes to the recharge amount with its text selected, ready to
                // overtype.
                nudRecharge.Focus();
                nudRecharge.Select(0, nudRecharge.Text.Length);
            }
        }

        private void SetWaiDianCard4UI(ShePinCardModal cardModal)
        {
            // Shows the chip data and treats the card as "储折卡". The chip balance goes into
            // nudTotalCard through decimal.Parse, which throws on text that is not a number.
            TxtCardNum.Text = cardModal.CardNums;
            cmbCardType.Text = "储折卡";
            cmbName1.Text = cardModal.CardName;
            txtCardYE.Text = cardModal.CardMoney;
            nudTotalCard.Value = decimal.Parse(cardModal.CardMoney);
        }

        #region 卡号

        private void GetKaHaoData(out ShePinCardModal CardModal)
        {
            // Opens the reader, reads one card and closes the reader. CardModal always comes back
            // through the out parameter.
            DcCardfei cardFei = new DcCardfei();
            cardFei.InitIC();
            cardFei.ReadCard(out CardModal);
            cardFei.ExitIC();
            // An empty card number means no card was read, and CardType and txtNum keep their
            // values.
            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                CardType = "射频卡";
                txtNum.Text = CardModal.CardNums;
            }
        }
        #endregion
        /// <summary>
        /// 按卡类取得对应卡名
        /// </summary>
        /// <param name="cardType">卡类</param>
        private void GetAllCardName(string cardType, string cardname)
        {
            // Binds cmbName1 to the template table of the card type and shows the member's card
            // name. Changing the data source and the text fires cmbName_TextChanged, which loads
            // that template's amounts. "储折卡" and "赠款卡" stay enabled as a drop-down list so another
            // template can be picked.
            if (cardType == "储折卡")
            {
                MRMFDAL.DiscountCard cDal = new MRMFDAL.DiscountCard();
                DataTable dt = cDal.GetList("").Tables[0];
                cmbName1.DataSource = dt;
                cmbName1.DisplayMember = "CardName";
                cmbName1.ValueMember = "ID";
                cmbName1.Enabled = true;
                cmbName1.Text = cardname;
                cmbName1.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else if (cardType == "赠款卡")
            {
                MRMFDAL.GrantCard gdal = new MRMFDAL.GrantCard();
                DataTable dt = gdal.GetList("").Tables[0];


                cmbName1.DataSource = dt;
                cmbName1.DisplayMember = "CardName";
                cmbName1.ValueMember = "ID";
                cmbName1.Enabled = true;
                cmbName1.Text = cardname;
                cmbName1.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else if (cardType == "计次卡")
            {
                // For "计次卡" the list is bound and the name shown, but the box is disabled again,
                // so the template cannot be changed.
                MRMFDAL.TimesCard tdal = new MRMFDAL.TimesCard();
                DataTable dt = tdal.GetList("").Tables[0];
                cmbName1.DataSource = dt;
                cmbName1.DisplayMember = "CardName";
                cmbName1.ValueMember = "ID";
                cmbName1.Enabled = true;
                cmbName1.Text = cardname;
                cmbName1.Enabled = false;
            }
            else if (cardType == "积分卡")
            {
                // "积分卡" shows its template name read-only, like the times card.
                MRMFDAL.IntegralCard idal = new MRMFDAL.IntegralCard();
                DataTable dt = idal.GetList("").Tables[0];

                cmbName1.DataSource = dt;
                cmbName1.DisplayMember = "CardName";
                cmbName1.ValueMember = "ID";
                cmbName1.Enabled = true;
                cmbName1.Text = cardname;
                cmbName1.Enabled = false;
            }
            else if (cardType == "套餐卡")
            {
                // "套餐卡" shows its package name read-only.
                MRMFDAL.PackageCard pdal = new MRMFDAL.PackageCard();
                DataTable dt = pdal.GetList("").Tables[0];
                cmbName1.DataSource = dt;
                cmbName1.DisplayMember = "CardName";
                cmbName1.ValueMember = "ID";
                cmbName1.Enabled = true;
                cmbName1.Text = cardname;
                cmbName1.Enabled = false;
            }
            else
            {
                // Any other type leaves the box empty and locked.
                cmbName1.Text = "";
                cmbName1.Enabled = false;
            }
        }
        /// <summary>
        /// 加载会员信息
        /// </summary>
        private void BindVipInfo()
        {
            // Copies the loaded member into the panels and then adjusts the fields for its card
            // type.
            txtname.Text = mdlvip.VipName;
            txtmobile.Text = mdlvip.VipMobile;
            txtServe.Text = mdlvip.DeductEmp.ToString();
            txtSex.Text = mdlvip.Sex;
            TxtCardNum.Text = mdlvip.CardNum;
            // Setting the text happens with the box disabled, and its earlier enabled state is
            // restored afterwards.
            bool ok = cmbName1.Enabled;
            cmbName1.Enabled = false;
            cmbName1.Text = mdlvip.CardName;
            cmbName1.Enabled = ok;
            GetCardname = mdlvip.CardName;
            txtbirth.Text = mdlvip.VipBirth;
            txtCardYE.Text = mdlvip.CardMoney.ToString();
            vipID = mdlvip.ID.ToString();
            GetCardType = mdlvip.CardType.Trim();
            GetVipCode = mdlvip.VipCode.Trim();
            // createmoney still holds whatever the last template lookup left; GetAllCardName below
            // can load the member's template and change the amount again.
            nudRecharge.Value = createmoney;
            txtQianK.Text = mdlvip.QianK.ToString();
            ckYxq.Checked = mdlvip.QiYyxq == 1 ? true : false;
            // When Daoqsj is null the date picker keeps its current value.
            if (mdlvip.Daoqsj != null) dateTimePicker2.Value = Convert.ToDateTime(mdlvip.Daoqsj);
            // Runs the recompute directly, because ValueChanged does not fire when the value set
            // above equals the current one.
            this.nudRecharge_ValueChanged(null, null);
            GetAllCardName(mdlvip.CardType, mdlvip.CardName);
            // For "计次卡", txtCardYE shows the remaining times instead of money, and the recharge
            // defaults to one template's use count (times), for example 10 times.
            if (GetCardType == "计次卡")
            {
                label4.Visible = true;
                txtCardYE.Visible = true;
                nudRechGrant.Enabled = false;
                txtCardYE.Text = mdlvip.CardTimes.ToString();
                nudRecharge.Value = times;
            }
            else if (GetCardType == "储折卡")
            {
                label4.Visible = true;
                txtCardYE.Visible = true;
                nudRechGrant.Enabled = false;
            }
            else if (GetCardType == "套餐卡")
            {
                label4.Visible = false;
                txtCardYE.Visible = false;
                nudRechGrant.Enabled = false;
                var pkgmdl = new MRMFDAL.PackageCard().GetList("CardName ='" + (mdlvip.CardName ?? "").Replace("'", "''") + "'");
                if (pkgmdl != null && pkgmdl.Tables[0] != null && pkgmdl.Tables[0].Rows.Count > 0)
                {
                    nudRecharge.Value = decimal.Parse(pkgmdl.Tables[0].Rows[0]["CreateMoney"].ToString());
                }
            }
            else
            {
                // Other types, such as "赠款卡", keep the balance visible and allow the grant to be
                // edited.
                label4.Visible = true;
                txtCardYE.Visible = true;
                nudRechGrant.Enabled = true;
            }
            txtNote.Text = mdlvip.VipNote;
            // IsShow "是" or "否" is shown as text; any other value leaves the box unchanged.
            if (mdlvip.IsShow == "是")
            {
                cmbIsshow.Text = "消费弹出备注";
            }
            else if (mdlvip.IsShow == "否")
            {
                cmbIsshow.Text = "消费不显备注";
            }
        }

        #endregion

        #region 保存方法
        private void btnSave_Click(object sender, EventArgs e)
        {


            // Nothing happens when Program.IsBack() returns true.
            if (Program.IsBack()) return;
            // mdlvip is created with the form, so this refusal applies only after a save path has
            // set it to null.
            if (mdlvip == null)
            {
                MessageBox.Show("请重新查询会员");
                return;
            }
            // At least one payment checkbox must be ticked: cash (checkBox3), other (checkBox2),
            // coupon (checkBox4) or channel (checkBox5).
            if (checkBox2.Checked == false && checkBox3.Checked == false && checkBox4.Checked == false && checkBox5.Checked == false)
            {
                MessageBox.Show("请选择支付方式");
                return;
            }
            if (TxtCardNum.Text.Trim() == "" || TxtCardNum.Text.Trim() == null)
            {
                dqlib.ShowExclamation("请点击查询按钮进行信息查询！");
                return;
            }
            // The number in txtNum must still match the card that was queried; this stops a save
            // after txtNum was edited without a new query.
            if (TxtCardNum.Text.Trim() != txtNum.Text.Trim())
            {
                dqlib.ShowExclamation("要充值的卡号与所显示的卡号信息不一致,请核实！");
                return;
            }
            // The expiry date is compared even when ckYxq is unticked and the picker is disabled.
            if (dateTimePicker2.Value.Date < DateTime.Now.Date)
            {
                dqlib.ShowExclamation("卡到期时间不能小于当前时间！");
                return;
            }
            // Shared static string: the value "错误" blocks the save. The same static is read as the
            // chosen staff names in button1_Click and cleared after a successful save.
            if (MRMFDB.ComLib.select.Trim() == "错误")
            {
                dqlib.ShowExclamation("卡设置有密码，输入有误 请核实 ！");
                return;
            }
            #region 符合卡金额
            string message = string.Empty;
            // The payment split must cover the paid amount; on failure the cash box is focused and
            // selected.
            bool fuhestate = FuKuaiMoney(out message);
            if (!fuhestate)
            {
                lblRemain.Visible = false;
                dqlib.ShowExclamation(message);
                TxtFactshould.Focus();
                TxtFactshould.SelectAll();
                return;
            }
            #endregion

            string str = "";
            // The card name shown is used for the template lookups below and saved on both the
            // recharge record and the member.
            string str2 = cmbName1.Text.Trim();

            #region 短信

            #region 判断短信类型
            // The SMS text is built before anything is written, so a message that is too long can
            // still cancel the save.
            if (checkBox1.Checked == true)
            {
                bool b = false;
                // For "计次卡" the total sent is the new times plus the remaining times: recharging
                // 10 onto 5 gives "15". txtCardYE must hold a whole number here.
                if (cmbCardType.Text.Trim() == "计次卡")
                {
                    str = dataDuanXin.GetDuanXinYangben(DuanxinType.充值, FaCardType.无卡, str,
                        (nudRecharge.Value + int.Parse(txtCardYE.Text.Trim())).ToString(),
                        TxtCardNum.Text.Trim(), nudRecharge.Value.ToString(), Comment.Phone, "", "", txtname.Text.Trim());
                }
                else
                {
                    // The card-type text must be a FaCardType member name. The total sent is the
                    // new balance plus the grant, for example 1300 + 100 gives "1400".
                    str = dataDuanXin.GetDuanXinYangben(DuanxinType.充值, (FaCardType)Enum.Parse(typeof(FaCardType), cmbCardType.Text.Trim()), str,
                       (nudTotalCard.Value + nudRechGrant.Value).ToString(),
                       TxtCardNum.Text.Trim(), nudRecharge.Value.ToString(), Comment.Phone, "", "", txtname.Text.Trim());
                }
                // The "联网方式(SX)" gateway allows 64 characters after trimming and the other path
                // 70; above that the operator must agree to two messages.
                if (GongGongData.Remark == "联网方式(SX)")
                {
                    if (str.Trim().Length > 64)
                    {
                        b = true;
                    }
                }
                else
                {

                    if (str.Length > 70)
                    {
                        b = true;
                    }
                }
                if (b == true)
                {
                    DialogResult dr = MessageBox.Show("此短信过长，将分为两条发送给用户，\r\n 要继续吗？", "提示", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }
                // A phone number is required before an SMS can be sent.
                if (txtmobile.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("请确认手机号，才能发短信！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            #endregion



            string strCardType = cmbCardType.Text.Trim();
            #endregion

            #region 后期参照
            // Any exception from here to the end of the record and member writes is shown as its
            // message, and the save stops there.
            try
            {
                #region 计算提成
                // tcd is the commission rate as a fraction: a template value of 5 becomes 0.05.
                // Each card type reads its own column from its template, looked up by card name.
                decimal tcd = 0;
                MRMFDAL.VipInfo vipdal = new MRMFDAL.VipInfo();
                var vip = vipdal.GetList("CardNum ='" + txtNum.Text.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'");
                if (vip != null && vip.Tables[0] != null && vip.Tables[0].Rows.Count > 0 && (CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama) || CardType == "磁条卡")
                {
                    // The card type comes from the database row, not from the text box.
                    var cardType = vip.Tables[0].Rows[0]["CardType"].ToString();
                    if (cardType == "计次卡")
                    {
                        MRMFDAL.TimesCard dal = new MRMFDAL.TimesCard();
                        var tmdl = dal.GetList("CardName ='" + str2.Replace("'", "''") + "'");
                        if (tmdl != null && tmdl.Tables[0] != null && tmdl.Tables[0].Rows.Count > 0)
                        {
                            // "计次卡" uses the XiaoFeiTiCheng column of its template.
                            tcd = Convert.ToDecimal(tmdl.Tables[0].Rows[0]["XiaoFeiTiCheng"].ToString()) / 100;
                        }
                    }
                    else if (cardType == "储折卡")
                    {
                        MRMFDAL.DiscountCard dal = new MRMFDAL.DiscountCard();
                        var tmdl = dal.GetList("CardName ='" + str2.Replace("'", "''") + "'");
                        if (tmdl != null && tmdl.Tables[0] != null && tmdl.Tables[0].Rows.Count > 0)
                        {
                            // "储折卡" uses ChongZhiTiChengCZK.
                            tcd = Convert.ToDecimal(tmdl.Tables[0].Rows[0]["ChongZhiTiChengCZK"].ToString()) / 100;
                        }
                    }
                    else if (cardType == "赠款卡")
                    {
                        MRMFDAL.GrantCard dal = new MRMFDAL.GrantCard();
                        var tmdl = dal.GetList("CardName ='" + str2.Replace("'", "''") + "'");
                        if (tmdl != null && tmdl.Tables[0] != null && tmdl.Tables[0].Rows.Count > 0)
                        {
                            // "赠款卡" uses ChongZhiTCzkk.
                            tcd = Convert.ToDecimal(tmdl.Tables[0].Rows[0]["ChongZhiTCzkk"].ToString()) / 100;
                        }
                    }
                    else if (cardType == "套餐卡")
                    {
                        MRMFDAL.PackageCard dal = new MRMFDAL.PackageCard();
                        var tmdl = dal.GetList("CardName ='" + str2.Replace("'", "''") + "'");
                        if (tmdl != null && tmdl.Tables[0] != null && tmdl.Tables[0].Rows.Count > 0)
                        {
                            // "套餐卡" uses CzDeduct.
                            tcd = Convert.ToDecimal(tmdl.Tables[0].Rows[0]["CzDeduct"].ToString()) / 100;
                        }
                    }
                }
                else
                {//外店卡
                    // An allowed outer-store RF card takes its rate from the "储折卡" template of the
                    // same name, and the outer shop's code and holder details are recorded on the
                    // recharge.
                    if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums)
                        && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                    {
                        MRMFDAL.DiscountCard dal = new MRMFDAL.DiscountCard();
                        var tmdl = dal.GetList("CardName ='" + str2.Replace("'", "''") + "'");
                        if (tmdl != null && tmdl.Tables[0] != null && tmdl.Tables[0].Rows.Count > 0)
                        {
                            tcd = Convert.ToDecimal(tmdl.Tables[0].Rows[0]["ChongZhiTiChengCZK"].ToString()) / 100;
                        }
                        mdlrech.Remark = "外店卡";
                        mdlrech.WaiDianDaiMa = CardModal.DianDaiMa;

                        mdlrech.WaiDianCardName = str2;
                        mdlrech.WaiDianCardNum = txtNum.Text.Trim();
                        mdlrech.WaiDianCardType = cmbCardType.Text.Trim();
                        mdlrech.WaiDianName = txtname.Text.Trim();
                        mdlrech.WaiDianPhone = txtmobile.Text.Trim();
                    }
                }




                #endregion
                if (mdlvip != null)
                {
                    // VipCode comes from the member model whenever one is loaded.
                    mdlrech.VipCode = mdlvip.VipCode;
                }
                mdlrech.VipName = txtname.Text.Trim();
                mdlrech.CardName = str2;
                mdlrech.CardType = strCardType;
                // CardNum on the recharge holds the member's VipCode, not the card number;
                // InformationValidation later replaces it with the displayed card number.
                mdlrech.CardNum = GetVipCode.Trim();
                mdlrech.RechargeMoney = nudRecharge.Value;

                mdlrech.GrantTimes = 0;
                mdlrech.GrantMoney = nudRechGrant.Value;
                // The amount due equals the recharge amount for money cards.
                mdlrech.ShouldMoney = decimal.Parse(nudRecharge.Value.ToString());
                // Commission staff codes, names and shares come from button1_Click.
                mdlrech.DeductEmp = GetECode;
                mdlrech.DeductScale = GetDeductScale;
                mdlrech.DeductName = GetCmbDeduct;
                // Commission equals paid amount times rate: 200 paid at 0.05 gives 10. TxtRefact
                // must parse as a decimal.
                decimal mdcm = decimal.Parse(TxtRefact.Text.Trim()) * tcd;
                mdlrech.Deductmoney = Convert.ToDecimal(mdcm);
                // Each payment box is stored separately; the boxes hold "0" rather than empty
                // text, thanks to their TextChanged handlers.
                mdlrech.YinLianMoney = decimal.Parse(txtYinLian.Text.Trim());
                mdlrech.QuanMoney = decimal.Parse(txtQuan.Text.Trim());
                mdlrech.QiTaMoney = decimal.Parse(txtQiTa.Text.Trim());
                mdlrech.XinJinMoney = decimal.Parse(TxtFactshould.Text.Trim());
                // For "计次卡" no money is recharged: GrantTimes takes the times bought, and the
                // amount due is the price held in timeFact.
                if (GetCardType == "计次卡")
                {
                    mdlrech.RechargeMoney = 0;

                    mdlrech.GrantTimes = Convert.ToInt32(nudRecharge.Value);
                    mdlrech.ShouldMoney = decimal.Parse(timeFact);

                }
                else
                {
                }

                // FactMoney is the paid amount; the member update and the rebate both use it.
                mdlrech.FactMoney = decimal.Parse(TxtRefact.Text.Trim());

                mdlrech.CreateID = Frm_MainForm.LoginID;
                mdlrech.CreateName = Frm_MainForm.LoginName;
                mdlrech.CreateTime = DateTime.Now;
                // Reloads the member by ID so the saved values start from the database. If this
                // returns null (for example for an outer-store card that was loaded only from its
                // chip), the else branch below runs instead.
                mdlvip = dalvip.GetModel(mdlvip.ID);
                if (mdlvip != null)
                {
                    mdlvip.CardType = strCardType;
                    mdlvip.CardName = str2;
                    mdlvip.TotalGrant += nudRechGrant.Value;
                    // New balance = nudTotalCard (old balance + recharge) + grant: 300 + 1000 +
                    // 100 gives 1400.
                    mdlvip.CardMoney = nudTotalCard.Value + nudRechGrant.Value;
                    // Debts add up: the arrears so far plus this time's arrears, for example 50 +
                    // 30 gives 80.
                    mdlvip.QianK = decimal.Parse(txtQianK.Text.Trim()) + decimal.Parse(txtBenCQK.Text.Trim());
                    mdlvip.QiYyxq = ckYxq.Checked ? 1 : 0;
                    // The expiry date is cleared unless ckYxq has enabled the picker.
                    mdlvip.Daoqsj = null;
                    if (dateTimePicker2.Enabled) mdlvip.Daoqsj = dateTimePicker2.Value;
                    mdlrech.CardMoney = mdlvip.CardMoney;
                    // For "计次卡" the times are added and the price is added to TotalRecharge.
                    // CardMoney comes out 0 here, because nudRecharge_ValueChanged zeroes both the
                    // total and the grant for this type.
                    if (strCardType == "计次卡")
                    {
                        mdlvip.CardTimes += nudRecharge.Value;
                        mdlvip.TotalRecharge += decimal.Parse(timeFact);
                    }
                    else if (cmbCardType.Text.Trim() == "套餐卡")
                    {
                        mdlvip.CardTimes = 0;
                        mdlvip.CardMoney = 0;
                        mdlvip.TotalRecharge = decimal.Add(decimal.Parse(mdlvip.TotalRecharge.ToString()), decimal.Parse(nudRecharge.Value.ToString()));
                    }
                    else
                    {
                        // Money cards carry no times, and the recharge amount is added to
                        // TotalRecharge.
                        mdlvip.CardTimes = 0;
                        mdlvip.TotalRecharge = decimal.Add(decimal.Parse(mdlvip.TotalRecharge.ToString()), decimal.Parse(nudRecharge.Value.ToString()));
                    }
                    // Shows the confirmation dialog; cancelling ends the save before any card,
                    // network or database write.
                    if (!InformationValidation()) return;
                    // The new balance goes to the chip first; if writing or verifying fails,
                    // nothing is saved to the database.
                    if (mdlvip.KaType == "射频卡")
                    {
                        string meg = "";
                        bool ss = ShePinWriteCard(mdlvip.CardMoney.ToString(), out meg);
                        if (!ss)
                        {
                            MessageBox.Show("写卡出错！");
                            return;
                        }
                    }
                }
                else
                {
                    //继续充值
                    mdlrech.CardMoney = nudTotalCard.Value + nudRechGrant.Value;
                    if (!InformationValidation()) return;
                    if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums)
                             && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                    {//支持使用外店卡
                        string meg = "";
                        bool ss = ShePinWriteCard(mdlrech.CardMoney.ToString(), out meg);
                        if (!ss)
                        {
                            MessageBox.Show("写卡出错！");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("外店卡不能充值！");
                        return;
                    }

                }
                #region 网吧端充值
                try
                {
                    // In network mode (except for package cards) the member is updated remotely
                    // and the rebate SQL is built from the paid amount and run locally. The rebate
                    // runs before the result of the remote update is checked.
                    if (Comment.IsWangluoban && mdlvip.CardType != "套餐卡")
                    {
                        mdlvip.QiYyxq = ckYxq.Checked ? 1 : 0;
                        if (dateTimePicker2.Enabled) mdlvip.Daoqsj = dateTimePicker2.Value;
                        var ok = wanghelper.UpdateVip(mdlvip, out message);
                        var listsql = GetFankoubeibiSql4Chongzhi(mdlvip, mdlrech.FactMoney.Value);
                        MRMFDB.DbHelperOleDb.ExecuteOleDbTran(listsql);
                        if (!ok)
                        {
                            MessageBox.Show(message);
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("网络异常,连接多次无响应,请检查网络连接！");
                    return;
                }
                #endregion
                // Puts back the cash amount, which InformationValidation replaced with
                // nudTotalCard.
                mdlrech.XinJinMoney = decimal.Parse(TxtFactshould.Text.Trim());
                // Remark and the outer shop code now come from the member row, replacing the
                // values the outer-store branch set.
                mdlrech.Remark = mdlvip.WaiBuKa;
                if (mdlrech.Remark == "外店卡")
                {
                    mdlrech.WaiDianDaiMa = mdlvip.Dianma;
                }
                // The recharge record is inserted first; the member update runs only after a
                // successful insert.
                if (dalrech.Add(mdlrech) > 0)
                {
                    #region 保存会员信息
                    if (mdlvip != null)
                    {
                        // The member is updated with the paid amount and the network flag; on
                        // success the package items and the channel payment are recorded.
                        if (dalvip.Update(mdlvip, mdlrech.FactMoney.Value, Comment.IsWangluoban))
                        {
                            //更新套餐卡内项目

                            TcItemsRecharge(mdlvip);
                            //保存付款方式记录
                            if (!string.IsNullOrEmpty(txtYinLian.Text.Trim()))
                            {
                                // A channel payment above zero is logged with the channel name
                                // from comboBox3; a value that does not parse leaves fumoney at 0,
                                // so nothing is logged.
                                BLL.FukuaiWay fuk = new BLL.FukuaiWay();
                                var fumoney = 0f;
                                float.TryParse(txtYinLian.Text.Trim(), out fumoney);
                                if (fumoney > 0)
                                {
                                    fuk.AddData(new Maticsoft.Model.FukuaiWay()
                                    {
                                        Fromnali = "充值",
                                        Fumoney = fumoney.ToString(),
                                        Kahao = mdlvip.CardNum,
                                        Phone = mdlvip.VipMobile,
                                        Remark = Frm_MainForm.LoginName,
                                        Way = comboBox3.Text.Trim(),
                                        xiaofeitime = DateTime.Now,
                                        xingming = mdlvip.VipName

                                    });
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("会员卡充值失败！");
                        }

                    }
                    else
                    {
                        MessageBox.Show("充值失败！");
                    }
                    #endregion
                    // The SMS is sent only after the recharge record exists, using the text built
                    // before saving.
                    if (checkBox1.Checked == true)
                    {

                        #region 发送短信


                        #region
                        MRMFDAL.SendList dalsend = new MRMFDAL.SendList();
                        MRMFMDL.SendList mdlsend = new MRMFMDL.SendList();
                        mdlsend.NoteContent = str;
                        mdlsend.AccepterPhone = txtmobile.Text.Trim();
                        mdlsend.Accepter = txtname.Text;
                        mdlsend.FaSongWay = "网关发送";
                        mdlsend.DuanXinLeiXing = "充值";
                        mdlsend.Creater = Frm_MainForm.LoginName;
                        mdlsend.CreateTime = DateTime.Now;
                        #region 发送短信
                        // The gateway mode sends directly and logs "成功" or "失败"; otherwise the
                        // modem path gets the log model and sends the message itself.
                        if (GongGongData.Remark == "联网方式(SX)")
                        {
                            DuanXinHelp duanXinHelp = new DuanXinHelp();
                            bool akh = duanXinHelp.DuanXinFaSong(txtmobile.Text.Trim(),
                                    str,
                                    GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                            if (akh == true)
                            {
                                mdlsend.SendState = "成功";
                            }
                            else
                            {
                                mdlsend.SendState = "失败";
                            }
                            dalsend.Add(mdlsend);

                        }
                        else
                        {
                            mdlsend.FaSongWay = "短信猫发送";
                            //短信猫发送
                            dataDuanXin.LianJie(txtmobile.Text.Trim(), str, mdlsend);
                        }
                        #endregion

                        #endregion




                        #endregion
                    }


                    // Commission totals are recomputed on a thread-pool thread with the argument
                    // 1, and the save does not wait for it.
                    System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(new EmpDeduct().UpdateTCXX), 1);
                    dqlib.ShowExclamation("会员卡----" + txtNum.Text.Trim() + "----充值成功！");
                    // jg is set here and is not reset anywhere in this form, so the plugin tip
                    // check below runs on every later save while the form is open.
                    jg = true;
                    ClearUI();
                    // Clears the shared static that the password check and the staff selection
                    // both use.
                    MRMFDB.ComLib.select = "";
                    #region 打印
                    if (isPrint == "是")
                    {
                        // The receipt query needs TxtCardNum, which ClearUI leaves alone; ClearTxt
                        // empties it only after printing and pushing.
                        DataSet dssql = dalrech.GetListForRecharge("CardNum='" + TxtCardNum.Text.Trim().Replace("'", "''") + "' and IsLoss<>'退卡'", new int[1]);
                        if (dssql.Tables[0].Rows.Count > 0)
                        {
                            if (MessageBox.Show("是否打印当前信息？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information)
                               == DialogResult.Yes)
                            {

                                // A machine without an installed printer gets a warning, but the
                                // report is still run.
                                if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
                                {
                                    dqlib.ShowExclamation("您的计算机尚没有安装打印机！");
                                }
                                // "计次卡" prints with Report6 and every other type with Report7; the
                                // reports get the relative path, not the combined one.
                                if (strCardType == "计次卡")
                                {
                                    string reportfile = @"ZhiJiePrint\Report6.rdlc";
                                    string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportfile);
                                    SeldeNiaPro.ZhiJiePrint.MiPrint frm = new SeldeNiaPro.ZhiJiePrint.MiPrint();
                                    frm.Height = 435;
                                    frm.MiDataSetName = "DataSet1";
                                    frm.Run(dssql.Tables[0], reportfile);
                                }
                                else
                                {
                                    string reportfile = @"ZhiJiePrint\Report7.rdlc";
                                    string path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportfile);
                                    SeldeNiaPro.ZhiJiePrint.MiPrint frm = new SeldeNiaPro.ZhiJiePrint.MiPrint();
                                    frm.Height = 445;
                                    frm.MiDataSetName = "DataSet1";
                                    frm.Run(dssql.Tables[0], reportfile);
                                }
                                txtNum.Focus();
                            }
                        }
                    }
                    #endregion
                    #region 微信推送
                    // A WeChat push is sent only when a BFPwd setting exists and config.ini has
                    // WebChatOpenAndClose set to "1". For "计次卡" it sends the remaining times, the
                    // times added and the services listed on the template.
                    if (GetCardType == "计次卡")
                    {
                        try
                        {
                            MRMFDAL.TimesCard dal = new MRMFDAL.TimesCard();
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
                            {
                                string appDirPath = System.Windows.Forms.Application.StartupPath;
                                var isopen = Comment.GetINI("config", "WebChatOpenAndClose", "0", appDirPath + "\\config.ini");
                                if (isopen == "1")
                                {
                                    using (SeldeNiaPro.Push.WeChatPushClient c = new SeldeNiaPro.Push.WeChatPushClient())
                                    {
                                        var ds = dal.GetList("CardName='" + (mdlvip.CardName ?? "").Replace("'", "''") + "'");
                                        SeldeNiaPro.Push.JCCZMes mdl = new SeldeNiaPro.Push.JCCZMes();
                                        mdl.Mobile = mdlvip.VipMobile;
                                        if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                                        {
                                            mdl.Consumption = ds.Tables[0].Rows[0]["ServeInfo"].ToString();
                                        }
                                        mdl.ResidualTimes = int.Parse(mdlvip.CardTimes.ToString());
                                        mdl.TimeCount = int.Parse(mdlrech.GrantTimes.ToString());
                                        mdl.DianH = Comment.Phone;
                                        string menD = Comment.DianMing;
                                        if (!string.IsNullOrEmpty(Comment.LuMing))
                                        {
                                            menD = menD + "(" + Comment.LuMing + ")";
                                        }
                                        mdl.MenD = menD;
                                        mdl.CardType = mdlvip.CardName + "(" + mdlvip.VipName + ")";
                                        mdl.Code = Properties.Settings.Default.Code;
                                        mdl.Pwd = Properties.Settings.Default.BFPwd;
                                        c.JCCZPush(mdl);
                                    }
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    else
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
                            {
                                string appDirPath = System.Windows.Forms.Application.StartupPath;
                                var isopen = Comment.GetINI("config", "WebChatOpenAndClose", "0", appDirPath + "\\config.ini");
                                if (isopen == "1")
                                {
                                    using (SeldeNiaPro.Push.WeChatPushClient c = new SeldeNiaPro.Push.WeChatPushClient())
                                    {
                                        SeldeNiaPro.Push.ChongZMes mdl = new SeldeNiaPro.Push.ChongZMes();
                                        mdl.Mobile = mdlvip.VipMobile;
                                        // The money-card push sends the times when the card has
                                        // any, and the balance and grant otherwise.
                                        mdl.KaNJinE = mdlvip.CardTimes > 0 ? mdlvip.CardTimes.ToString() : mdlvip.CardMoney.ToString();
                                        mdl.ZengSJinE = mdlvip.CardTimes > 0 ? 0m : mdlrech.GrantMoney;
                                        mdl.ChongZJinE = mdlrech.GrantTimes > 0 ? (decimal?)mdlrech.GrantTimes : mdlrech.RechargeMoney;
                                        string menD = Comment.DianMing;
                                        if (!string.IsNullOrEmpty(Comment.LuMing))
                                        {
                                            menD = menD + "(" + Comment.LuMing + ")";
                                        }
                                        mdl.MenD = menD;
                                        mdl.DianH = Comment.Phone;
                                        mdl.CardType = mdlvip.CardName + "(" + mdlvip.VipName + ")";
                                        mdl.Code = Properties.Settings.Default.Code;
                                        mdl.Pwd = Properties.Settings.Default.BFPwd;
                                        c.ChongZPush(mdl);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // When this push fails, a record with statesss 5 and the same data is
                            // stored through H_WeChatPushBll instead.
                            BLL.H_WeChatPush push = new BLL.H_WeChatPush();
                            push.statesss = 5;
                            push.Code = Properties.Settings.Default.Code;
                            push.Pwd = Properties.Settings.Default.BFPwd;
                            push.CardType = mdlvip.CardName;
                            push.OCardNum = (mdlrech.GrantTimes > 0 ? (decimal?)mdlrech.GrantTimes : mdlrech.RechargeMoney).ToString();
                            push.NCardNum = (mdlvip.CardTimes > 0 ? 0m : mdlrech.GrantMoney).ToString();
                            push.Mobile = mdlvip.VipMobile;
                            push.CardNum = mdlvip.CardTimes > 0 ? mdlvip.CardTimes.ToString() : mdlvip.CardMoney.ToString();
                            push.DianH = Comment.DianMing;
                            BLL.H_WeChatPushBll pushBll = new BLL.H_WeChatPushBll();
                            pushBll.Insert(push);
                        }

                    }
                    #endregion
                    // Resets the form for the next card; nudRecharge may be edited again.
                    ClearTxt();
                    txtNum.Text = "";
                    txtNum.Focus();
                    nudRecharge.ReadOnly = false;
                }
                else
                {
                    dqlib.ShowExclamation("会员卡充值失败！");
                }
            }
            catch (Exception ex)
            {
                dqlib.ShowExclamation(ex.Message);
            }
            #endregion
            #region 保存短信选择
            // The SMS choice is saved to the app settings and to the static cache whenever the
            // code reaches this point, even after a failed insert or an exception caught above.
            if (checkBox1.Checked)
            {
                GongGongData.SaveAppSettingConfig("充值", "1");
            }
            else
            {
                GongGongData.SaveAppSettingConfig("充值", "0");
            }
            GongGongData.ChongZhiState = checkBox1.Checked;
            #endregion

            #region 判断是否提示插件推送
            try
            {
                // Shows the plugin tip only after a successful recharge, and only when the
                // "weixintuisongtixing" setting is "1" or the tantuisong setting is not "0".
                if (jg == true)
                {
                    string kaiqi = System.Configuration.ConfigurationManager.AppSettings["weixintuisongtixing"].ToString();
                    if (kaiqi == "1" || Properties.Settings.Default.tantuisong != "0")
                    {
                        string code = "";
                        // The shop code for the store query is the Source column of the first
                        // BackupData row; with no row, the tip is shown at once.
                        DataTable qwe = MRMFDB.DbHelperOleDb.Query("select * from BackupData").Tables[0];
                        if (qwe.Rows.Count > 0)
                        {
                            code = qwe.Rows[0]["Source"].ToString();
                            using (BackUpService.BackUpClient backup = new BackUpService.BackUpClient())
                            {
                                var result = backup.GetStore(Properties.Settings.Default.Code, Properties.Settings.Default.BFPwd, code);
                                if (result != null)
                                {
                                    // A store with WxPush equal to 1 sees no tip; a store with any
                                    // other value, or no store result, gets the Frm_Jz_Wc dialog.
                                    if (result.WxPush != null && result.WxPush == 1)
                                    {

                                    }
                                    else
                                    {
                                        Frm_Jz_Wc frmtip = new Frm_Jz_Wc();
                                        frmtip.ShowDialog();
                                    }
                                }
                                else
                                {
                                    Frm_Jz_Wc frmtip = new Frm_Jz_Wc();
                                    frmtip.ShowDialog();
                                }
                            }
                        }
                        else
                        {
                            Frm_Jz_Wc frmtip = new Frm_Jz_Wc();
                            frmtip.ShowDialog();
                        }

                    }
                }
            }
            catch
            { }
            #endregion
        }
        #endregion
        //清空控件
        private void ClearUI()
        {
            // Emptying these boxes runs their TextChanged handlers, which put "0" back, so
            // afterwards they show "0" rather than blank text.
            TxtFactshould.Text = "";
            TxtRefact.Text = "";
            txtYinLian.Text = "";
            txtQuan.Text = "";
            txtQiTa.Text = "";
            // Switches back to a plain drop-down and locks the box before clearing its text;
            // GetAllCardName switches some types to a drop-down list.
            cmbName1.DropDownStyle = ComboBoxStyle.DropDown;
            cmbName1.Enabled = false;
            cmbName1.Text = "";
            cmbCardType.Text = "";
        }

        /// <summary>
        /// 射频卡写卡
        /// </summary>
        /// <param name="money"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        bool ShePinWriteCard(string money, out string message)
        {
            // Writes a money balance to the RF card in the reader: first the card number is
            // re-read and checked, then the money is written and re-read. The result is true only
            // when the read-back text equals the text written.
            DcCardfei cardFei = new DcCardfei();
            ShePinCardModal CardModal = new ShePinCardModal();
            cardFei.InitIC();
            cardFei.ReadCard(out CardModal);
            // A different card in the reader aborts before anything is written, and the reader is
            // closed.
            if (CardModal.CardNums != TxtCardNum.Text.Trim())
            {
                message = "射频卡卡号和要充值的卡号不一致！";
                cardFei.ExitIC();
                return false;
            }
            //写卡
            cardFei.WriteCard4Money(money);
            message = "ok";
            //核对
            cardFei.ReadCard(out CardModal);
            // The check compares text, so the balance on the card must come back formatted exactly
            // as it was passed in.
            if (CardModal.CardMoney == money)
            {
                cardFei.ExitIC();
                return true;
            }
            else
            {
                cardFei.ExitIC();
                return false;
            }
        }
        /// <summary>
        /// 验证付款金额
        /// </summary>
        /// <returns></returns>
        bool FuKuaiMoney(out string message)
        {
            // Checks the split against the paid amount. The total of all four boxes must reach the
            // paid amount, and cash plus channel plus coupon must not exceed it. With 200 due,
            // cash 150 and other 50 passes; cash 250 fails. Every box must parse as a decimal.
            decimal xianjin = decimal.Parse(TxtFactshould.Text.Trim());
            decimal yinlian = decimal.Parse(txtYinLian.Text.Trim());
            decimal quanzhifu = decimal.Parse(txtQuan.Text.Trim());
            decimal qita = decimal.Parse(txtQiTa.Text.Trim());

            decimal factmoney = decimal.Parse(TxtRefact.Text.Trim());
            decimal qiankuan = decimal.Parse(txtBenCQK.Text.Trim());
            if (factmoney > xianjin + yinlian + quanzhifu + qita)
            {
                message = "付款金额不足！";
                return false;
            }
            else if (factmoney < xianjin + yinlian + quanzhifu)
            {
                message = "付款金额大于实付金额！";
                return false;
            }
            else
            {
                message = "ok";
                return true;
            }
        }


        /// <summary>
        /// 会员套餐卡充值自动增加套餐项目
        /// </summary>
        /// <param name="v">会员卡信息</param>
        /// <returns></returns>
        bool TcItemsRecharge(MRMFMDL.VipInfo v)
        {
            // Refills a package member's items after a recharge. For each item of the package
            // template: a matching item that is still valid gets UseTimes added and its validity
            // reset to now plus the template days; a matching item that has expired is reset to
            // UseTimes. Items with no match are inserted. All statements run in one transaction.
            if (v.CardType.Trim() != "套餐卡")//如果不是套餐卡
            {
                return true;
            }
            List<string> listSql = new List<string>();
            //获取该套餐的项目信息
            MRMFDAL.PackageItems big = new MRMFDAL.PackageItems();
            // Reads the package's items by a subquery on the package card's name.
            DataTable pgitms = big.GetList("PackageNum=(select id from PackageCard where cardname='" + (mdlvip.CardName ?? "").Replace("'", "''") + "')").Tables[0];
            if (pgitms.Rows.Count > 0)
            {
                MRMFDAL.VipTcSub vsdal = new MRMFDAL.VipTcSub();
                DataTable vsub = vsdal.GetList("VipCode='" + (mdlvip.VipCode ?? "").Replace("'", "''") + "'").Tables[0];
                // Updates and inserts happen only when the member already has at least one package
                // item row.
                if (vsub.Rows.Count > 0)
                {
                    foreach (DataRow dr in pgitms.Rows)
                    {
                        int s = 0;
                        foreach (DataRow drv in vsub.Rows)
                        {
                            if (dr["ItemsCode"].ToString().Trim() == drv["ItemsCode"].ToString().Trim())
                            {
                                // With UseTimes 5 and ValidTime 30, a valid item with 2 times left
                                // becomes 7, valid for 30 days from now.
                                if (DateTime.Parse(drv["ValidTime"].ToString()) > DateTime.Now)
                                {
                                    listSql.Add(string.Format(@"update VipTcSub set Times=times+{0},ValidTime=#{1}# where VipCode='{2}' and ItemsCode='{3}';",
                                        int.Parse(dr["UseTimes"].ToString()),
                                        DateTime.Now.AddDays(double.Parse(dr["ValidTime"].ToString())),
                                        drv["VipCode"].ToString().Trim().Replace("'", "''"),
                                        dr["ItemsCode"].ToString().Trim().Replace("'", "''")));
                                }
                                else
                                {
                                    // An expired item loses its leftover times and restarts at
                                    // UseTimes, with the same new validity.
                                    listSql.Add(string.Format(@"update VipTcSub set Times={0},ValidTime=#{1}# where VipCode='{2}'  and ItemsCode='{3}';",
                                        int.Parse(dr["UseTimes"].ToString()),
                                        DateTime.Now.AddDays(double.Parse(dr["ValidTime"].ToString())),
                                        drv["VipCode"].ToString().Trim().Replace("'", "''"),
                                        dr["ItemsCode"].ToString().Trim().Replace("'", "''")));

                                }
                                s = s + 1;

                            }
                        }
                        // s counts how many of the member's rows matched this template item; zero
                        // means the item is new to the member and is inserted.
                        if (s == 0)
                        {
                            // The dates are written as #...# literals in the statement text; the
                            // text values have their apostrophes doubled.
                            listSql.Add(string.Format(@"insert into VipTcSub(VipCode,PackageNum,ItemsCode,ItemsName,Times,ValidTime,ItemsNote) 
                                        values('{0}',{1},'{2}','{3}',{4},#{5}#,'{6}')",
                                GetVipCode.Replace("'", "''"),
                                dr["PackageNum"].ToString(),
                                dr["ItemsCode"].ToString().Replace("'", "''"),
                                dr["ItemsName"].ToString().Replace("'", "''"),
                                dr["UseTimes"].ToString(),
                                DateTime.Now.AddDays(int.Parse(dr["ValidTime"].ToString())),
                                dr["ItemsNote"].ToString().Replace("'", "''")));
                        }

                    }
                }

            }
            // True when the transaction reports more than zero affected rows; btnSave_Click
            // ignores the result.
            return MRMFDB.DbHelperOleDb.ExecuteSqlTran(listSql) > 0;

        }

        #region 快捷键

        /// <summary>
        /// Enter in the card-number box runs the query.
        /// </summary>
        private void txtNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter in the recharge box goes to the grant box when it may be edited, otherwise to the
        /// save button.
        /// </summary>
        private void nudRecharge_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!nudRechGrant.Enabled)
                {
                    btnSave.Focus();
                    return;
                }
                nudRechGrant.Focus();
                nudRechGrant.Select(0, nudRechGrant.Text.Length);
            }
        }

        /// <summary>
        /// Enter moves focus to the save button.
        /// </summary>
        private void nudFact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave.Focus();
            }
        }
        #endregion


        /// <summary>
        /// 充值金额发生改变去计算实付金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudRecharge_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the total, the grant and the payable amount for the card type. For "计次卡"
            // the price is createmoney × times bought ÷ template use count, rounded to one
            // decimal: a template of 300 for 10 uses gives 5 × 300 ÷ 10 = 150.0. A use count of 0
            // gives 0.
            if (cmbCardType.Text.Trim() == "计次卡")
            {
                nudTotalCard.Value = 0;
                nudRechGrant.Value = 0;
                try
                {
                    var facty = decimal.Multiply(decimal.Parse(createmoney.ToString().Trim()),
                    decimal.Parse(nudRecharge.Value.ToString().Trim()));
                    if (decimal.Parse(times.ToString()) == 0)
                    {
                        TxtRefact.Text = 0.ToString();
                    }
                    else
                    {
                        TxtRefact.Text = decimal.Round(decimal.Divide(facty, decimal.Parse(times.ToString())), 1).ToString();
                    }
                }
                catch
                {
                    // Parsing or rounding errors are reported as missing card-name data, and the
                    // payable amount keeps its last value.
                    MessageBox.Show("没有对应的卡名信息！");
                }
                TxtFactshould.Text = TxtRefact.Text;
                // timeFact keeps the times price for the save, where it becomes the amount due and
                // the TotalRecharge increase.
                timeFact = TxtRefact.Text.Trim();
            }
            else if (cmbCardType.Text.Trim() == "赠款卡")
            {
                if (txtCardYE.Text.Trim() == "") txtCardYE.Text = "0";
                // "赠款卡": total = balance + recharge. The grant scales with the recharge: template
                // 1000 with grant 100 and a recharge of 500 gives 500 × 100 ÷ 1000 = 50.0. With
                // createmoney 0 the full template grant is used.
                nudTotalCard.Value = decimal.Add(decimal.Parse(txtCardYE.Text.Trim()),
                    decimal.Parse(nudRecharge.Value.ToString()));
                if (createmoney == 0)
                {
                    nudRechGrant.Value = grantmoney;
                }
                else
                {
                    nudRechGrant.Value = decimal.Round(decimal.Divide(decimal.Multiply(decimal.Parse(nudRecharge.Value.ToString().Trim()),
                        grantmoney), createmoney), 1);
                }
                // Setting the paid amount runs TxtRefact_TextChanged, which copies it into the
                // cash box.
                TxtRefact.Text = nudRecharge.Value.ToString().Trim();
                TxtFactshould.Text = TxtRefact.Text;
            }
            else if (cmbCardType.Text.Trim() == "储折卡")
            {
                // "储折卡": total = balance + recharge, and there is no grant.
                if (txtCardYE.Text == "") txtCardYE.Text = "0";
                nudTotalCard.Value = decimal.Add(decimal.Parse(txtCardYE.Text.Trim()),
                    decimal.Parse(nudRecharge.Value.ToString()));
                nudRechGrant.Value = decimal.Zero;
                TxtRefact.Text = nudRecharge.Value.ToString().Trim();
                TxtFactshould.Text = TxtRefact.Text;
            }
            else if (cmbCardType.Text.Trim() == "套餐卡")
            {
                // "套餐卡": no balance and no grant; the paid amount equals the package price
                // entered.
                nudTotalCard.Value = 0;
                nudRechGrant.Value = decimal.Zero;
                TxtRefact.Text = nudRecharge.Value.ToString().Trim();
                TxtFactshould.Text = TxtRefact.Text;
            }

            // Any amount change clears the payment choice and zeroes every payment box, so the
            // split must be chosen again before saving. Other card types such as "积分卡" reach this
            // point with their paid amount unchanged.
            checkBox2.Checked = false;
            checkBox3.Checked = false;
            checkBox4.Checked = false;
            checkBox5.Checked = false;
            TxtFactshould.Text = "0";
            txtYinLian.Text = "0";
            txtQuan.Text = "0";
            txtQiTa.Text = "0";
            // RechFact keeps the paid amount as a decimal; it is parsed from the box, so the box
            // must hold a number.
            RechFact = decimal.Parse(TxtRefact.Text.Trim());
        }

        /// <summary>
        /// Enter moves to the recharge amount with its text selected.
        /// </summary>
        private void cmbCardType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                nudRecharge.Focus();
                nudRecharge.Select(0, nudRecharge.Text.Length);
            }
        }
        /// <summary>
        /// 充次和充值时数据进入控件全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudFact_Enter(object sender, EventArgs e)
        {
            // Selects the whole value when the control gets focus, so typing replaces it. The cast
            // assumes the sender is a NumericUpDown, which is true for every control wired to this
            // handler.
            NumericUpDown nSender = (NumericUpDown)(sender);
            nSender.Select(0, nSender.Text.Length);
        }
        /// <summary>
        /// 实付修改后将余额文本置空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtFactshould_TextChanged(object sender, EventArgs e)
        {
            // Hides the remainder label. An emptied cash box becomes "0"; setting the text here
            // runs this handler once more with "0".
            lblRemain.Visible = false;
            if (TxtFactshould.Text.Trim() == "")
            {
                TxtFactshould.Text = "0";
                TxtFactshould.SelectAll();
            }
        }

        /// <summary>
        /// Enter in the grant box starts the save.
        /// </summary>
        private void nudRechGrant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter in the cash box starts the save.
        /// </summary>
        private void TxtFactshould_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSave_Click(sender, e);
            }
        }

        private void TxtFactshould_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        /// <summary>
        /// An empty paid amount becomes "0", and the paid amount is always mirrored into the cash
        /// box.
        /// </summary>
        private void TxtRefact_TextChanged(object sender, EventArgs e)
        {
            if (TxtRefact.Text.Trim() == "")
            {
                TxtRefact.Text = "0";
                TxtRefact.SelectAll();
            }
            TxtFactshould.Text = TxtRefact.Text.Trim();

        }

        /// <summary>
        /// Loads the template named in cmbName1 for the current card type into createmoney,
        /// grantmoney and times, and sets the unit label. Setting nudRecharge here runs
        /// nudRecharge_ValueChanged. When no template row matches, the earlier values stay, apart
        /// from the ones zeroed first.
        /// </summary>
        private void cmbName_TextChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
            DataSet ds = new DataSet();
            if ("储折卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                times = 0;
                ds = daldisc.GetList("CardName='" + cmbName1.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // For "储折卡" the default recharge is the template's CreateMoney.
                    createmoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                    CardMoney = createmoney;
                    nudRechGrant.Value = 0;
                    nudRecharge.Value = createmoney;
                }
                lblcomm.Text = "元";
            }
            if ("赠款卡" == cmbCardType.Text.Trim())
            {
                times = 0;
                ds = dalgrant.GetList("CardName='" + cmbName1.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // For "赠款卡" the recharge defaults to CreateMoney. Its change handler computes
                    // the scaled grant, which equals the template grant at that amount, and the
                    // grant is then set to that template grant anyway.
                    grantmoney = decimal.Parse(ds.Tables[0].Rows[0]["GrantMoney"].ToString());
                    createmoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                    CardMoney = grantmoney + createmoney;
                    nudRecharge.Value = createmoney;
                    nudRechGrant.Value = grantmoney;
                }
                lblcomm.Text = "元";
            }
            if ("计次卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                var ds1 = daltimes.GetList("CardName='" + cmbName1.Text.Trim().Replace("'", "''") + "'");
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    // For "计次卡" only the price and use count are loaded; the times bought are set
                    // by BindVipInfo.
                    createmoney = decimal.Parse(ds1.Tables[0].Rows[0]["CreateMoney"].ToString());
                    times = int.Parse(ds1.Tables[0].Rows[0]["UseTimes"].ToString());
                    CardMoney = 0;
                    txtServe.Enabled = false;
                }
                lblcomm.Text = "次";
            }
            if ("套餐卡" == cmbCardType.Text.Trim())
            {
                grantmoney = 0;
                times = 0;
                ds = dalpkgc.GetList("CardName='" + cmbName1.Text.Trim().Replace("'", "''") + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // For "套餐卡" only the price is kept; BindVipInfo fills the recharge amount from
                    // the package.
                    createmoney = decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
                    CardMoney = 0;
                    nudRechGrant.Value = 0;
                }
                lblcomm.Text = "元";
            }
        }

        private void richTextBox1_Click(object sender, EventArgs e)
        {
        }

        private void txtname_TextChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
        }

        private void TxtCardNum_TextChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
        }

        private void nudTotalCard_ValueChanged(object sender, EventArgs e)
        {
            ThreadRool(sender, e);
        }

        /// <summary>
        /// Opens the staff picker near the mouse, then reads the chosen codes, names and percentage
        /// shares from shared statics. Shares are '/'-separated and empty pieces are skipped:
        /// "60/40/" sums to 100.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Frm_EmpInfo_NewCard xuanziCard = new Frm_EmpInfo_NewCard();
            xuanziCard.Location = new System.Drawing.Point(MousePosition.X, MousePosition.Y - 150);
            xuanziCard.ShowDialog();
            GetDeductScale = MRMFDB.ComLib.InputProport.Trim();
            string[] strs = GetDeductScale.Split('/');
            //校验所输入的比例总和，必须为0或100
            int i = 0;
            for (int ii = 0; ii < strs.Length; ii++)
            {
                if (!string.IsNullOrEmpty(strs[ii]))
                {
                    // A piece that is not a whole number makes int.Parse throw here.
                    i += int.Parse(strs[ii]);
                }

            }
            //判断
            //如果既不等于0，又不等于100则清空输入比例
            if (i != 0 && i != 100)
            {
                GetCmbDeduct = "";
                GetECode = "";
                GetDeductScale = "";
            }
            GetECode = MRMFDB.ComLib.GetCode.Trim();
            GetCmbDeduct = MRMFDB.ComLib.select.Trim();
            // Shows the names with their shares in the commission box.
            CmbDeduct.Text = Return_Show_CmbDeduct();
        }

        private string Return_Show_CmbDeduct()
        {
            // Pairs each name with its share: names "A/B/" and shares "60/40/" give "A60%/B40%/".
            // Nothing is shown unless both lists have the same number of pieces, and empty name
            // pieces are skipped.
            StringBuilder sb = new StringBuilder();
            string[] strs = GetCmbDeduct.Split('/');
            string[] strs1 = GetDeductScale.Split('/');
            if (strs.Length == strs1.Length && strs1.Length != 0)
            {
                for (int i = 0; i < strs.Length; i++)
                {
                    if (!string.IsNullOrEmpty(strs[i]))
                    {
                        sb.Append(strs[i]);
                        sb.Append(strs1[i] + "%/");
                    }

                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Emptying the commission box also drops the stored staff codes, names and shares, so a
        /// save records no commission staff.
        /// </summary>
        private void CmbDeduct_TextChanged(object sender, EventArgs e)
        {
            if (CmbDeduct.Text.Trim() == "")
            {
                GetECode = "";
                GetCmbDeduct = "";
                GetDeductScale = "";
            }
        }

        /// <summary>
        /// 银联支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtYinLian_TextChanged(object sender, EventArgs e)
        {
            // An emptied channel amount becomes "0", so decimal.Parse in FuKuaiMoney and in the
            // save never sees empty text.
            TextBox dSender = sender as TextBox;
            if (dSender != null)
            {
                if (dSender.Text.Trim() == "")
                {
                    dSender.Text = "0";
                    dSender.SelectAll();
                }
            }

        }

        private void txtQuan_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the coupon amount.
            TextBox dSender = sender as TextBox;
            if (dSender != null)
            {
                if (dSender.Text.Trim() == "")
                {
                    dSender.Text = "0";
                    dSender.SelectAll();
                }
            }

        }

        private void txtQiTa_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the other-payment amount.
            TextBox dSender = sender as TextBox;
            if (dSender != null)
            {
                if (dSender.Text.Trim() == "")
                {
                    dSender.Text = "0";
                    dSender.SelectAll();
                }
            }
        }

        private void cmbName1_Enter(object sender, EventArgs e)
        {

        }

        private void cmbName1_Click(object sender, EventArgs e)
        {

        }

        private void cmbName1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Paints the card-name box red.
            cmbName1.BackColor = Color.Red;
        }

        /// <summary>
        /// Searches members by the text typed in txtTiaojian, remotely in network mode and locally
        /// otherwise (the local search uppercases the input). One match fills txtNum; several open
        /// a chooser, and OK fills the chosen number. The card is not queried here.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            string txt = txtTiaojian.Text.Trim();
            if (string.IsNullOrEmpty(txt))
            {
                MessageBox.Show("请输入查询条件！");
                return;
            }
            else
            {
                if (Comment.IsWangluoban)
                {//使用webservice查询卡号
                    var infos = wanghelper.Selkahao(txt);
                    if (infos == null || infos.Count == 0)
                    {
                        MessageBox.Show("没有该会员信息！");

                    }
                    else if (infos.Count == 1)
                    {
                        txtNum.Text = infos[0].CardNum.ToString();
                    }
                    else
                    {
                        Frmxuanzevip fr = new Frmxuanzevip();
                        fr.Infos = infos;
                        var akh = fr.ShowDialog();
                        if (akh == DialogResult.OK)
                        {
                            txtNum.Text = fr.kahao;
                        }
                    }
                }
                else
                {
                    var vipdal = new MRMFDAL.VipInfo();
                    var infos = vipdal.GetModals4Mohusel(txt.ToUpper());
                    if (infos == null || infos.Count == 0)
                    {
                        MessageBox.Show("没有该会员信息！");

                    }
                    else if (infos.Count == 1)
                    {
                        txtNum.Text = infos[0].CardNum.ToString();
                    }
                    else
                    {
                        Frmxuanzevip fr = new Frmxuanzevip();
                        fr.Infos = infos;
                        var akh = fr.ShowDialog();
                        if (akh == DialogResult.OK)
                        {
                            txtNum.Text = fr.kahao;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 开启有效期设定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckYxq_CheckedChanged(object sender, EventArgs e)
        {
            // The date can be edited only while the checkbox is ticked; the save stores an expiry
            // date only when the picker is enabled.
            dateTimePicker2.Enabled = ckYxq.Checked;
        }
        /// <summary>
        /// 消费欠款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBenCQK_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When focus leaves, the arrears box must hold a whole number: "30" stays "30", while
        /// "12.5" or empty text shows a message and keeps focus there.
        /// </summary>
        private void txtBenCQK_Leave(object sender, EventArgs e)
        {
            try
            {
                txtBenCQK.Text = Convert.ToInt32(txtBenCQK.Text).ToString();
            }
            catch
            {
                MessageBox.Show("本次欠款请输入正确的数字！");
                txtBenCQK.Focus();
            }
        }

        /// <summary>
        /// Takes the card number from the picker, hides its list, locks the paid amount and runs
        /// the query.
        /// </summary>
        private void btnCardSerch_Click(object sender, EventArgs e)
        {
            txtNum.Text = comBoxVip1.CardNum();
            comBoxVip1.SetShow(false);
            TxtRefact.Enabled = false;
            btnQuery_Click(null, null);

        }

        /// <summary>
        /// Opens the barcode payment dialog for the channel amount; a zero, negative or unparsable
        /// amount sends focus back to that box instead.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string Mstring = txtYinLian.Text.Trim();
            var ss = 0m;
            decimal.TryParse(Mstring, out ss);
            if (ss <= 0)
            {
                MessageBox.Show("请在银联|支付宝|微信 中输入要扣的金额！");
                txtYinLian.Focus();
                txtYinLian.SelectAll();
            }
            else
            {
                SeldeNiaPro.zhifu.Frmweixinzz g = new SeldeNiaPro.zhifu.Frmweixinzz();
                g.Money = ss;
                g.ShowDialog();
            }
        }
        /// <summary>
        /// 打印支付宝和微信二维码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Prints the payment QR codes after the operator confirms.
            DialogResult C_result = MessageBox.Show("要打印支付扫码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            if (C_result == DialogResult.OK)
            {
                SeldeNiaPro.zhifu.PrintSaoma ss = new SeldeNiaPro.zhifu.PrintSaoma();
                ss.MyPrintSaoma();
            }
        }


        /// <summary>
        /// Ticking cash puts the whole paid amount into the cash box and zeroes the other three
        /// boxes. Unticking changes nothing, and the other checkboxes are left as they are.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                TxtFactshould.Text = TxtRefact.Text.Trim();
                txtYinLian.Text = "0";
                txtQuan.Text = "0";
                txtQiTa.Text = "0";
            }
        }

        /// <summary>
        /// Ticking other payment puts the whole paid amount there and zeroes the rest.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                txtQiTa.Text = TxtRefact.Text.Trim();
                txtYinLian.Text = "0";
                txtQuan.Text = "0";
                TxtFactshould.Text = "0";
            }
        }

        /// <summary>
        /// Ticking coupon puts the whole paid amount there and zeroes the rest.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                txtQuan.Text = TxtRefact.Text.Trim();
                txtYinLian.Text = "0";
                txtQiTa.Text = "0";
                TxtFactshould.Text = "0";
            }
        }

        /// <summary>
        /// Ticking channel puts the whole paid amount into the channel box, whose channel comes
        /// from comboBox3, and zeroes the rest.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
            {
                txtYinLian.Text = TxtRefact.Text.Trim();
                txtQuan.Text = "0";
                txtQiTa.Text = "0";
                TxtFactshould.Text = "0";
            }
        }
        /// <summary>
        /// 开启短信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // In gateway mode, SMS can be switched on only when an SMS user has been set;
            // otherwise the box is unticked again.
            if (checkBox1.Checked)
            {
                //先判断是否设置了短信设置
                if (string.IsNullOrEmpty(GongGongData.Noteuser) && GongGongData.Remark == "联网方式(SX)")
                {
                    MessageBox.Show("请设置短信");
                    checkBox1.Checked = false;
                    return;
                }
            }
        }

        private void txtTiaojian_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the search box runs the member search.
        /// </summary>
        private void txtTiaojian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                button2_Click_1(sender, null);
            }
        }

        /// <summary>
        /// 充值确认
        /// </summary>
        private bool InformationValidation()
        {
            // Shows the confirmation dialog and returns true only on OK. It edits this.mdlrech
            // itself: the phone, CardMoney (the balance shown before the recharge), the displayed
            // card number, the staff codes, and XinJinMoney, which is set to nudTotalCard until
            // btnSave_Click restores it from the cash box.
            List<MRMFMDL.VipRecharge> mlist = new List<MRMFMDL.VipRecharge>();
            MRMFMDL.VipRecharge mdlrech = new MRMFMDL.VipRecharge();
            mdlrech = this.mdlrech;
            mdlrech.WaiDianPhone = txtmobile.Text.Trim();
            mdlrech.XinJinMoney = nudTotalCard.Value;
            mdlrech.CardMoney = decimal.Parse(txtCardYE.Text.ToString().Trim());
            mdlrech.CardNum = TxtCardNum.Text.Trim();
            mdlrech.DeductEmp = GetECode;
            mlist.Add(mdlrech);
            Frm_Tip_CreateCard frm = new Frm_Tip_CreateCard();
            Tip_CreateCard mdl = new Tip_CreateCard();
            mdl.textTip = "充值确定";
            mdl.vipName = cmbName1.Text.Trim();
            mdl.vipCardid = TxtCardNum.Text;
            mdl.fuwu = CmbDeduct.Text;
            mdl.chongZhi = nudRecharge.Text;


            mdl.xianJin = TxtFactshould.Text;
            mdl.weiXin = (0).ToString();
            mdl.zhiFuBao = (0).ToString();
            mdl.yinLian = (0).ToString();
            // The channel amount is shown under WeChat, Alipay or UnionPay according to
            // comboBox3's index 0, 1 or any other.
            if (comboBox3.SelectedIndex == 0)
            {
                mdl.weiXin = txtYinLian.Text;
            }
            else if (comboBox3.SelectedIndex == 1)
            {
                mdl.zhiFuBao = txtYinLian.Text;
            }
            else
            {
                mdl.yinLian = txtYinLian.Text;
            }





            mdl.juanZhiFu = txtQuan.Text;
            mdl.shiShou = TxtRefact.Text;
            mdl.qiTa = txtQiTa.Text;
            frm.Set_Data(mdl);
            DialogResult result = frm.ShowDialog();
            if (result != DialogResult.OK) return false;
            return true;
        }
        /// <summary>
        /// 里面明细
        /// </summary>
        /// <returns></returns>
        private List<DocumentDisplay> GetDocuments()
        {
            // Column definitions for a recharge grid: each pairs a recharge property with its
            // Chinese header text.
            List<DocumentDisplay> documents = new List<DocumentDisplay>();
            documents.Add(new DocumentDisplay { Name = "CardName", DataPropertyName = "CardName", HeaderText = "会员卡名" });
            documents.Add(new DocumentDisplay { Name = "CardType", DataPropertyName = "CardType", HeaderText = "发卡类型" });
            documents.Add(new DocumentDisplay { Name = "CardNum", DataPropertyName = "CardNum", HeaderText = "会员卡号" });
            documents.Add(new DocumentDisplay { Name = "VipName", DataPropertyName = "VipName", HeaderText = "会员姓名" });
            documents.Add(new DocumentDisplay { Name = "WaiDianPhone", DataPropertyName = "WaiDianPhone", HeaderText = "会员电话" });
            documents.Add(new DocumentDisplay { Name = "CardMoney", DataPropertyName = "CardMoney", HeaderText = "卡内余额" });
            documents.Add(new DocumentDisplay { Name = "GrantMoney", DataPropertyName = "GrantMoney", HeaderText = "赠款金额" });
            documents.Add(new DocumentDisplay { Name = "RechargeMoney", DataPropertyName = "RechargeMoney", HeaderText = "充值金额" });
            documents.Add(new DocumentDisplay { Name = "XinJinMoney", DataPropertyName = "XinJinMoney", HeaderText = "充后金额" });
            documents.Add(new DocumentDisplay { Name = "FactMoney", DataPropertyName = "FactMoney", HeaderText = "实付金额" });
            return documents;
        }

    }
}
