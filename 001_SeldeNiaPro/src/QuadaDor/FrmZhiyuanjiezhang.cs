/*
 * Drives the checkout screen for walk-in and member customers. The five top buttons swap a fresh
 * UserConJiezhang control into plPare, and the right-hand side holds the customer mode, the member
 * lookup and the sale grid. A member query runs in a fixed order: btnNumQury_Click reads any RF
 * card through GetKaHaoData, GetVipQuery checks the card and password, and BindVipInfo loads the
 * card-type rebates and may auto-add a count-card service row. Sale rows are stored in SaleDetail
 * under the sale number in txtNum and shown in dgvSaleInfo. strTmpCardNum and strTmpSaleNum record
 * which card and sale the stored rows belong to, so that switching customers deletes them. The
 * load handler must call GetSaleNum before LoadDefault, because the walk-in handler copies txtNum
 * into the cache key.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MRMFDB;
using MRMFDAL;
using MRMFMDL;

using System.Net.NetworkInformation;
using System.Data.OleDb;
using System.Linq;
using SeldeNiaPro.Webvip;
using Maticsoft.DAL;
using WxPayAPI;

namespace SeldeNiaPro
{
    public partial class FrmZhiyuanjiezhang : FrmBase
    {
        private DataRow dsTempTaoCanItem = null;

        /// <summary>
        /// Shared helper used for exclamation dialogs and the IME setup during load.
        /// </summary>
        MRMFDB.ComLib dqlib = new MRMFDB.ComLib();
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        MRMFDAL.ServeInfo dalserve = new MRMFDAL.ServeInfo();
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        MRMFDAL.ServeSort dalssort = new MRMFDAL.ServeSort();
        MRMFDAL.GoodsSort dalgsort = new MRMFDAL.GoodsSort();
        MRMFDAL.SaleDetail dalsdetail = new MRMFDAL.SaleDetail();
        MRMFDAL.SaleMain dalsmain = new MRMFDAL.SaleMain();
        /// <summary>
        /// Shared sale-detail model. The count-card auto-add fills it, BindDgv reads its SaleNum to
        /// choose which rows to show, and the re-pricing loop in BindVipInfo replaces it with each
        /// row's stored model in turn.
        /// </summary>
        MRMFMDL.SaleDetail mdlsdetail = new MRMFMDL.SaleDetail();
        MRMFMDL.SaleMain mdlsmain = new MRMFMDL.SaleMain();
        MRMFMDL.GoodsChange mdlgchange = new MRMFMDL.GoodsChange();
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();
        MRMFDAL.TimesCard daltimes = new MRMFDAL.TimesCard();
        MRMFDAL.DiscountCard daldisc = new MRMFDAL.DiscountCard();
        MRMFDAL.GrantCard dalgrant = new MRMFDAL.GrantCard();
        MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();
        MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();

        MRMFDAL.VipTcSub dalVipTcSub = new MRMFDAL.VipTcSub();
        MRMFMDL.VipTcSub mdlVipTcSub = new MRMFMDL.VipTcSub();

        MRMFDAL.PackageCard dalpkgc = new MRMFDAL.PackageCard();

        public Maticsoft.DAL.DuanXinYangBei dalyangbei = new Maticsoft.DAL.DuanXinYangBei();
        public StringBuilder sb = new StringBuilder();
        /// <summary>
        /// 公共数据
        /// </summary>
        public GongGongData dataDuanXin = new GongGongData();

        /// <summary>
        /// 卡片类型，计次卡，储值卡
        /// </summary>
        public string GetCardType = "";

        /// <summary>
        /// 是否需要输入密码
        /// </summary>
        public string GetPwd = "";

        /// <summary>
        /// Filled by code outside this file, if at all; nothing shown here assigns it.
        /// </summary>
        public string GetEmpname = "";
        /// <summary>
        /// 会员姓名电话号码
        /// </summary>
        public string getvipname = "";
        /// <summary>
        /// Member mobile number from the card lookup. The re-pricing loop copies it into each
        /// detail row's ClientTel.
        /// </summary>
        public string getviptel = "";
        /// <summary>
        /// 计次卡可消费服务项目
        /// </summary>
        public string SerInfo = "";
        /// <summary>
        /// 外店卡店代码
        /// </summary>
        public string WaiDianKaDaiMa = "";
        /// <summary>
        /// Card number that the stored detail rows belong to. It is compared with txtcardnum to
        /// decide whether a new query keeps the rows and re-prices them, or deletes them.
        /// </summary>
        string strTmpCardNum = string.Empty;
        /// <summary>
        /// Sale number under which the stored detail rows were written. clearOtherInfo receives it
        /// so that the rows of the previous customer are the ones deleted.
        /// </summary>
        string strTmpSaleNum = string.Empty;

        /// <summary>
        /// 短信中会员名称
        /// </summary>
        string name = "姓名";
        /// <summary>
        /// 短信中会员卡号
        /// </summary>
        string kahao = "kahao";
        /// <summary>
        /// 短信中卡内余额
        /// </summary>
        string yue = "yue";
        /// <summary>
        /// 短信中会员卡消费或增款余额变化
        /// </summary>
        string zengkuai = "0";
        /// <summary>
        /// 短信中卡名
        /// </summary>
        string kamingNeiRong = "卡名";
        /// <summary>
        /// 短信中会员名称
        /// </summary>
        string nameNeiRong = string.Empty;
        /// <summary>
        /// 短信中会员卡号
        /// </summary>
        string KaHaoNeiRong = string.Empty;
        /// <summary>
        /// 短信中卡内余额
        /// </summary>
        string YuENeiRong = string.Empty;
        /// <summary>
        /// 短信中会员卡消费或增款余额变化
        /// </summary>
        string ZengKuaiNeiRong = string.Empty;
        /// <summary>
        /// 短信中卡名
        /// </summary>
        string KaMingNeiRong = string.Empty;
        /// <summary>
        /// 短信中动态内容
        /// </summary>
        private string dongtai = "当前卡内余额 ";

        /// <summary>
        /// Holds the total item quantity as text. ThreadRool parses it as an int for count-card
        /// math, so it must stay numeric.
        /// </summary>
        private Label lblCount = new Label();

        /// <summary>
        /// 打印状态
        /// </summary>
        public bool CheckState = false;
        /// <summary>
        /// Holds the next SaleNum produced by GetSaleNum. Detail rows and the cache key take their
        /// sale number from it.
        /// </summary>
        private Label txtNum = new Label();
        /// <summary>
        /// Holds the next cashier number, zero-padded to the width of the last one, or empty when
        /// no earlier sale has one.
        /// </summary>
        private Label txtSgNum = new Label();
        /// <summary>
        /// 应收金额
        /// </summary>
        decimal total = 0;
        /// <summary>
        /// 折扣后金额
        /// </summary>
        decimal should = 0;
        /// <summary>
        /// 项目数量
        /// </summary>
        decimal nums = 0;
        /// <summary>
        /// 获取卡号
        /// </summary>
        public string getcardnum = "散客";
        /// <summary>
        /// 会员代码 判断会员或散客
        /// </summary>
        public string Spell = "SK";
        /// <summary>
        /// 会员卡名称 赋值为空 直接显示会员姓名
        /// </summary>
        public string kaming = string.Empty;
        /// <summary>
        /// 计次卡剩余次数
        /// </summary>
        Label lblSyTimes = new Label();
        /// <summary>
        /// 收银单号
        /// </summary>
        string GetSg = "";

        //网络客户端
        Wangluohelper wanghelper = new Wangluohelper();
        /// <summary>
        /// Either "磁条卡" or "射频卡". GetKaHaoData resets it on every query, and GetVipQuery uses it to
        /// decide whether the card's shop code must match.
        /// </summary>
        string CardType = "磁条卡";
        /// <summary>
        /// Data read from the RF card. btnNumQury_Click passes this field as the out argument of
        /// GetKaHaoData, so the field itself receives the card number, balance, name and shop code.
        /// </summary>
        ShePinCardModal CardModal = new ShePinCardModal();
        /// <summary>
        /// lblTtoal, lblShould and nudFact hold the totals as text or values. txtRebate holds a
        /// whole-sale percentage that BindDgv applies to the should-pay sum.
        /// </summary>
        Label lblTtoal = new Label();
        TextBox txtRebate = new TextBox();
        Label lblShould = new Label();
        TextBox txtFactCash = new TextBox();
        NumericUpDown nudFact = new NumericUpDown();
        string kaType = string.Empty;

        /// <summary>
        /// Rebates are percentages: 100 means full price, and the applied rate is rebate / 100. The
        /// re-pricing in BindVipInfo uses GoodsRebate for goods rows and ServeRebate for all other
        /// rows.
        /// </summary>
        decimal GoodsRebate = 100;
        decimal ServeRebate = 100;
        decimal DingJiaRebate = 100;
        decimal MeiRongRebate = 100;
        decimal TangRanRebate = 100;
        decimal QitaRebate = 100;

        /// <summary>
        /// When false, loading a count card auto-adds the card's service as a sale row; when true,
        /// that step is skipped.
        /// </summary>
        bool IsXiaodan = false;//是否从服务开单进入

        /// <summary>
        /// Set to the current time by timer1_Tick once per second.
        /// </summary>
        private Label lblcurrtime = new Label();
        /// <summary>
        /// 短信开关
        /// </summary>
        public bool Isduanxinfasong
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the SMS fragments around the placeholder tokens name, kahao, kamingNeiRong and
        /// yue. ThreadRool later swaps those tokens for real values.
        /// </summary>
        public FrmZhiyuanjiezhang()
        {
            InitializeComponent();
            nameNeiRong = name + "您好，";
            KaHaoNeiRong = "您卡号为 " + kahao + "的";
            KaMingNeiRong = kamingNeiRong + "已成功消费";
            YuENeiRong = "，当前卡内余额 " + yue;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(string value)
        {
            // Doubles each single quote, so that the value can sit inside a quoted SQL literal
            // built by string concatenation. For example, O'Neil becomes O''Neil. A null value
            // becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region 短信内容
        /// <summary>
        /// 滚动提示
        /// </summary>
        private void ThreadRool(object sender, EventArgs e)
        {
            //会员名称
            if (txtvipname.Text.Length > 0)
            {
                // Replaces the current token with the member name, then makes the name itself the
                // token. On a later call, the old name is found and replaced instead of the
                // original "姓名" text.
                nameNeiRong = nameNeiRong.Replace(name, txtvipname.Text);
                name = txtvipname.Text;
            }

            //卡名
            if (lblcardname.Text != "")
            {
                // Uses the same swap-and-remember pattern for the card name: after "卡名" is
                // replaced, the replaced name becomes the new search token.
                KaMingNeiRong = KaMingNeiRong.Replace(kamingNeiRong, lblcardname.Text);
                kamingNeiRong = lblcardname.Text;
            }

            //卡号
            if (txtcardnum.Text.Length > 0)
            {
                // The card-number token follows the same rule, so that repeated calls keep the
                // fragment in step with txtcardnum.
                KaHaoNeiRong = KaHaoNeiRong.Replace(kahao, txtcardnum.Text);
                kahao = txtcardnum.Text;
            }

            // Any balance above -1 counts as a member here. Walk-in mode keeps lblcomm at "0"
            // through NewMethod, so the text must always parse as a number.
            int yumoney = 0;
            if (double.Parse(lblcomm.Text) > -1)  // 是会员
            {
                if (GetCardType == "计次卡")
                {
                    // The count card's remaining times are lowered by the larger of lblCount and
                    // the grid row count. For example, lblcomm 10, lblCount 3 and 2 rows give szi
                    // 1, zeng 3 and a remaining 7.
                    int szi = int.Parse(lblCount.Text) - dgvSaleInfo.Rows.Count;
                    int zeng = szi > 0 ? int.Parse(lblCount.Text) : dgvSaleInfo.Rows.Count;
                    yumoney = int.Parse(lblcomm.Text) - zeng;
                    YuENeiRong = YuENeiRong.Replace(yue, yumoney.ToString());
                    yue = yumoney.ToString();
                }
                else
                {
                    // Cards other than count cards put the raw balance text into the fragment and
                    // keep it as the next token.
                    YuENeiRong = YuENeiRong.Replace(yue, lblcomm.Text.ToString());
                    yue = lblcomm.Text.ToString();
                }
            }
        }
        #endregion

        private void FrmZhiyuanjiezhang_Load(object sender, EventArgs e)
        {
            // The customer control goes in first, so that the walk-in handler run later by
            // LoadDefault finds a Kehu control in plPare and can tell it the mode.
            InitInfo();//客户界面初始加载

            lblSex.Text = "";
            // Starts the once-per-second clock update in timer1_Tick.
            timer1.Enabled = true;
            // Must run before LoadDefault: rdbSk_CheckedChanged copies txtNum into strTmpSaleNum,
            // and that key is used when deleting stored rows.
            GetSaleNum(); //获取单号
            txtcardnum.Focus();
            GetCardType = "散客";
            dgvSaleInfo.DataSource = null;
            dqlib.SetIme(this);

            //判断短信开关
            if (!GongGongData.XiaoFeiState.HasValue)
            {
                // The "消费" app setting turns the SMS switch off when it is "0" or empty; any other
                // value turns it on.
                string str = ConfigurationManager.AppSettings["消费"].ToString();
                if (str == "0" || str == "")
                {
                    this.Isduanxinfasong = false;
                }
                else
                {
                    this.Isduanxinfasong = true;
                }
                // The result is cached in GongGongData.XiaoFeiState, so the setting is read only
                // on the first load. Later forms copy the cached value instead.
                GongGongData.XiaoFeiState = this.Isduanxinfasong;
            }
            else
            {
                this.Isduanxinfasong = GongGongData.XiaoFeiState.Value;
            }

            // Chooses the starting customer mode only after the SMS switch and sale number are
            // ready.
            LoadDefault();
        }

        private void LoadDefault()
        {
            // JiezhangDefault 0 follows the saved Isvip choice, 1 always starts in member mode,
            // and any other value starts in walk-in mode.
            if (Properties.Settings.Default.JiezhangDefault == 0)
            {
                if (Properties.Settings.Default.Isvip)
                {
                    rbtnVip.Checked = true;
                }
                else
                {
                    rdbSk.Checked = true;
                }
            }
            else if (Properties.Settings.Default.JiezhangDefault == 1)
            {
                rbtnVip.Checked = true;
            }
            else
            {
                rdbSk.Checked = true;
            }
            // Runs the walk-in handler directly whichever button ended up checked. The panel swap
            // and total reset happen on every load, but the row clearing inside only runs when
            // rdbSk is checked.
            rdbSk_CheckedChanged(null, null);
        }

        #region  获取单号

        public void GetSaleNum()
        {
            // Asks the database helper for the next SaleNum in SaleMain, passing "XS" as the third
            // argument. The result is trimmed and kept in txtNum.
            txtNum.Text = DbHelperOleDb.GetMaxNum("SaleNum", "SaleMain", "XS").ToString().Trim();

            //收银单号
            DataSet dscredit = dalsmain.GetList("SGNum<>'' order by ID desc");
            // Only rows with a non-empty SGNum are considered, newest ID first. With none, the
            // cashier number stays empty.
            if (dscredit.Tables[0].Rows.Count == 0)
            {
                txtSgNum.Text = "";
            }
            else
            {
                // Increments the last cashier number while keeping its width. For example, "0099"
                // becomes 100, which is shorter than 4 characters, so it is padded back to "0100".
                // A non-numeric SGNum makes Convert.ToInt64 throw.
                string sg = dscredit.Tables[0].Rows[0]["SGNum"].ToString().Trim();
                Int64 s = Convert.ToInt64(sg) + 1;
                if (s.ToString().Length < sg.Length)
                {
                    txtSgNum.Text = s.ToString().PadLeft(sg.Length, '0');
                }
                else
                {
                    txtSgNum.Text = s.ToString();
                }
            }
        }

        #endregion

        /// <summary>
        /// 客户操作区域初始化加载
        /// </summary>
        private void InitInfo()
        {
            // First-load version of the customer tab. Unlike btnKehu_Click, it does not pass the
            // member flag or card number to the control.
            UserConJiezhang.Kehu kh = new UserConJiezhang.Kehu();
            plPare.Controls.Clear();
            btnKehu.BackColor = System.Drawing.Color.AliceBlue;
            btnTaiwei.BackColor = System.Drawing.Color.White;
            btnKaidan.BackColor = System.Drawing.Color.White;
            btnyuangong.BackColor = System.Drawing.Color.White;
            btnjiezhang.BackColor = System.Drawing.Color.White;
            plPare.Controls.Add(kh);
            btnKehu.Enabled = false;
            btnTaiwei.Enabled = true;
            btnKaidan.Enabled = true;
            btnyuangong.Enabled = true;
            btnjiezhang.Enabled = true;
        }

        /// <summary>
        /// Each tab button clears plPare, adds a new control, turns all buttons white, then
        /// highlights and disables only the active one. The other four stay clickable.
        /// </summary>
        private void btnKehu_Click(object sender, EventArgs e)
        {
            UserConJiezhang.Kehu kh = new UserConJiezhang.Kehu();
            kh.Isvip = false;
            if (rbtnVip.Checked)
            {
                kh.Isvip = true;
            }
            // The customer control gets the current mode and trimmed card number, so that it can
            // show member or walk-in data.
            kh.Kahao = txtcardnum.Text.Trim();
            plPare.Controls.Clear();
            plPare.Controls.Add(kh);
            btnKehu.BackColor = System.Drawing.Color.White;
            btnTaiwei.BackColor = System.Drawing.Color.White;
            btnKaidan.BackColor = System.Drawing.Color.White;
            btnyuangong.BackColor = System.Drawing.Color.White;
            btnjiezhang.BackColor = System.Drawing.Color.White;
            btnKehu.Enabled = false;
            btnKehu.BackColor = System.Drawing.Color.AliceBlue;
            btnTaiwei.Enabled = true;
            btnKaidan.Enabled = true;
            btnyuangong.Enabled = true;
            btnjiezhang.Enabled = true;
        }

        /// <summary>
        /// The table tab gets no customer state from this form.
        /// </summary>
        private void btnTaiwei_Click(object sender, EventArgs e)
        {
            UserConJiezhang.Taiwei tw = new UserConJiezhang.Taiwei();
            plPare.Controls.Clear();
            plPare.Controls.Add(tw);
            btnKehu.BackColor = System.Drawing.Color.White;
            btnTaiwei.BackColor = System.Drawing.Color.White;
            btnKaidan.BackColor = System.Drawing.Color.White;
            btnyuangong.BackColor = System.Drawing.Color.White;
            btnjiezhang.BackColor = System.Drawing.Color.White;
            btnKehu.Enabled = true;
            btnTaiwei.BackColor = System.Drawing.Color.AliceBlue;
            btnTaiwei.Enabled = false;
            btnKaidan.Enabled = true;
            btnyuangong.Enabled = true;
            btnjiezhang.Enabled = true;
        }

        /// <summary>
        /// The order tab gets the member flag and card number after it has been added to the panel.
        /// </summary>
        private void btnKaidan_Click(object sender, EventArgs e)
        {
            UserConJiezhang.Kaidan kd = new UserConJiezhang.Kaidan();
            plPare.Controls.Clear();
            plPare.Controls.Add(kd);
            kd.Isvip = false;
            if (rbtnVip.Checked)
            {
                kd.Isvip = true;
            }
            // A walk-in customer still passes whatever text is in txtcardnum, which may be empty.
            kd.Kahao = txtcardnum.Text.Trim();
            btnKehu.BackColor = System.Drawing.Color.White;
            btnTaiwei.BackColor = System.Drawing.Color.White;
            btnKaidan.BackColor = System.Drawing.Color.White;
            btnyuangong.BackColor = System.Drawing.Color.White;
            btnjiezhang.BackColor = System.Drawing.Color.White;
            btnKehu.Enabled = true;
            btnTaiwei.Enabled = true;
            btnKaidan.BackColor = System.Drawing.Color.AliceBlue;
            btnKaidan.Enabled = false;
            btnyuangong.Enabled = true;
            btnjiezhang.Enabled = true;
        }

        /// <summary>
        /// The staff tab works like the table tab and passes no customer state.
        /// </summary>
        private void btnyuangong_Click(object sender, EventArgs e)
        {
            UserConJiezhang.Yuangong yg = new UserConJiezhang.Yuangong();
            plPare.Controls.Clear();
            plPare.Controls.Add(yg);
            btnKehu.BackColor = System.Drawing.Color.White;
            btnTaiwei.BackColor = System.Drawing.Color.White;
            btnKaidan.BackColor = System.Drawing.Color.White;
            btnyuangong.BackColor = System.Drawing.Color.White;
            btnjiezhang.BackColor = System.Drawing.Color.White;
            btnKehu.Enabled = true;
            btnTaiwei.Enabled = true;
            btnKaidan.Enabled = true;
            btnyuangong.BackColor = System.Drawing.Color.AliceBlue;
            btnyuangong.Enabled = false;
            btnjiezhang.Enabled = true;
        }

        /// <summary>
        /// The checkout tab also receives no state from this form.
        /// </summary>
        private void btnjiezhang_Click(object sender, EventArgs e)
        {
            UserConJiezhang.Jiezhang jz = new UserConJiezhang.Jiezhang();
            plPare.Controls.Clear();
            plPare.Controls.Add(jz);
            btnKehu.BackColor = System.Drawing.Color.White;
            btnTaiwei.BackColor = System.Drawing.Color.White;
            btnKaidan.BackColor = System.Drawing.Color.White;
            btnyuangong.BackColor = System.Drawing.Color.White;
            btnjiezhang.BackColor = System.Drawing.Color.White;
            btnKehu.Enabled = true;
            btnTaiwei.Enabled = true;
            btnKaidan.Enabled = true;
            btnyuangong.Enabled = true;
            btnjiezhang.BackColor = System.Drawing.Color.AliceBlue;
            btnjiezhang.Enabled = false;
        }

        /// <summary>
        /// Resets every customer field.
        /// </summary>
        private void NewMethod()
        {
            txtcardnum.Text = "";
            lblcardname.Text = "";
            txtvipname.Text = "";
            lblLast.Text = "";
            // lblcomm goes back to "0" instead of empty, because ThreadRool parses it as a number.
            lblcomm.Text = "0";
            txtSkName.Text = "";
            txtSkTel.Text = "";
            lblSex.Text = "";
        }

        /// <summary>
        /// 切换顾客类型
        /// </summary>

        private void rdbSk_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs when rdbSk is checked and when it is unchecked, and is also called
            // directly by LoadDefault. The work that must only happen in walk-in mode is guarded
            // by rdbSk.Checked further down.
            plSk.Visible = true;
            plVip.Visible = false;
            // Only a Kehu control in the first slot of plPare is told about the mode change. Other
            // tab controls are left alone.
            if (plPare.Controls.Count > 0)
            {
                var control = plPare.Controls[0] as UserControl;
                if (control != null)
                {
                    var kehu = control as UserConJiezhang.Kehu;
                    if (kehu != null)
                    {
                        kehu.Isvip = false;
                        kehu.SetMoshiVip(txtcardnum.Text.Trim());
                    }
                }
            }
            // "SK" is the vip code that walk-in sales carry in their detail rows.
            Spell = "SK";
            // Sets the counters and totals back to zero and the rebate back to "100", which means
            // no discount.
            QieHuanInit();
            nudFact.ReadOnly = false;
            txtFactCash.ReadOnly = false;
            txtRebate.ReadOnly = false;
            // Sets both the card number and the card type to the walk-in marker.
            getcardnum = GetCardType = "散客";

            txtSkName.Focus();
            txtSkName.SelectAll();

            lblCount.Visible = true;
            // Only when walk-in is actually selected are the stored rows under the current sale
            // number deleted and the grid unbound.
            if (rdbSk.Checked)
            {
                strTmpSaleNum = txtNum.Text.Trim();
                // The cache key is set to the current sale number first, so that clearOtherInfo
                // deletes rows of the sale being worked on.
                clearOtherInfo(strTmpSaleNum);
                strTmpCardNum = txtcardnum.Text.Trim();
                dgvSaleInfo.DataSource = null;
            }
        }

        //删除已经缓存的数据
        private void clearOtherInfo(string strSaleNum)
        {
            // Does nothing on an empty grid. The grid rows are read after the database delete
            // because the grid is still bound to the earlier DataTable.
            if (dgvSaleInfo.Rows.Count > 0)
            {
                // Deletes every detail row with this sale number. The stock step below only runs
                // if the delete reports success.
                if (dalsdetail.DeleteByNum(strSaleNum))
                {
                    for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
                    {
                        // Only goods rows ("商品销售") touch stock. Each call passes the row's code,
                        // supplier and quantity, with flag 1.
                        if (dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                            UpdateStockamount(dgvSaleInfo.Rows[i].Cells["ItemsCode"].Value.ToString().Trim(), dgvSaleInfo.Rows[i].Cells["SuppName"].Value.ToString().Trim(), dgvSaleInfo.Rows[i].Cells["SaleAmount"].Value.ToString().Trim(), 1);
                        }
                    }
                }
            }
        }


        #region 更新库存
        /// <summary>
        /// Writes a new stock amount equal to current stock minus Getcount. For example, stock "12"
        /// and count "2" write 10. Stock is matched by both goods code and supplier.
        /// </summary>
        public void UpdateStockamount(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            string GetKucun = "0";
            GetKucun = QueryStock(GetItemscode, GetSupp);
            // A count that is not numeric makes decimal.Parse throw before anything is written.
            mdlstock.GoodsAmount = Convert.ToDecimal(GetKucun) - decimal.Parse(Getcount);
            // The update's boolean result leads to no action.
            if (dalstock.UpdateAmount(" GoodsCode='" + SqlValue(GetItemscode) + "' and SuppName='" + SqlValue(GetSupp) + "'", mdlstock.GoodsAmount.ToString()))
            {
            }
        }
        #endregion

        #region 调减库存
        /// <summary>
        /// Computes and writes stock the same way as UpdateStockamount: current amount minus
        /// Getcount.
        /// </summary>
        public void UpdateStockamountSubtract(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            string GetKucun = "0";
            GetKucun = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = Convert.ToDecimal(GetKucun) - decimal.Parse(Getcount);
            if (dalstock.UpdateAmount(" GoodsCode='" + SqlValue(GetItemscode) + "' and SuppName='" + SqlValue(GetSupp) + "'", mdlstock.GoodsAmount.ToString()))
            {
            }
        }
        #endregion

        #region 查询库存
        /// <summary>
        /// Returns the stock of the first row that matches code and supplier, as text. Both a
        /// missing row and an empty amount give "0", so callers can always parse the result.
        /// </summary>
        public string QueryStock(string GetItemscode, string GetSupp)
        {
            string GetKucun = "0";
            DataSet dsks = dalstock.GetList("GoodsCode='" + SqlValue(GetItemscode) + "' and SuppName='" + SqlValue(GetSupp) + "'");
            if (dsks.Tables[0].Rows.Count > 0)
            {
                if (dsks.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                {
                    GetKucun = "0";
                }
                else
                {
                    GetKucun = dsks.Tables[0].Rows[0]["GoodsAmount"].ToString().Trim();
                }
            }
            else
            {
                GetKucun = "0";
            }

            return GetKucun;
        }
        #endregion

        //通过代码获得提成
        private List<decimal> GetTiChengByCode(string code)
        {
            // Looks the code up as goods first and as a service second. It returns [SfDeduct,
            // ZlDeduct] in that order, or null if neither exists. A null deduct value makes .Value
            // throw InvalidOperationException.
            MRMFMDL.GoodsInfo goods = dalgoods.GetModel(code);
            List<decimal> list = new List<decimal>();
            if (goods == null)
            {
                MRMFMDL.ServeInfo serve = dalserve.GetModel(code);
                if (serve != null)
                {
                    list.Add(serve.SfDeduct.Value);
                    list.Add(serve.ZlDeduct.Value);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                list.Add(goods.SfDeduct.Value);
                list.Add(goods.ZlDeduct.Value);
            }
            return list;
        }

        #region 计算项目数量
        /// <summary>
        /// Sums column index 2, which is SaleAmount in the grid's column order (ItemsName,
        /// SalePrice, SaleAmount, ID, SaleMoney, itemRebate, ShouldMoney, ...). Reordering the
        /// designer columns would change what is summed.
        /// </summary>
        private void JiSuanCount()
        {
            nums = 0;
            for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
            {
                nums += decimal.Parse(dgvSaleInfo.Rows[i].Cells[2].Value.ToString());
            }
            lblCount.Text = nums.ToString();
        }
        #endregion

        #region 数据绑定
        public void BindDgv()
        {
            // Shows only the rows whose sale number is in the shared mdlsdetail, so that model
            // must carry the current SaleNum before this is called.
            DataSet ds = dalsdetail.GetList("SaleNum='" + SqlValue(mdlsdetail.SaleNum) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Turned off so the grid keeps only the designer columns, which are bound through
                // their DataPropertyName values.
                dgvSaleInfo.AutoGenerateColumns = false;
                dgvSaleInfo.DataSource = ds.Tables[0];
                dgvSaleInfo.ClearSelection();
                JiSuanCount();
                // Both total labels show the ShouldMoney sum, meaning the amount after row
                // rebates. The "1=1" filter includes every row.
                lblTtoal.Text = ds.Tables[0].Compute("Sum(ShouldMoney)", "1=1").ToString();
                lblShould.Text= ds.Tables[0].Compute("sum(ShouldMoney)", "1=1").ToString();
                // A package card pays nothing in cash here, so the amount due is forced to 0.
                if (GetCardType == "套餐卡")
                {
                    nudFact.Text = 0.ToString();
                }
                else
                {
                    // The amount due is the should-pay sum times the whole-sale rebate, rounded to
                    // 2 places. For example, txtRebate 90 and lblShould 200 give 180.00.
                    nudFact.Text = decimal.Round((decimal.Parse(txtRebate.Text.Trim()) / 100 * decimal.Parse(lblShould.Text.Trim())), 2).ToString();
                }

            }
            else
            {
                // With no rows, the grid is unbound and all totals reset to "0".
                dgvSaleInfo.DataSource = null;
                lblShould.Text = "0";
                lblTtoal.Text = "0";
                lblCount.Text = "0";
            }

        }
        #endregion

        #region 数据初始化
        public void IntialInfo()
        {
        }
        #endregion

        #region 绑定会员信息
        /// <summary>
        /// Fills the member fields from the first row of Dsvip, then sets rebates and the displayed
        /// balance by card type. Last, it either re-prices rows kept for the same card or deletes
        /// rows left by another card.
        /// </summary>
        private void BindVipInfo(DataSet Dsvip)
        {
            // Quantity used for the service row a count card adds automatically.
            int mi = 1;

            IntialInfo();//数据初始化

            nudFact.ReadOnly = false;

            lblBian.Visible = true;
            lblcomm.Visible = true;

            //原剩余金额
            lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardMoney"].ToString();
            // For an RF card, the balance on the card replaces the database balance.
            if (CardType == "射频卡")
            {
                lblcomm.Text = CardModal.CardMoney;
            }
            //卡名
            lblcardname.Text = Dsvip.Tables[0].Rows[0]["CardName"].ToString();
            // The card name picks the card definition row (count, package, grant or discount) in
            // each branch below.
            kaming = lblcardname.Text;
            //上次来店
            lblLast.Text = Dsvip.Tables[0].Rows[0]["LastTime"].ToString();
            //会员姓名
            getvipname = Dsvip.Tables[0].Rows[0]["VipName"].ToString();
            getviptel = Dsvip.Tables[0].Rows[0]["VipMobile"].ToString();
            //会员卡类型          
            GetCardType = Dsvip.Tables[0].Rows[0]["CardType"].ToString();
            //获取卡号
            getcardnum = Dsvip.Tables[0].Rows[0]["CardNum"].ToString();
            lblChaxunkahao.Text = getcardnum; //显示卡号
            //获取会员代码
            Spell = Dsvip.Tables[0].Rows[0]["VipCode"].ToString(); 

            // Count card: the balance box shows remaining times instead of money, and goods and
            // service rebates are set to full price.
            if (GetCardType == "计次卡")
            {
                // Rebuilds the balance fragment around the yue token, so that ThreadRool can fill
                // in the remaining times.
                YuENeiRong = "当前卡内剩余次数 " + yue + "次。";
                DataSet dscz = daltimes.GetList("CardName='" + SqlValue(lblcardname.Text.Trim()) + "'");

                lblBian.Text = "卡内余次：";
                // From here lblcomm holds the remaining times, which ThreadRool subtracts the item
                // count from.
                lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardTimes"].ToString();
                lblSyTimes.Text = lblcomm.Text;//卡内剩余次数
                GoodsRebate = 100;
                ServeRebate = 100;

                // A card with zero times left stops here. This happens before any service row is
                // added and before the cache handling at the end of the method.
                if (Dsvip.Tables[0].Rows[0]["CardTimes"].ToString() == "0")
                {
                    dqlib.ShowExclamation("该计次卡的剩余次数不足 无法进行消费！");
                    txtcardnum.Focus();
                    return;
                }

                // Builds a tree of service sorts and, under each sort, the services this card
                // allows.
                TreeNode nodeFather = new TreeNode("服务信息");
                // 服务列表
                DataSet ds = dalssort.GetList("");

                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        TreeNode node = new TreeNode();
                        node.Tag = dr["SortCode"].ToString(); //节点类型
                        node.Text = dr["SortName"].ToString();//节点名称
                        DataSet seds = new DataSet();
                        // "全部" allows every service in the sort; any other value allows only the
                        // service with exactly that name.
                        SerInfo = dscz.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                        if (SerInfo== "全部")
                        {
                             seds = dalserve.GetList("ServeSort='" + SqlValue(node.Tag.ToString().Trim())+"'");
                        }
                        else
                        {
                             seds = dalserve.GetList("ServeSort='" + SqlValue(node.Tag.ToString().Trim()) + "' and ServeName='"+SqlValue(SerInfo)+"'");
                        }
                        // A sort node is added only if it has at least one allowed service.
                        if (seds.Tables[0].Rows.Count > 0)
                        {
                            nodeFather.Nodes.Add(node);
                            foreach (DataRow drr in seds.Tables[0].Rows)
                            {
                                TreeNode ondChid = new TreeNode();
                                ondChid.Tag = drr["ServeCode"].ToString();
                                ondChid.Text = drr["ServeName"].ToString();
                                node.Nodes.Add(ondChid);
                            }
                        }
                    }
              
                }
#region 自动增加服务 
                //自动增加服务 
                if (!IsXiaodan)
                {

                    // Finds the single service named in the card definition and prices one unit of
                    // it as a "服务开单" row under the current sale number.
                    string bh = "";
                    DataSet dscf = daltimes.GetList("CardName='" + SqlValue(lblcardname.Text.Trim()) + "'");
                    if (dscf.Tables[0].Rows.Count > 0)
                    {
                        bh = dscf.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                    }
                    DataSet dsguad = dalserve.GetList("ServeName='" + SqlValue(bh) + "'");
                    if (dsguad.Tables[0].Rows.Count > 0)
                    {
                        mdlsdetail.AppointPerson = "";//指定
                        mdlsdetail.AppointName = "";
                        mdlsdetail.ZlSer = "";  //助理【服务姓名】
                        mdlsdetail.ZlSerName = ""; //助理【服务角色组合】
                        // Each new detail row takes the next DetailNum from the database helper.
                        mdlsdetail.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();

                        mdlsdetail.ItemsCode = dsguad.Tables[0].Rows[0]["ServeCode"].ToString().Trim();
                        mdlsdetail.ItemsName = bh;
                        mdlsdetail.SaleAmount = mi;
                        mdlsdetail.SaleNum = txtNum.Text.Trim();
                        mdlsdetail.SuppName = "";
                        mdlsdetail.ZlDeduct = decimal.Parse(dsguad.Tables[0].Rows[0]["ZlDeduct"].ToString().Trim());
                        mdlsdetail.SfDeduct = decimal.Parse(dsguad.Tables[0].Rows[0]["SfDeduct"].ToString().Trim());
                        mdlsdetail.SgNum = GetSg;
                        mdlsdetail.VipCode = Spell;
                        mdlsdetail.SalePrice = decimal.Parse(dsguad.Tables[0].Rows[0]["ServePrice"].ToString());
                        // SaleMoney is price times quantity, rounded to 1 place. ShouldMoney
                        // starts equal to it, and the re-pricing below applies the rebate.
                        mdlsdetail.SaleMoney = decimal.Round(decimal.Parse(mdlsdetail.SalePrice.ToString()) * decimal.Parse(mdlsdetail.SaleAmount.ToString()), 1);
                        mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;
                        mdlsdetail.ItemsNote = "服务开单";
                        //此卡是否有自动项目未增加 如未增加将之前缓存的消费内容清除
                        if (!strTmpCardNum.Equals(txtcardnum.Text.Trim()))
                        { 
                            // A different card than the cached one: the old card's rows are
                            // deleted, the cache keys move to this card and sale, and the service
                            // is added once.
                            clearOtherInfo(strTmpSaleNum);
                            dgvSaleInfo.DataSource = null;
                            strTmpCardNum = txtcardnum.Text.Trim();
                            strTmpSaleNum = txtNum.Text.Trim();
                            // On a successful insert, the displayed remaining times drop by one
                            // and turn red, and the grid is reloaded through BindDgv.
                            if (dalsdetail.Add(mdlsdetail) > 0)
                            {
                                //剩余次数减1
                                lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                lblSyTimes.ForeColor = Color.Red;
                                // Because the cache keys now match this card, the block at the end
                                // of this method re-prices the new row with the count card's 100
                                // rebates.
                                BindDgv();
                            }
                        }
                        else
                        {
                            //只有没有缓存数据的情况下，再次查询才增加项目
                            if (dgvSaleInfo.RowCount == 0)
                                if (dalsdetail.Add(mdlsdetail) > 0)
                                {
                                    //剩余次数减1
                                    lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                    lblSyTimes.ForeColor = Color.Red;
                                    BindDgv();
                                }
                        }
           
                    }
                   
                }
#endregion
            }
                //套餐卡
            else if (GetCardType == "套餐卡")
            {
                // Package card: the amount due is read-only and the balance is hidden, because
                // BindDgv and GetTotalMoney force it to 0.
                nudFact.ReadOnly = true;
                lblBian.Visible = false;
                lblcomm.Visible = false;
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                lblBian.Text = "余额：";
                // Goods and service rebates come from the package card definition. Without one,
                // they fall back to 100.
                DataSet dscf = dalpkgc.GetList("CardName='" + SqlValue(lblcardname.Text.Trim()) + "'");
                if (dscf.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(dscf.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(dscf.Tables[0].Rows[0]["ServeRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                }
                // Lists the member's remaining package items.
                InitTcItemsTree();
            }
                //赠款卡
            else if (GetCardType == "赠款卡")
            {
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                lblBian.Text = "余额：";
                // Grant card: all six rebates come from the grant card definition, or 100 when
                // none exists.
                DataSet dscf = dalgrant.GetList("CardName='" + SqlValue(lblcardname.Text.Trim()) + "'");
                if (dscf.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(dscf.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(dscf.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(dscf.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(dscf.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(dscf.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(dscf.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }
            }
            else if (GetCardType == "积分卡")
            {
                YuENeiRong = "当前卡内积分 " + yue + "分。";
                lblBian.Text = "卡内积分：";
                // Points card: the balance box shows points, and every rebate is 100.
                lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardIntegral"].ToString();

                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;
            }
            else
            {
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                lblBian.Text = "余额：";
                // Any other card type takes its six rebates from the discount card definition, or
                // 100 when none exists.
                DataSet dsky = daldisc.GetList("CardName='" + SqlValue(lblcardname.Text.Trim()) + "'");
                if (dsky.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(dsky.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(dsky.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(dsky.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(dsky.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(dsky.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(dsky.Tables[0].Rows[0]["QiTaRebate"].ToString());
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                    DingJiaRebate = 100;
                    TangRanRebate = 100;
                    MeiRongRebate = 100;
                    QitaRebate = 100;
                }
            }

            //初始值会员
            if (strTmpCardNum.Equals(txtcardnum.Text.Trim()))
            {
                // Same card as before: the rows already in the grid are kept and re-priced with
                // this card's rebates.
                if (dgvSaleInfo.Rows.Count > 0)
                {
                    // GetTotalMoney adds onto total and should, so both must be zeroed before it
                    // is called.
                    total = 0;
                    should = 0;
                   
                    for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
                    {
                        // Goods rows ("商品销售") take GoodsRebate; all other rows take ServeRebate.
                        if (dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = GoodsRebate;
                        }
                        else
                        {
                            dgvSaleInfo.Rows[i].Cells["itemRebate"].Value = ServeRebate;
                        }
                        // ShouldMoney (cell 6) is SaleMoney (cell 4) times rebate (cell 5) / 100,
                        // rounded to 1 place. For example, 88 at 85 gives 74.8.
                        dgvSaleInfo.Rows[i].Cells[6].Value = decimal.Round(decimal.Parse(dgvSaleInfo.Rows[i].Cells[4].Value.ToString()) * (decimal.Parse(dgvSaleInfo.Rows[i].Cells[5].Value.ToString()) / 100), 1);

                        // Reloads each row's stored model by ID, then writes back the rebate, the
                        // new should amount and the member identity, so that the database matches
                        // the grid.
                        mdlsdetail = dalsdetail.GetModel(Convert.ToInt32(dgvSaleInfo.Rows[i].Cells["ID"].Value.ToString().Trim()));
                        mdlsdetail.ItemsRebate = decimal.Parse(dgvSaleInfo.Rows[i].Cells["itemRebate"].Value.ToString());
                        mdlsdetail.ShouldMoney = decimal.Parse(dgvSaleInfo.Rows[i].Cells[6].Value.ToString().Trim());
                        mdlsdetail.CardNum = getcardnum.Trim();
                        mdlsdetail.ClientName = getvipname.Trim();
                        mdlsdetail.ClientTel = getviptel.Trim();
                        mdlsdetail.VipCode = Spell;
                        // The update's result leads to no action.
                        if (dalsdetail.Update(mdlsdetail))
                        {
                        }
                    }
                    // Recomputes the total labels and the amount due from the re-priced cells.
                    GetTotalMoney();
                }
            }
            else
            {
                // A different card: if an earlier card had rows stored, they are deleted and the
                // grid is unbound. An empty key means nothing was stored yet.
                if (!strTmpCardNum.Equals(string.Empty))
                {
                    clearOtherInfo(strTmpSaleNum);
                    dgvSaleInfo.DataSource = null;
                }
                // Records this card and sale number as the owners of any rows added from now on.
                strTmpCardNum = txtcardnum.Text.Trim();
                strTmpSaleNum = txtNum.Text.Trim();
            }
        }
        #endregion

        /// <summary>
        /// 计算金额
        /// </summary>
        private void GetTotalMoney()
        {
            // Sums SaleMoney into total, ShouldMoney into should and SaleAmount into nums over all
            // rows. Only nums is reset here, so callers must zero total and should first.
            nums = 0;
            for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
            {
                total += decimal.Parse(dgvSaleInfo.Rows[i].Cells[4].Value.ToString());
                should += decimal.Parse(dgvSaleInfo.Rows[i].Cells[6].Value.ToString());
                nums += decimal.Parse(dgvSaleInfo.Rows[i].Cells[2].Value.ToString());
            }

            // Both labels show the rebated sum rounded to 1 place.
            lblShould.Text = decimal.Round(should, 1).ToString();
            lblTtoal.Text = decimal.Round(should, 1).ToString();

            lblCount.Text = nums.ToString();

            // A package card's amount due is 0; any other card's amount due equals the should-pay
            // sum.
            if (GetCardType.Trim() == "套餐卡")
            {
                nudFact.Text = 0.ToString();
            }
            else
            {
                nudFact.Text = lblShould.Text;
            }
        }


        private void InitTcItemsTree()
        {
            // The root node is titled with the card number, and each child is one package item of
            // this member.
            var rootNode = new TreeNode(getcardnum);
            // Items are selected by the member's vip code, which BindVipInfo has already set in
            // Spell.
            var tcItems = dalVipTcSub.GetList(" vipcode='" + SqlValue(Spell) + "'").Tables[0];
            if (tcItems != null && tcItems.Rows.Count > 0)
            {
                foreach (DataRow dr in tcItems.Rows)
                {
                    // Each label reads "name/times次/date到期". The valid time is parsed with the
                    // current culture and shown as a short date.
                    var node = new TreeNode(string.Format("{0}/{1}次/{2}到期",
                         dr["itemsname"],
                         dr["times"],
                         DateTime.Parse(dr["validtime"].ToString()).ToShortDateString()
                         ));
                    // The item's id goes in the Tag so that a selected node can lead back to its
                    // row.
                    node.Tag = dr["id"];
                    rootNode.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// 切换会员类型
        /// </summary>

        private void rbtnVip_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the member panel. There is no Checked test, so this runs when rbtnVip is
            // checked and when it is unchecked. btnNumQury_Click also calls it directly after a
            // query.
            plSk.Visible = false;
            plVip.Visible = true;
            // If the customer tab is showing, it is told to switch to member mode for the current
            // card number.
            if (plPare.Controls.Count > 0)
            {
                var control = plPare.Controls[0] as UserControl;
                if (control != null)
                {
                    var kehu = control as UserConJiezhang.Kehu;
                    if (kehu != null)
                    {
                        kehu.Isvip = true;
                        kehu.SetMoshiVip(txtcardnum.Text.Trim());
                    }
                }
            }
        }


        private void button6_Click(object sender, EventArgs e)
        {
            // Fuzzy member search on the text in txtTiaojian. An empty search stops with a prompt.
            string strFilter = txtTiaojian.Text.Trim();
            if (string.IsNullOrEmpty(strFilter))
            {
                MessageBox.Show("请输入查询条件！");
                return;
            }
            // The network edition searches through the web helper and the local edition searches
            // the local database. Both end by filling txtcardnum and running the normal card
            // query.
            if (Comment.IsWangluoban)
            {
                rbtnVip.Checked = true;
                // Member mode is switched on before searching, so the later query passes
                // btnNumQury_Click's mode check.
                List<MRMFMDL.VipInfo> listvip = wanghelper.Selkahao(strFilter);
                if (listvip == null || listvip.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                }
                else
                {
                    // One match is used directly. Several matches open a pick list, and only an OK
                    // result continues with the chosen card number.
                    if (listvip.Count == 1)
                    {
                        txtcardnum.Text = listvip[0].CardNum.ToString();
                        btnNumQury_Click(sender, e);
                    }
                    else
                    {
                        // The chooser returns the selected card number in fx.kahao.
                        Frmxuanzevip fx = new Frmxuanzevip();
                        fx.Infos = listvip ;
                        DialogResult dr = fx.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            txtcardnum.Text = fx.kahao;
                            btnNumQury_Click(sender, e);
                        }
                    }
                }
            }
            else
            {
                MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
                // The filter is upper-cased before the local fuzzy search. This local dalvip hides
                // the field of the same name.
                List<MRMFMDL.VipInfo> listVip = dalvip.GetModals4Mohusel(strFilter.ToUpper());
                if (listVip == null || listVip.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                }
                else
                {
                    if (listVip.Count == 1)
                    {
                        txtcardnum.Text = listVip[0].CardNum.ToString();
                        this.rbtnVip.Checked = true;
                        btnNumQury_Click(sender, e);
                    }
                    else
                    {
                        Frmxuanzevip fx = new Frmxuanzevip();
                        fx.Infos = listVip;
                        DialogResult dr = fx.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            txtcardnum.Text = fx.kahao;
                            this.rbtnVip.Checked = true;
                            btnNumQury_Click(sender, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tries to read an RF card, and returns false only when the card must not be used here.
        /// With no card number read, CardType stays "磁条卡" and the result is true.
        /// </summary>
        private bool GetKaHaoData(out ShePinCardModal CardModal)
        {

            // Reset on each call, so an earlier RF read does not carry over into a magstripe
            // query.
            CardType = "磁条卡";
            // The reader is initialised, read once and released, in that order, on every call.
            DcCardfei dcCard = new DcCardfei();
            dcCard.InitIC();
            dcCard.ReadCard(out CardModal);
            dcCard.ExitIC();
            // A card number from the reader marks this as an RF card and copies the number into
            // the card box.
            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                CardType = "射频卡";

                this.txtcardnum.Text = CardModal.CardNums;
                MRMFDAL.VipInfo dalvipJian = new MRMFDAL.VipInfo();
                // The local member record is compared with the card only when the card's shop code
                // equals this shop's code.
                MRMFMDL.VipInfo mdlVipJian = dalvipJian.GetModel(this.txtcardnum.Text.Trim());

                //判断店代码和余额
                if (mdlVipJian != null && CardModal.DianDaiMa == Comment.DianDiama)
                {
                    // A balance on the card that differs from the database means the card was used
                    // elsewhere, so a Shortcut record of the difference is written.
                    if (mdlVipJian.CardMoney != decimal.Parse(CardModal.CardMoney))
                    {
                        #region 记录消费记录
                        MRMFMDL.Shortcut sortcut = new MRMFMDL.Shortcut()
                        {
                            HuiYuanName = mdlVipJian.VipName,
                            HuiYuanPhone = mdlVipJian.VipMobile,
                            KaHao = mdlVipJian.CardNum,
                        };
                        try
                        {
                            sortcut.XiaoFeiHouYue = CardModal.CardMoney;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return false;
                        }
                        // The recorded amount is the absolute difference. For example, a database
                        // balance of 100 and a card balance of 150 give 50.
                        sortcut.XiaoFeiJine = Math.Abs(decimal.Parse(CardModal.CardMoney) - mdlVipJian.CardMoney.Value).ToString();
                        sortcut.XiaoFeiQianYue = mdlVipJian.CardMoney.ToString();
                        sortcut.XiaoFeiTime = DateTime.Now;
                        // A rise in balance is logged as type "-1", "[外店充值]"; a fall or no rise is
                        // logged as type "0", "[外店消费]".
                        if (decimal.Parse(CardModal.CardMoney) - mdlVipJian.CardMoney.Value > decimal.Zero)
                        {
                            sortcut.XiaoFeiType = "-1";
                            sortcut.XiaoFeiXiangMu = "[外店充值]";
                        }
                        else
                        {
                            sortcut.XiaoFeiType = "0";
                            sortcut.XiaoFeiXiangMu = "[外店消费]";
                        }
                        // The order number is the current time as text, down to the second.
                        sortcut.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                        sortcut.YuanGongID = Frm_MainForm.LoginID;
                        sortcut.YuanGongName = Frm_MainForm.LoginName;
                        // Passes the record together with the card's balance and number to the DAL
                        // call that logs it.
                        new MRMFDAL.Shortcut().HuiYuanXiaoFei(sortcut,CardModal.CardMoney,CardModal.CardNums);
                        #endregion
                        return true;
                    }
                    else
                        return true;

                }
                else
                {
                    // A card from another shop is accepted if its shop code is in the chain's
                    // list; otherwise it is refused with a message.
                    if (Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                        return true;
                    else
                    {
                        MessageBox.Show("此卡不属于连锁店内卡，不能在此消费！");
                        return false;
                    }
                }
            }

            // No card was read, so the query goes on with the typed number as a magstripe card.
            return true;
        }

        /// <summary>
        /// 会员查询
        /// </summary>

        private void btnNumQury_Click(object sender, EventArgs e)
        {
            // Querying from walk-in mode switches to member mode when a card number is present,
            // and stops when the number is empty.
            if (!rbtnVip.Checked)
            {
                // The number is captured before the switch and written back after it, so the query
                // uses what was typed whatever the switch handlers do.
                string cardNum = txtcardnum.Text.Trim();
                if (!string.IsNullOrEmpty(cardNum))
                {
                    rbtnVip.Checked = true;
                    txtcardnum.Text = cardNum;
                }
                else
                {
                    MessageBox.Show("请先选择会员消费!");
                    return;
                }
            }
            // The password dialog reports success by setting ComLib.select to "正确". Clearing it
            // first keeps an old success from passing this query.
            ComLib.select = "";
            // Reads the RF card into the CardModal field. A false result, such as a card from a
            // shop outside the chain, ends the query.
            bool result = GetKaHaoData(out CardModal);
            if (!result)
                return;
            // Checks and binds the member before the panel refresh below.
            GetVipQuery();
           
            // Shows the member panel again and sends the card number to the customer tab.
            rbtnVip_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Zeroes the count, totals, amount due and cash, and resets the whole-sale rebate to
        /// "100".
        /// </summary>
        private void QieHuanInit()
        {
            lblCount.Text = "0";
            lblTtoal.Text = "0";
            txtRebate.Text = "100";
            lblShould.Text = "0";
            nudFact.Value = 0;
            txtFactCash.Text = "0";
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        private string GetTiShi(string goodsCode)
        {
            // Returns the stock model's text for a goods code, or an empty string when there is
            // none. This local dalstock hides the field of the same name.
            MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();
            object obj = dalstock.GetModel(goodsCode);
            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
            {
                return obj.ToString();
            }
            return string.Empty;
        }


        /// <summary>
        /// 会员查询
        /// </summary>
        private void GetVipQuery()
        {
            // Hides the external-card marker until this query decides otherwise.
            label10.Visible = false;
            if (txtcardnum.Text.Trim() == "" || txtcardnum.Text.Trim() == null)
            {
                dqlib.ShowExclamation("请输入卡号信息！");
                txtcardnum.Focus();
            }
            else
            {
                DataSet ds;
                // In the network edition, the member must exist on the server first. The local
                // lookup below only runs if it does.
                if (Comment.IsWangluoban)
                {
                    string kahao = txtcardnum.Text.Trim();
                    if (string.IsNullOrEmpty(kahao))
                    {
                        MessageBox.Show("卡号不能为空！");
                        return;
                    }
                    Webvip.VipInfo modelvip = null;
                    // The trailing 0 is passed as given to the web helper's card lookup.
                    wanghelper.Selvipbykahao(kahao,out modelvip,0);
                    if (modelvip == null)
                    {
                        MessageBox.Show("查询不到该会员！");
                        return;
                    }
                }
                // Cards with isLoss set to "退卡" are left out of the local lookup.
                ds = dalvip.GetList("CardNum = '" + SqlValue(txtcardnum.Text.Trim()) + "' and isLoss<>'退卡'");
                // A local card is used when it is magstripe, or when it is an RF card whose shop
                // code is this shop's.
                if (ds.Tables[0].Rows.Count > 0 && ((CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama) || CardType == "磁条卡"))
                {
                    // A card marked "是" in IsLoss is refused.
                    if (ds.Tables[0].Rows[0]["IsLoss"].ToString() == "是")//为挂失卡
                    {
                        dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！");
                        txtcardnum.Focus();
                    }

                    else if (CardType == "磁条卡" && ds.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                    {
                        // The database says this is an RF card but none was read, so the user is
                        // asked to insert it.
                        MessageBox.Show("此卡类型为射频卡，请插卡！");
                    }
                    else
                    {
                        // A non-empty stored password means the card must be verified before the
                        // member is bound.
                        GetPwd = ds.Tables[0].Rows[0]["CardPwd"].ToString();
                        GetCardType = ds.Tables[0].Rows[0]["CardType"].ToString().Trim();

                        if (GetCardType.Trim() != "计次卡")
                        {
                            lblCount.Visible = true;
                        }

                        // Frm_VipCard checks the password and sets ComLib.select to "正确" on
                        // success, which btnNumQury_Click cleared beforehand.
                        if (GetPwd.Length > 0)//需要验证
                        {
                            Frm_VipCard frmvip = new Frm_VipCard(ds.Tables[0].Rows[0]["CardNum"].ToString().Trim(), GetPwd);
                            frmvip.ShowDialog();
                            // Only a verified card shows its note (when IsShow is "是") and goes on
                            // to BindVipInfo.
                            if (ComLib.select.Trim() == "正确")
                            {
                                if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                                {
                                    Frm_VipNote frmvipNote = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                                    frmvipNote.ShowDialog();
                                }
                                //绑定会员信息
                                BindVipInfo(ds);
                            }
                            else
                            {
                                // A failed password clears the balance, last visit and card name,
                                // then stops before the name and sex are filled.
                                lblcomm.Text = "0";
                                lblLast.Text = " ";
                                lblcardname.Text = "";
                                lblcomm.Text = "0";

                                txtcardnum.Focus();
                                return;
                            }
                        }
                        else
                        {
                            // With no password, the note is shown when IsShow is "是" and the
                            // member is bound straight away.
                            if (ds.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                            {
                                Frm_VipNote frmvppp = new Frm_VipNote(ds.Tables[0].Rows[0]["VipNote"].ToString(), ds.Tables[0].Rows[0]["ID"].ToString().Trim());
                                frmvppp.ShowDialog();
                            }
                            BindVipInfo(ds);
                        }

                        // BindVipInfo has set getvipname by now, so the visible name and sex match
                        // the bound card.
                        txtvipname.Text = getvipname;
                        lblSex.Text = ds.Tables[0].Rows[0]["Sex"].ToString();
                    }
                }
                else if (CardType == "射频卡" && CardModal != null && !string.IsNullOrEmpty(CardModal.CardNums) && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                {
                    // An RF card from a chain shop, not found locally, is marked as an external
                    // card and priced from the card's own data.
                    label10.Text = "外店卡";
                    GetCardType = "外店卡";
                    Spell = "外店卡";
                    WaiDianKaDaiMa = CardModal.DianDaiMa;
                    label10.Visible = true ; 
                    // Takes the card name, number and balance from the RF card, and the rebates
                    // from the local discount definition.
                    SetUIValue();
                }
                else
                {
                    // Any other case reports the card as unknown and clears the member fields.
                    dqlib.ShowExclamation("此会员卡号信息不存在  请核实！");
                    lblcomm.Text = "0";
                    lblLast.Text = " ";
                    lblcardname.Text = "";
                    lblSex.Text = "";
                    lblcomm.Text = "0";
                    txtcardnum.Focus();
                    txtvipname.Text = "";
                }
            }
        }

        /// <summary>
        /// Used for external chain cards only: card name, number and balance all come from
        /// CardModal, with no local member row.
        /// </summary>
        private void SetUIValue()
        {
            lblcardname.Text = CardModal.CardName;
            getcardnum = CardModal.CardNums;

            lblcomm.Text = CardModal.CardMoney;

            // Rebates come from the discount card definition with the same name, or 100 for each
            // when none exists.
            DataSet dsdisc = daldisc.GetList("CardName='" + SqlValue(lblcardname.Text.Trim()) + "'");
            if (dsdisc.Tables[0].Rows.Count > 0)
            {
                GoodsRebate = decimal.Parse(dsdisc.Tables[0].Rows[0]["GoodsRebate"].ToString());
                ServeRebate = decimal.Parse(dsdisc.Tables[0].Rows[0]["ServeRebate"].ToString());
                DingJiaRebate = decimal.Parse(dsdisc.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                TangRanRebate = decimal.Parse(dsdisc.Tables[0].Rows[0]["TangRanRebate"].ToString());
                MeiRongRebate = decimal.Parse(dsdisc.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                QitaRebate = decimal.Parse(dsdisc.Tables[0].Rows[0]["QiTaRebate"].ToString());
            }
            else
            {
                GoodsRebate = 100;
                ServeRebate = 100;
                DingJiaRebate = 100;
                TangRanRebate = 100;
                MeiRongRebate = 100;
                QitaRebate = 100;
            }
        }
        /// <summary>
        /// timer1 fires every 1000 ms, so the clock text is refreshed once per second in 24-hour
        /// format.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblcurrtime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void button7_Click(object sender, EventArgs e)
        {

        }
    }
}
