/*
 * Runs a checkout screen that records purchases either for a walk-in customer (rdbSk) or against a
 * member card (rbtnVip). Each item picked from the service, goods or package trees is written at
 * once as a SaleDetail row under the sale number in txtNum, and BindDgv reloads the grid by
 * mdlsdetail.SaleNum and refreshes the totals. Member lookups end in BindVipInfo, which sets the
 * card type, client details and percentage rebates that price later rows. strTmpSaleNum and
 * strTmpCardNum decide when rows of an earlier card are deleted, and after checkout GetInfo either
 * refreshes the balance or starts a new sale number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;
using SeldeNiaPro;
using SeldeNiaPro.ReportFile;
using System.Threading;
namespace SeldeNiaPro
{

    /// <summary>
    /// 顾客消费
    /// </summary>
    public partial class Frm_NCustExpense : System.Windows.Forms.Form
    {

        /// <summary>
        /// Shared helper used for warning boxes, the IME setting on load and the key filters on the
        /// number boxes.
        /// </summary>
        ComLib dqlib = new ComLib();
        /// <summary>
        /// Data-access objects for the tables this form reads and writes; each is created once per
        /// form and reused by every handler.
        /// </summary>
        private GoodsInfo dalgoods = new GoodsInfo();
        private ServeInfo dalserve = new ServeInfo();
        private VipInfo dalvip = new VipInfo();
        private EmpInfo dalemp = new EmpInfo();
        private ServeSort dalssort = new ServeSort();
        private GoodsSort dalgsort = new GoodsSort();
        private SaleDetail dalsdetail = new SaleDetail();
        private SaleMain dalsmain = new SaleMain();
        /// <summary>
        /// Scratch detail model shared by every add path. Each path overwrites some fields and
        /// passes it to dalsdetail.Add. Fields a path does not set keep their values from the
        /// previous item. BindDgv also reads its SaleNum to choose which rows to show, so that
        /// field must hold the current sale number before a rebind.
        /// </summary>
        private MRMFMDL.SaleDetail mdlsdetail = new MRMFMDL.SaleDetail();
        private MRMFMDL.SaleMain mdlsmain = new MRMFMDL.SaleMain();
        private MRMFMDL.GoodsChange mdlgchange = new MRMFMDL.GoodsChange();
        private GoodsChange dalgchange = new GoodsChange();
        private TimesCard daltimes = new TimesCard();
        private DiscountCard daldisc = new DiscountCard();
        private GrantCard dalgrant = new GrantCard();
        private StockInfo dalstock = new StockInfo();
        private MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        private MRMFDAL.BuyCancel dalcancel = new BuyCancel();
        private MRMFDAL.VipTcSub dalVipTcSub = new VipTcSub();
        private MRMFMDL.VipTcSub mdlVipTcSub = new MRMFMDL.VipTcSub();
        private MRMFDAL.PackageCard dalpkgc = new PackageCard();

        /// <summary>
        /// Row of the package item last clicked in tvTC, loaded by its id in tvTC_NodeMouseClick.
        /// </summary>
        private System.Data.DataRow dsTempTaoCanItem;

        /// <summary>
        /// 客服短信模块，短信密码需要 
        /// </summary>
        public Maticsoft.DAL.DuanXinYangBei dalyangbei = new Maticsoft.DAL.DuanXinYangBei();
        public StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Builds the SMS text checked for length in btnAccount_Click.
        /// </summary>
        public GongGongData dataDuanXin = new GongGongData();

        

        /// <summary>
        /// 各个按钮的选中状态
        /// </summary>
        public string GetCardType = "";
        /// <summary>
        /// Card password of the looked-up member. A non-empty value makes the lookup open
        /// Frm_VipCard before the card is bound.
        /// </summary>
        public string GetPwd = "";
        /// <summary>
        /// Cleared before each goods line is added.
        /// </summary>
        public string GetEmpname = "";

        /// <summary>
        /// Member name and mobile copied from the vip row in BindVipInfo. Every member detail row
        /// takes its ClientName and ClientTel from these two fields.
        /// </summary>
        public string getvipname = "";
        public string getviptel = "";
        /// <summary>
        /// ServeInfo of the times card: "全部" or the name of the one service the card covers.
        /// </summary>
        public string SerInfo = "";
        /// <summary>
        /// Shop code read from a card that belongs to another listed shop.
        /// </summary>
        public string WaiDianKaDaiMa = "";
        //添加短信发送内容
        string name = "姓名";
        /// <summary>
        /// Placeholder tokens inside the SMS fragments. Each Replace in ThreadRool or
        /// nudFact_ValueChanged swaps the current token for a new value and then stores that value
        /// as the token, so the next call can find and replace it again.
        /// </summary>
        string kahao = "kahao";
        string yue = "yue";
        string zengkuai = "0";
        string kamingNeiRong = "卡名";

        /// <summary>
        /// SMS fragments, built in the constructor from the placeholder tokens above.
        /// </summary>
        string nameNeiRong = "";
        string KaHaoNeiRong = "";
        string YuENeiRong = "";
        string ZengKuaiNeiRong = "";
        string KaMingNeiRong = "";

        string dongtai = "当前卡内余额 ";
        /// <summary>
        /// Set to true when checkout runs with the SMS box ticked. It is never set back to false in
        /// this form.
        /// </summary>
        public bool CheckState = false;

        /// <summary>
        /// Kind of card in use: "磁条卡" by default, switched to "射频卡" by GetKaHaoData when the reader
        /// returns a card number. GetVipQuery checks it to decide which branch applies.
        /// </summary>
        private string CardType = "磁条卡";
        /// <summary>
        /// Data read from the card reader, replaced on every GetKaHaoData call and read by
        /// SetUIValue and BindVipInfo.
        /// </summary>
        private ShePinCardModal CardModal = new ShePinCardModal();
        private string kaType = string.Empty;
        /// <summary>
        /// Client for the networked member service. It is only used when Comment.IsWangluoban is
        /// set.
        /// </summary>
        private Wangluohelper wanghelper = new Wangluohelper();
        /// <summary>
        /// True while button2_Click reloads a suspended order. It stops BindVipInfo from adding the
        /// automatic times-card row and stops GetInfo from resetting the default mode.
        /// </summary>
        private bool IsXiaodan = false;
        /// <summary>
        /// Card number written into member rows. It is "散客" in walk-in mode.
        /// </summary>
        public string getcardnum = "散客";
        /// <summary>
        /// Code stored as VipCode on detail rows: "SK" for walk-in, the member's VipCode after
        /// BindVipInfo, or "外店卡" for another shop's card. InitTcItemsTree queries package items by
        /// it.
        /// </summary>
        public string Spell = "SK";
        public string kaming = string.Empty;
        /// <summary>
        /// Id of the grid row last clicked, used to reload or delete that detail.
        /// </summary>
        private string GetID = "";
        /// <summary>
        /// Copied into SgNum by both GetModel overloads. GetQueryInfo reads txtSgNum instead.
        /// </summary>
        private string GetSg = "";

        public Frm_NCustExpense()
        {
            InitializeComponent();
            // The fragments keep the literal tokens, such as "姓名" and "kahao", so that ThreadRool
            // can later replace them with real values.
            nameNeiRong = name + "您好，";//您好，
            KaHaoNeiRong = "您卡号为 " + kahao + "的";

            KaMingNeiRong = kamingNeiRong + "已成功消费";
            YuENeiRong = "，" + dongtai + yue;
        }

        /// <summary>
        /// 刷新短信内容中的姓名、卡名、卡号和余额
        /// </summary>
        void ThreadRool(object sender, EventArgs e)
        {
            if (this.txtvipname.Text.Length > 0)
            {
                // Replaces the current token and then stores the new name as the token. For
                // example, "姓名您好，" becomes "X您好，" and name becomes "X", so a later name replaces
                // "X" and not "姓名".
                nameNeiRong = nameNeiRong.Replace(name, this.txtvipname.Text);
                name = this.txtvipname.Text;
            }
            if (this.lblcardname.Text != "")
            {
                KaMingNeiRong = KaMingNeiRong.Replace(kamingNeiRong, this.lblcardname.Text);
                kamingNeiRong = this.lblcardname.Text;
            }
            else { }
            if (this.txtcardnum.Text.Length > 0)
            {
                KaHaoNeiRong = KaHaoNeiRong.Replace(kahao, this.txtcardnum.Text);
                kahao = this.txtcardnum.Text;
            }

            int YU = 0;
            // lblcomm must parse as a number. NewMethod resets it to "0", so an empty card still
            // passes, because 0 > -1.
            if (double.Parse(this.lblcomm.Text) > -1)
            {
                if (GetCardType == "计次卡")
                {
                    // Takes the larger of lblCount and the grid's row count. For example, lblCount
                    // 3 with 2 rows gives 3, and lblCount 1 with 2 rows gives 2.
                    int shuliang = int.Parse(this.lblCount.Text) - this.dgvSaleInfo.Rows.Count > 0 ? int.Parse(this.lblCount.Text) : this.dgvSaleInfo.Rows.Count;


                    // The remaining count after this sale. For example, 10 times left on the card
                    // minus 3 gives 7, which replaces the yue token.
                    YU = int.Parse(this.lblcomm.Text) - shuliang;
                    YuENeiRong = YuENeiRong.Replace(yue, YU.ToString());
                    yue = YU.ToString();
                }
                else
                {
                    YuENeiRong = YuENeiRong.Replace(yue, this.lblcomm.Text.ToString());
                    yue = this.lblcomm.Text.ToString();

                }
            }
            if (GetCardType.ToString() == "套餐卡")
            { }
            else { }
        }
        /// <summary>
        /// 画面加载
        /// </summary>
        private void Frm_custExpense_Load(object sender, EventArgs e)
        {
            // Clears the placeholder text "女神" that the designer gives lblSex.
            this.lblSex.Text = "";

            this.groupBox3.Visible = false;
            this.checkBox1.Visible = false;
            // Starts the one-second tick that writes the time into lblcurrtime.
            timer1.Enabled = true;
            // Trees are built first and a sale number is fetched next, because every detail row
            // added later is keyed by txtNum.
            IntialInfo();
            GetSaleNum();

            this.txtcardnum.Focus();
            // Matches rdbSk, which the designer checks by default.
            GetCardType = "散客";
            this.dgvSaleInfo.DataSource = null;
            dqlib.SetIme(this);
            // XiaoFeiState is null only until the first load in the process. Then the "消费" app
            // setting decides the SMS box: "0" or empty leaves it off, and any other value ticks
            // it. Later loads reuse the stored state.
            if (GongGongData.XiaoFeiState == null)
            {
                string checkValue = System.Configuration.ConfigurationManager.AppSettings["消费"].ToString();
                if (checkValue == "0" || checkValue == "")
                {
                    this.checkBox1.Checked = false;
                }
                else
                {
                    this.checkBox1.Checked = true;
                }
                GongGongData.XiaoFeiState = this.checkBox1.Checked;//首次登陆
            }
            else
            {
                checkBox1.Checked = GongGongData.XiaoFeiState.Value;
            }
        }

        /// <summary>
        /// 默认消费类型
        /// </summary>
        private void LoadDefault()
        {
            // JiezhangDefault 0 restores the mode used at the last checkout, which
            // btnAccount_Click saves in Isvip. A value of 1 forces member mode, and any other
            // value forces walk-in.
            if (SeldeNiaPro.Properties.Settings.Default.JiezhangDefault == 0)
            {
                if (SeldeNiaPro.Properties.Settings.Default.Isvip)
                {
                    this.rbtnVip.Checked = true;
                }
                else
                {
                    this.rdbSk.Checked = true;
                }
                return;
            }
            if (SeldeNiaPro.Properties.Settings.Default.JiezhangDefault == 1)
            {
                this.rbtnVip.Checked = true;
            }
            else
            {
                this.rdbSk.Checked = true;
            }
        }

        /// <summary>
        /// 加载语音
        /// </summary>
        /// <param name="sta"></param>
        void LoadYuYin(Object sta)
        {
            // Reads Remark1 of the first JiBenDataSet row and speaks it through the SAPI voice at
            // rate -2. The call is synchronous, so it blocks the calling thread until speech ends.
            // The object parameter matches a WaitCallback signature.
            MRMFDAL.JiBenDataSet jiben = new MRMFDAL.JiBenDataSet();
            DataTable dt = jiben.GetList("").Tables[0];
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["Remark1"] == null) { }
                else
                {
                    if (string.IsNullOrEmpty(dt.Rows[0]["Remark1"].ToString()))
                    {
                        return;
                    }

                    string value = dt.Rows[0]["Remark1"].ToString();
                    try
                    {

                        // Any speech failure is swallowed, so a missing voice engine does not stop
                        // the caller.
                        SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
                        voice.Rate = -2;
                        voice.Speak(value, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);//SVSFlagsAsync(): 设置发音模式, 有同步与异步 
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 自动完成
        /// </summary>
        private void AutoCompleteTxt()
        {
            // Fills the name box's suggestion list with every member name that is not empty and
            // not marked "退卡". The list is attached only when at least one name exists.
            AutoCompleteStringCollection source = new AutoCompleteStringCollection();
            DataSet ds = dalvip.GetList("VipName<>''  and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    source.Add(dr["VipName"].ToString());
                }
                this.txtvipname.AutoCompleteCustomSource = source;
                this.txtvipname.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.txtvipname.AutoCompleteMode = AutoCompleteMode.Suggest;
            }
        }
        /// <summary>
        /// 获取消费单号
        /// </summary>
        public void GetSaleNum()
        {
            // New sale number with the "XS" prefix, generated by GetMaxNum over SaleMain.SaleNum.
            this.txtNum.Text = DbHelperOleDb.GetMaxNum("SaleNum", "SaleMain", "XS").ToString().Trim();

            // Proposes the next manual number after the newest non-empty SGNum, by descending ID,
            // and keeps its zero padding. For example, "00099" gives 100, which is padded to
            // "00100", while "999" gives "1000". A non-digit SGNum makes Convert.ToInt64 throw.
            DataSet DsSale = dalsmain.GetList("SGNum<>'' order by ID desc");
            if (DsSale.Tables[0].Rows.Count == 0)
            {
                this.txtSgNum.Text = "";
            }
            else
            {
                string code = DsSale.Tables[0].Rows[0]["SGNum"].ToString().Trim();
                long num = Convert.ToInt64(code) + 1;
                if (num.ToString().Length >= code.Length)
                {
                    this.txtSgNum.Text = num.ToString();
                }
                else
                {
                    this.txtSgNum.Text = num.ToString().PadLeft(code.Length, '0');
                }


            }
        }

        /// <summary>
        /// 初始化折扣
        /// </summary>
        public void IntialInfo()
        {
            // Rebuilds both trees from scratch. Root nodes are red sort nodes tagged with
            // SortCode. Goods children carry GoodsCode in Tag, and service children carry
            // ServeCode. Only the first root of each tree is expanded.
            tabControl2.SelectedIndex = 0;
                tvGoods.Nodes.Clear();
                DataSet DSGoodsSort = dalgsort.GetList("");
                if (DSGoodsSort.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in DSGoodsSort.Tables[0].Rows)
                    {
                        TreeNode TN = new TreeNode();
                        TN.Tag = dr["SortCode"].ToString();
                        TN.Text = dr["SortName"].ToString();
                        TN.ForeColor = Color.Red;
                        BindGoods(TN);
                        tvGoods.Nodes.Add(TN);
                    }
                }
                if (tvGoods.Nodes.Count > 0)
                {
                    tvGoods.Nodes[0].ExpandAll();
                }
            tvServe.Nodes.Clear();
            DataSet DSServeSort = dalssort.GetList("");
            if (DSServeSort.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in DSServeSort.Tables[0].Rows)
                {
                    TreeNode TN = new TreeNode();
                    TN.Tag = dr["SortCode"].ToString();
                    TN.Text = dr["SortName"].ToString();
                    TN.ForeColor = Color.Red;
                    // One service query per sort. The sort code comes from the database and is not
                    // escaped.
                    DataSet DSServe = dalserve.GetList("ServeSort='" + TN.Tag.ToString().Trim() + "'");
                    if (DSServe.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drr in DSServe.Tables[0].Rows)
                        {
                            TreeNode TNNode = new TreeNode();
                            TNNode.Tag = drr["ServeCode"].ToString();
                            TNNode.Text = drr["ServeName"].ToString();
                            TN.Nodes.Add(TNNode);
                        }
                    }
                    tvServe.Nodes.Add(TN);

                }
            }
            if (tvServe.Nodes.Count > 0)
            {
                tvServe.Nodes[0].ExpandAll();
            }
        }

        /// <summary>
        /// 绑定商品
        /// </summary>
        /// <param name="TN"></param>
        private void BindGoods(TreeNode TN)
        {
            // Adds each goods item of the sort. Name holds the sale price as text, and ToolTipText
            // holds the stock text that tvGoods_NodeMouseClick shows as "库存个数".
            DataSet DSInfo = dalgoods.GetList("SortCode='" + TN.Tag.ToString() + "'");
            if (DSInfo.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in DSInfo.Tables[0].Rows)
                {
                    TreeNode TNN = new TreeNode();
                    TNN.Tag = dr["GoodsCode"].ToString();
                    TNN.Text = dr["GoodsName"].ToString();
                    TNN.Name = dr["SalePrice"].ToString();
                    TNN.ToolTipText = GetTiShi(dr["GoodsCode"].ToString());
                    TN.Nodes.Add(TNN);
                }
            }
        }
        /// <summary>
        /// 商品查询
        /// </summary>
        /// <param name="goodsCode"></param>
        /// <returns></returns>
        private string GetTiShi(string goodsCode)
        {
            MRMFDAL.StockInfo stock = new StockInfo();
            // StockInfo.GetModel returns an object whose text is the stock value. Null or empty
            // text gives an empty tooltip.
            object kk = stock.GetModel(goodsCode);
            if (kk != null && string.IsNullOrEmpty(kk.ToString()) == false)
            {
                return kk.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 条件值中的单引号转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so that a value stays inside its SQL string literal. For
            // example, ab'c becomes ab''c, and null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 切换会员查询时初始化折扣
        /// </summary>
        private void QieHuanInit()
        {
            // lblTtoal is reset before txtRebate. When the rebate text changes to "100",
            // txtRebate_TextChanged recomputes nudFact from lblTtoal, so it gets 0.
            this.lblCount.Text = "0";
            this.lblTtoal.Text = "0";
            this.txtRebate.Text = "100";
            this.lblShould.Text = "0";
            this.nudFact.Value = 0M;
            this.txtFactCash.Text = "0";
        }

        /// <summary>
        /// 散客消费
        /// </summary>
        private void rbtnSk_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being checked and the one being cleared.
            // The lines above the rdbSk.Checked test therefore also run when leaving walk-in mode,
            // and only the block below is limited to entering it.
            Spell = "SK";
            QieHuanInit();
            this.pnlSk.Visible = true;
            this.nudFact.ReadOnly = false;
            this.txtFactCash.ReadOnly = false;
            this.txtRebate.ReadOnly = false;
            this.tabControl2.Enabled = true;
            getcardnum = this.GetCardType = "散客";
            this.txtSkName.Focus();
            this.txtSkName.SelectAll();
            // Rebuilds the full trees, which undoes the filtered tree a times card leaves behind.
            this.IntialInfo();
            NewMethod();
            this.panel6.Visible = true;
            this.label17.Visible = true;
            this.lblCount.Visible = true;
            if (rdbSk.Checked)
            {
                tvTC.Visible = false;

                tvGoods.Enabled = true;

                tvServe.Enabled = true;

                // Remembers the current sale number and deletes its detail rows through
                // clearOtherInfo. The card number is recorded after NewMethod has emptied it.
                strTmpSaleNum = txtNum.Text.Trim();
                clearOtherInfo(strTmpSaleNum);
                strTmpCardNum = txtcardnum.Text.Trim();
                this.dgvSaleInfo.DataSource = null;
                this.checkBox1.Visible = false;
                this.groupBox3.Visible = false;
            }
        }

        /// <summary>
        /// 清空会员及散客信息
        /// </summary>
        private void NewMethod()
        {
            // Resets member and walk-in fields. lblcomm goes to "0" and not to empty because
            // ThreadRool and nudFact_ValueChanged parse it as a number.
            this.txtcardnum.Text = "";
            this.lblcardname.Text = "";
            this.txtvipmobile.Text = "";
            this.txtvipname.Text = "";
            this.lblLast.Text = "";
            this.lblcomm.Text = "0";
            this.txtSkName.Text = "";
            this.txtSkTel.Text = "";

            this.lblSex.Text = "";
        }

        /// <summary>
        /// Sale number and card number that the rows in the grid belong to. BindVipInfo compares
        /// the typed card with strTmpCardNum to decide between repricing those rows and deleting
        /// them.
        /// </summary>
        string strTmpSaleNum = string.Empty;
        string strTmpCardNum = string.Empty;
        /// <summary>
        /// 会员消费
        /// </summary>
        private void rbtnVip_CheckedChanged(object sender, EventArgs e)
        {
            //切换会员查询时初始化折扣
            QieHuanInit();
            // Item trees stay disabled until a card lookup succeeds and re-enables them. Cash and
            // rebate are read-only for members, while nudFact stays editable.
            this.tabControl2.Enabled = false;
            this.pnlVipspend.Visible = true;
            this.nudFact.ReadOnly = false;
            this.txtFactCash.ReadOnly = true;
            this.txtRebate.ReadOnly = true;
            this.txtcardnum.Focus();
            NewMethod();
            if (rbtnVip.Checked)
            {
                strTmpSaleNum = txtNum.Text.Trim();
                clearOtherInfo(strTmpSaleNum);
                strTmpCardNum = txtcardnum.Text.Trim();
                this.dgvSaleInfo.DataSource = null;
                this.checkBox1.Visible = true;
                this.groupBox3.Visible = true;
            }
        }


        //办卡
        private void button4_Click(object sender, EventArgs e)
        {
            // Opens card creation as a modal dialog. Nothing on this form is refreshed afterwards.
            Frm_CreateCard fs = new Frm_CreateCard();
            fs.ShowDialog();
        }


        /// <summary>
        /// 判断是否是外店卡
        /// </summary>
        /// <param name="CardModal"></param>
        /// <returns></returns>
        private bool GetKaHaoData(out ShePinCardModal CardModal)
        {
            // Resets the card kind on each call and reads the reader through InitIC, ReadCard and
            // ExitIC in that order. An empty CardNums means no radio card was read: the method
            // returns true and the typed number is used as a magnetic card.
            CardType = "磁条卡";
            DcCardfei dcreadwrite = new DcCardfei();
            dcreadwrite.InitIC();
            dcreadwrite.ReadCard(out CardModal);
            dcreadwrite.ExitIC();
            if (!string.IsNullOrEmpty(CardModal.CardNums))//射频卡
            {
                CardType = "射频卡";
                this.txtcardnum.Text = CardModal.CardNums;

                MRMFDAL.VipInfo dal = new VipInfo();
                MRMFMDL.VipInfo model = dal.GetModel(txtcardnum.Text.Trim());
                // Local radio card. When the balance on the card differs from the database, a
                // Shortcut record of the difference is written before continuing.
                if (model != null && CardModal.DianDaiMa == Comment.DianDiama)//本店的射频卡
                {
                    if (model.CardMoney != decimal.Parse(CardModal.CardMoney))
                    {
                        MRMFMDL.Shortcut MDL = new MRMFMDL.Shortcut();
                        MDL.HuiYuanName = model.VipName;
                        MDL.HuiYuanPhone = model.VipMobile;
                        MDL.KaHao = model.CardNum;
                        try
                        {
                            MDL.XiaoFeiHouYue = CardModal.CardMoney;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return false;
                        }
                        // Records the size of the gap. A database balance of 100 with 80 on the
                        // card gives XiaoFeiJine 20 and type "0" "[外店消费]". A card showing 150
                        // gives 50 and type "-1" "[外店充值]".
                        MDL.XiaoFeiJine = Math.Abs(decimal.Parse(CardModal.CardMoney) - model.CardMoney.Value).ToString();
                        MDL.XiaoFeiQianYue = model.CardMoney.ToString();
                        MDL.XiaoFeiTime = DateTime.Now;
                        if (decimal.Parse(CardModal.CardMoney) - model.CardMoney.Value > 0)
                        {
                            MDL.XiaoFeiType = "-1";
                            MDL.XiaoFeiXiangMu = "[外店充值]";
                        }
                        else
                        {
                            MDL.XiaoFeiType = "0";
                            MDL.XiaoFeiXiangMu = "[外店消费]";
                        }
                        MDL.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                        MDL.YuanGongID = Frm_MainForm.LoginID;
                        MDL.YuanGongName = Frm_MainForm.LoginName;
                        MRMFDAL.Shortcut dalcut = new MRMFDAL.Shortcut();
                        dalcut.HuiYuanXiaoFei(MDL, CardModal.CardMoney, CardModal.CardNums);
                        return true;
                    }
                    return true;
                }
                else    //外店的射频卡 或者原始数据
                {
                    // Reached when the card has no local vip row or carries another shop code.
                    // Only codes listed in Comment.WaiDianDaiMa may be used here.
                    if (Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa) == false)
                    {

                        MessageBox.Show("此卡不属于连锁店内卡，不能在此消费！");
                        return false;
                    }
                    return true;
                }
            }

            return true;
        }


        /// <summary>
        /// 查询会员号
        /// </summary>
        private void btnNumQury_Click(object sender, EventArgs e)
        {
            // Returns false when the card reader check rejects the card.
            bool isok = false;//判断是否是外店卡


            // Switching to member mode runs NewMethod, which empties txtcardnum, so the typed
            // number is saved first and written back afterwards.
            if (!this.rbtnVip.Checked)
            {
                string kahao = this.txtcardnum.Text.Trim();
                if (!string.IsNullOrEmpty(kahao))
                {
                    this.rbtnVip.Checked = true;
                    this.txtcardnum.Text = kahao;
                }
                else
                {
                    MessageBox.Show("请先选择会员消费!");
                    return;
                }
            }
            // Clears the result of any earlier dialog so that a stale "正确" cannot pass the
            // password check in GetVipQuery.
            ComLib.select = "";
            isok = GetKaHaoData(out  CardModal);


            if (isok == false)
                return;

            GetVipQuery();

        }


        /// <summary>
        /// 是否存在会员卡号
        /// </summary>
        private void GetVipQuery()
        {
            // Hides the "外店卡" marker that an earlier outside-card lookup may have shown.
            this.label10.Visible = false;
            if ((this.txtcardnum.Text.Trim() == "") || (this.txtcardnum.Text.Trim() == null))
            {
                this.dqlib.ShowExclamation("请输入卡号信息！");
                this.txtcardnum.Focus();
                return;
            }


            // The networked edition also requires the remote service to return the member, and
            // stops if it does not. The local query below still supplies the data that gets bound.
            if (Comment.IsWangluoban)//网络版
            {
                string kahao = this.txtcardnum.Text.Trim();
                if (string.IsNullOrEmpty(kahao))
                {
                    MessageBox.Show("卡号不能为空！");
                    return;
                }
                SeldeNiaPro.Webvip.VipInfo model = null;
                wanghelper.Selvipbykahao(kahao, out model, 0);
                if (model == null)
                {
                    MessageBox.Show("查询不到该会员！");
                    return;
                }
            }
            
            // Local member row for the typed card, excluding cards marked "退卡".
            DataSet DSvip = this.dalvip.GetList("CardNum = '" + SqlText(this.txtcardnum.Text.Trim()) + "' and isLoss<>'退卡'");
            // A local row is accepted for a magnetic card, or for a radio card carrying this
            // shop's code.
            if (DSvip.Tables[0].Rows.Count > 0 && ((CardType == "射频卡" && CardModal.DianDaiMa == Comment.DianDiama) || CardType == "磁条卡"))//自己店的 卡在此消费
            {
                if (DSvip.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                {
                    this.dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！");
                    this.txtcardnum.Focus();
                    return;
                }
                // A card registered as "射频卡" must be read by the reader and not typed. A typed
                // number leaves CardType at "磁条卡" and is rejected here.
                if ((CardType == "磁条卡") && DSvip.Tables[0].Rows[0]["KaType"].ToString() == "射频卡")
                {
                    MessageBox.Show("此卡类型为射频卡，请插卡！");
                    return;
                }
                this.GetPwd = DSvip.Tables[0].Rows[0]["CardPwd"].ToString();
                this.GetCardType = DSvip.Tables[0].Rows[0]["CardType"].ToString().Trim();
                if (this.GetCardType.Trim() == "计次卡")
                {
                    // Times cards hide the payment panel, because they are settled in counts and
                    // not in money.
                    this.panel6.Visible = false;
                }
                else
                {
                    this.panel6.Visible = true;
                    this.label17.Visible = true;
                    this.lblCount.Visible = true;
                }
                // With a password, the card is bound only when ComLib.select reads "正确" after
                // Frm_VipCard closes. Otherwise the balance fields are cleared and the trees
                // disabled.
                if (this.GetPwd.Length > 0)
                {
                    Frm_VipCard cd = new Frm_VipCard(DSvip.Tables[0].Rows[0]["CardNum"].ToString().Trim(), this.GetPwd);
                    cd.ShowDialog();
                    if (ComLib.select.Trim() == "正确")
                    {
                        // An IsShow value of "是" pops up the member note before binding.
                        if (DSvip.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                        {
                            Frm_VipNote note = new Frm_VipNote(DSvip.Tables[0].Rows[0]["VipNote"].ToString(), DSvip.Tables[0].Rows[0]["ID"].ToString().Trim());
                            note.ShowDialog();
                        }
                        else
                        {
                        }
                        BindVipInfo(DSvip);
                        this.tabControl2.Enabled = true;
                    }
                    else
                    {
                        this.lblcomm.Text = "0";
                        this.lblLast.Text = " ";
                        this.lblcardname.Text = "";
                        this.lblcomm.Text = "0";
                        this.txtcardnum.Focus();
                        this.tabControl2.Enabled = false;
                        return;
                    }
                }
                else
                {
                    if (DSvip.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                    {
                        Frm_VipNote vipn = new Frm_VipNote(DSvip.Tables[0].Rows[0]["VipNote"].ToString(), DSvip.Tables[0].Rows[0]["ID"].ToString().Trim());
                        vipn.ShowDialog();
                    }
                    BindVipInfo(DSvip);
                    this.tabControl2.Enabled = true;

                }
                // BindVipInfo has filled getvipname and getviptel, which are copied into the name
                // and phone boxes here.
                this.txtvipname.Text = getvipname;
                this.txtvipmobile.Text = getviptel;
                this.lblSex.Text = DSvip.Tables[0].Rows[0]["Sex"].ToString();
            }
            else if (CardType == "射频卡" && CardModal != null && string.IsNullOrEmpty(CardModal.CardNums) == false && CardModal.DianDaiMa != Comment.DianDiama && Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))//外店的射频卡
            {

                // Another listed shop's radio card. It has no local member row, so SetUIValue
                // fills the screen from the card data alone.
                label10.Text = "外店卡";
                GetCardType = "外店卡";
                Spell = "外店卡";
                WaiDianKaDaiMa = CardModal.DianDaiMa;
                label10.Visible = true;
                SetUIValue();

            }
            else
            {
                // No usable card: clears balance, name and phone and locks the item trees.
                this.dqlib.ShowExclamation("此会员卡号信息不存在  请核实！");
                this.lblcomm.Text = "0";
                this.lblLast.Text = " ";
                this.lblcardname.Text = "";
                this.lblSex.Text = "";
                this.lblcomm.Text = "0";
                this.txtcardnum.Focus();
                this.tabControl2.Enabled = false;
                txtvipmobile.Text = "";
                txtvipname.Text = "";
            }

        }

        /// <summary>
        /// 设置UI的值
        /// </summary>
        private void SetUIValue()
        {
            // Card name, number and balance come from the reader, not from the database. Rebates
            // are looked up in DiscountCard by card name, and every rebate falls back to 100 when
            // no row exists.
            this.lblcardname.Text = CardModal.CardName;
            getcardnum = CardModal.CardNums;
            this.lblcomm.Text = CardModal.CardMoney;
            this.tabControl2.Enabled = true;
            DataSet DSdisc = daldisc.GetList("CardName='" + SqlText(this.lblcardname.Text.Trim()) + "'");
            if (DSdisc.Tables[0].Rows.Count > 0)
            {
                GoodsRebate = decimal.Parse(DSdisc.Tables[0].Rows[0]["GoodsRebate"].ToString());
                ServeRebate = decimal.Parse(DSdisc.Tables[0].Rows[0]["ServeRebate"].ToString());
                DingJiaRebate = decimal.Parse(DSdisc.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                TangRanRebate = decimal.Parse(DSdisc.Tables[0].Rows[0]["TangRanRebate"].ToString());
                MeiRongRebate = decimal.Parse(DSdisc.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                QitaRebate = decimal.Parse(DSdisc.Tables[0].Rows[0]["QiTaRebate"].ToString());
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
        /// Rebates are percentages applied as price × rebate / 100, and 100 means full price. Goods
        /// use GoodsRebate, or DingJiaRebate under the Comment.Shangpin2 sort. Services under
        /// Comment.Fuwu1 to Fuwu4 use MeiRong, Serve, TangRan and Qita in that order.
        /// </summary>
        private decimal GoodsRebate = 100;
        private decimal ServeRebate = 100;
        private decimal DingJiaRebate = 100;
        private decimal MeiRongRebate = 100;
        private decimal TangRanRebate = 100;
        private decimal QitaRebate = 100;


        /// <summary>
        /// 绑定会员信息
        /// </summary>
        private void BindVipInfo(DataSet Dsvip)
        {
            // Quantity of the automatic times-card row.
            int i = 1;
            // Resets both trees to the full lists before any card-type branch narrows them.
            IntialInfo();
            this.nudFact.ReadOnly = false;

            lblBian.Visible = true;
            lblcomm.Visible = true;
            this.lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardMoney"].ToString();
            // For a radio card, the balance stored on the card replaces the database value.
            if (CardType == "射频卡")
            {
                this.lblcomm.Text = CardModal.CardMoney;
            }
            this.lblcardname.Text = Dsvip.Tables[0].Rows[0]["CardName"].ToString();
            kaming = this.lblcardname.Text;
            this.lblLast.Text = Dsvip.Tables[0].Rows[0]["LastTime"].ToString();
            getvipname = Dsvip.Tables[0].Rows[0]["VipName"].ToString();
            getviptel = Dsvip.Tables[0].Rows[0]["VipMobile"].ToString();
            GetCardType = this.GetCardType = Dsvip.Tables[0].Rows[0]["CardType"].ToString();
            getcardnum = Dsvip.Tables[0].Rows[0]["CardNum"].ToString();
            // lblChaxunkahao records the bound card. btnAccount_Click refuses to check out when
            // txtcardnum no longer matches it.
            lblChaxunkahao.Text = this.getcardnum;
            // Member rows carry the member's VipCode, which InitTcItemsTree also uses to find
            // package items.
            Spell = Dsvip.Tables[0].Rows[0]["VipCode"].ToString();
            if (GetCardType == "计次卡")
            {

                // Times card: the SMS balance text speaks of remaining times, and the service tree
                // is rebuilt under one root named "服务信息" holding only the sorts that contain a
                // covered service.
                YuENeiRong = "当前卡内剩余次数 " + yue + "次。";
                //计次卡

                DataSet DStimes = daltimes.GetList("CardName='" + SqlText(this.lblcardname.Text.Trim()) + "'");
                this.lblBian.Text = "卡内余次：";
                this.lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardTimes"].ToString();
                lblSyTimes.Text = this.lblcomm.Text;
                GoodsRebate = 100;
                ServeRebate = 100;
                tvGoods.Enabled = false;
                tvTC.Visible = false;
                DataSet Items;
                // A card with zero times left stops here with the trees disabled. This return also
                // skips the repricing region at the end of the method.
                if (Dsvip.Tables[0].Rows[0]["CardTimes"].ToString() == "0")
                {
                    dqlib.ShowExclamation("该计次卡的剩余次数不足 无法进行消费！");
                    this.txtcardnum.Focus();
                    this.tabControl2.Enabled = false;
                    tvServe.Enabled = false;


                    return;
                }
                tabControl2.SelectedIndex = 0;
                tvServe.Nodes.Clear();

                TreeNode TNItems = new TreeNode("服务信息");
                tvServe.Nodes.Add(TNItems);
                Items = dalssort.GetList("");
                if (Items.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in Items.Tables[0].Rows)
                    {
                        TreeNode TN = new TreeNode();
                        TN.Tag = dr["SortCode"].ToString();
                        TN.Text = dr["SortName"].ToString();
                        DataSet DSI = new DataSet();
                        SerInfo = DStimes.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                        // "全部" admits every service of each sort. Any other value admits only the
                        // service of that name.
                        if (SerInfo == "全部")
                        {
                            DSI = dalserve.GetList("ServeSort='" + TN.Tag.ToString().Trim() + "'");
                        }
                        else
                        {
                            DSI = dalserve.GetList("ServeSort='" + TN.Tag.ToString().Trim() + "' and ServeName='" + SerInfo + "'");
                        }

                        if (DSI.Tables[0].Rows.Count > 0)
                        {
                            TNItems.Nodes.Add(TN);
                            foreach (DataRow dr2 in DSI.Tables[0].Rows)
                            {
                                TreeNode TTN = new TreeNode();
                                TTN.Tag = dr2["ServeCode"].ToString();
                                TTN.Text = dr2["ServeName"].ToString();
                                TN.Nodes.Add(TTN);
                            }

                        }
                    }
                }
                // Outside a recalled order, one row for the card's own service is added
                // automatically with quantity 1.
                if (!IsXiaodan)
                {

                    //根据不同计次卡显示不同的服务
                    string CiShu = "";
                    DataSet ds1 = daltimes.GetList("CardName='" + SqlText(this.lblcardname.Text.Trim()) + "'");
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        CiShu = ds1.Tables[0].Rows[0]["ServeInfo"].ToString().Trim();
                    }

                    DataSet DSssortdetail = dalserve.GetList("ServeName='" + CiShu + "'");
                    if (DSssortdetail.Tables[0].Rows.Count > 0)
                    {

                        mdlsdetail.AppointPerson = "";
                        mdlsdetail.AppointName = "";
                        mdlsdetail.ZlSer = "";
                        mdlsdetail.ZlSerName = "";
                        // Fresh detail number from GetMaxNum over SaleDetail.
                        mdlsdetail.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
                        mdlsdetail.ItemsCode = DSssortdetail.Tables[0].Rows[0]["ServeCode"].ToString().Trim();
                        mdlsdetail.ItemsName = CiShu;
                        mdlsdetail.SaleAmount = i;
                        mdlsdetail.SaleNum = this.txtNum.Text.Trim();
                        mdlsdetail.SuppName = "";
                        mdlsdetail.ZlDeduct = decimal.Parse(DSssortdetail.Tables[0].Rows[0]["ZlDeduct"].ToString().Trim());
                        mdlsdetail.SfDeduct = decimal.Parse(DSssortdetail.Tables[0].Rows[0]["SfDeduct"].ToString().Trim());
                        mdlsdetail.SgNum = GetSg;
                        mdlsdetail.VipCode = Spell;
                        mdlsdetail.SalePrice = decimal.Parse(DSssortdetail.Tables[0].Rows[0]["ServePrice"].ToString());
                        // SaleMoney is price × quantity rounded to one decimal. With quantity 1 it
                        // equals the price, for example 58 gives 58.0.
                        mdlsdetail.SaleMoney = decimal.Round(decimal.Parse(mdlsdetail.SalePrice.ToString()) * decimal.Parse(mdlsdetail.SaleAmount.ToString()), 1);
                        mdlsdetail.ItemsNote = "服务开单";
                        // A different card from the last bind first deletes the earlier rows and
                        // adopts the new card and sale number. The same card adds a row only when
                        // the grid is empty, so querying the same card twice does not create a
                        // second service row.
                        if (strTmpCardNum.Equals(this.txtcardnum.Text.Trim()) == false)
                        {
                            clearOtherInfo(strTmpSaleNum);
                            this.dgvSaleInfo.DataSource = null;
                            strTmpCardNum = txtcardnum.Text.Trim();
                            strTmpSaleNum = txtNum.Text.Trim();
                            if (dalsdetail.Add(mdlsdetail) > 0)
                            {
                                // Shows one fewer time left and locks the service tree, so the
                                // card's single service row is the only one added.
                                lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                lblSyTimes.ForeColor = Color.Red;
                                BindDgv();
                                tvServe.Enabled = false;
                                tvTC.Visible = false;
                            }
                        }
                        else if (dgvSaleInfo.RowCount == 0)
                        {
                            if (dalsdetail.Add(mdlsdetail) > 0)
                            {
                                lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                                lblSyTimes.ForeColor = Color.Red;
                                BindDgv();
                                tvServe.Enabled = false;
                                tvTC.Visible = false;
                            }
                        }

                    }
                }
            }
            else if (GetCardType == "套餐卡")
            {
                this.nudFact.ReadOnly = true;
                this.lblBian.Visible = false;
                this.lblcomm.Visible = false;
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                this.panel4.Visible = false;
                this.lblBian.Text = "卡内余额：";
                this.tvGoods.Enabled = true;
                this.tvServe.Enabled = true;
                this.tvTC.Visible = true;
                tvTC.Enabled = true;
                tvGoods.Enabled = false;
                tvServe.Enabled = false;
                this.tabControl2.Enabled = true;

                #region 新逻辑 调用刷卡时查询折扣
                // Goods and service rebates come from the PackageCard row for the card name, or
                // fall back to 100.
                DataSet DSPackNo = dalpkgc.GetList("CardName='" + SqlText(this.lblcardname.Text.Trim()) + "'");
                if (DSPackNo.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(DSPackNo.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(DSPackNo.Tables[0].Rows[0]["ServeRebate"].ToString());                   
                }
                else
                {
                    GoodsRebate = 100;
                    ServeRebate = 100;
                }
                #endregion

                InitTcItemsTree();

            }
            else if (GetCardType == "赠款卡")
            {
                YuENeiRong = "当前卡内剩余金额 " + yue + "元。";
                this.panel4.Visible = false;
                this.lblBian.Text = "卡内余额：";
                this.tvGoods.Enabled = true;
                this.tvServe.Enabled = true;
                this.tvTC.Visible = false;
                this.tabControl2.Enabled = true;
                DataSet DSzs = dalgrant.GetList("CardName='" + SqlText(this.lblcardname.Text.Trim()) + "'");
                if (DSzs.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(DSzs.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(DSzs.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(DSzs.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(DSzs.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(DSzs.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(DSzs.Tables[0].Rows[0]["QiTaRebate"].ToString());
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
                this.panel4.Visible = false;
                this.lblBian.Text = "卡内积分：";
                this.tvGoods.Enabled = true;
                this.tvServe.Enabled = true;
                this.tvTC.Visible = false;
                this.tabControl2.Enabled = true;
                this.lblcomm.Text = Dsvip.Tables[0].Rows[0]["CardIntegral"].ToString();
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
                this.panel4.Visible = false;
                this.lblBian.Text = "卡内余额：";
                this.tvGoods.Enabled = true;
                this.tvServe.Enabled = true;
                this.tabControl2.Enabled = true;

                DataSet DSDisc = daldisc.GetList("CardName='" + SqlText(this.lblcardname.Text.Trim()) + "'");
                if (DSDisc.Tables[0].Rows.Count > 0)
                {
                    GoodsRebate = decimal.Parse(DSDisc.Tables[0].Rows[0]["GoodsRebate"].ToString());
                    ServeRebate = decimal.Parse(DSDisc.Tables[0].Rows[0]["ServeRebate"].ToString());
                    DingJiaRebate = decimal.Parse(DSDisc.Tables[0].Rows[0]["DingJiaRebate"].ToString());
                    TangRanRebate = decimal.Parse(DSDisc.Tables[0].Rows[0]["TangRanRebate"].ToString());
                    MeiRongRebate = decimal.Parse(DSDisc.Tables[0].Rows[0]["MeiRongRebate"].ToString());
                    QitaRebate = decimal.Parse(DSDisc.Tables[0].Rows[0]["QiTaRebate"].ToString());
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
            #region 切换
            // The same card queried again reprices the rows already in the grid with the current
            // rebates. Goods rows get GoodsRebate and every other row gets ServeRebate. Each row's
            // ShouldMoney becomes column 4 × column 5 / 100, rounded to one decimal, for example
            // 120 at 85 gives 102.0.
            if (strTmpCardNum.Equals(this.txtcardnum.Text.Trim()))
            {
                if (dgvSaleInfo.Rows.Count > 0)
                {
                    // GetTotalMoney adds onto total and should, so both are zeroed first.
                    total = 0;
                    should = 0;
                    for (int k = 0; k < dgvSaleInfo.Rows.Count; k++)
                    {
                        if (dgvSaleInfo.Rows[k].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                            dgvSaleInfo.Rows[k].Cells["itemRebate"].Value = GoodsRebate;
                        }
                        else
                        {
                            dgvSaleInfo.Rows[k].Cells["itemRebate"].Value = ServeRebate;
                        }
                        dgvSaleInfo.Rows[k].Cells[6].Value = decimal.Round(decimal.Parse(dgvSaleInfo.Rows[k].Cells[4].Value.ToString()) * (decimal.Parse(dgvSaleInfo.Rows[k].Cells[5].Value.ToString()) / 100), 1);
                        // Each row is reloaded by its ID and saved with the new rebate, amount due
                        // and current client details.
                        mdlsdetail = dalsdetail.GetModel(Convert.ToInt32(dgvSaleInfo.Rows[k].Cells["ID"].Value.ToString().Trim()));
                        mdlsdetail.ItemsRebate = decimal.Parse(dgvSaleInfo.Rows[k].Cells["itemRebate"].Value.ToString());
                        mdlsdetail.ShouldMoney = decimal.Parse(dgvSaleInfo.Rows[k].Cells[6].Value.ToString().Trim());
                        mdlsdetail.CardNum = getcardnum.Trim();
                        mdlsdetail.ClientName = getvipname.Trim();
                        mdlsdetail.ClientTel = getviptel.Trim();
                        mdlsdetail.VipCode = Spell;

                        if (dalsdetail.Update(mdlsdetail))
                        {
                        }
                    }
                    GetTotalMoney();
                }
            }
            else
            {
                // A new card deletes the rows of the earlier card, if there was one, and takes
                // over the current card and sale number.
                if (!strTmpCardNum.Equals(string.Empty))
                {
                    clearOtherInfo(strTmpSaleNum);
                    this.dgvSaleInfo.DataSource = null;
                }
                strTmpCardNum = txtcardnum.Text.Trim();
                strTmpSaleNum = txtNum.Text.Trim();
            }
            #endregion
        }

        /// <summary>
        /// 绑定套餐项目树
        /// </summary>
        private void InitTcItemsTree()
        {
            // Root is labelled with the card number. Each child reads "name/times次/date到期" and
            // carries the VipTcSub id in Tag for tvTC_NodeMouseClick. The root is added, and tab 2
            // selected, only when items exist, so a card with none leaves the tree empty.
            this.tvTC.Nodes.Clear();
            TreeNode root = new TreeNode(getcardnum);
            DataTable dtTCItems = dalVipTcSub.GetList(" vipcode='" + Spell + "'").Tables[0];
            if (dtTCItems != null && dtTCItems.Rows.Count > 0)
            {
                foreach (DataRow dr in dtTCItems.Rows)
                {
                    TreeNode nod = new TreeNode(string.Format("{0}/{1}次/{2}到期", dr["itemsname"], dr["times"], DateTime.Parse(dr["validtime"].ToString()).ToString("yyyy-MM-dd")));
                    nod.Tag = dr["id"];
                    root.Nodes.Add(nod);
                }
                tvTC.Nodes.Add(root);
                tvTC.ExpandAll();
                tabControl2.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// 按会员姓名/电话查询会员
        /// </summary>
        private void btnquery_Click(object sender, EventArgs e)
        {
            // txtvipmobile is hidden by the designer. The mode switch saves and restores its text
            // because NewMethod empties it.
            if (!this.rbtnVip.Checked)
            {
                string name = this.txtvipmobile.Text.Trim();
                if (!string.IsNullOrEmpty(name))
                {
                    this.rbtnVip.Checked = true;
                    this.txtvipmobile.Text = name;
                }
                else
                {
                    MessageBox.Show("请先选择会员消费!");
                    return;
                }
            }
            ComLib.select = "";
            if ((this.txtvipname.Text.Trim() == "" || this.txtvipname.Text.Trim() == null) && (this.txtvipmobile.Text.Trim() == "" || this.txtvipmobile.Text.Trim() == null))
            {
                this.dqlib.ShowExclamation("请输入会员信息！");
                this.txtvipname.Focus();
            }
            else
            {
                DataSet DSvip = new DataSet();
                // Queries by name alone, by name and mobile, or by mobile alone, depending on
                // which boxes are filled. Only the first matching row is used.
                if (this.txtvipname.Text.Trim() != "" && this.txtvipmobile.Text.Trim() == "")
                {
                    DSvip = this.dalvip.GetList("VipName='" + SqlText(this.txtvipname.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                else if (this.txtvipname.Text.Trim() != "" && this.txtvipmobile.Text.Trim() != "")
                {
                    DSvip = this.dalvip.GetList("VipName='" + SqlText(this.txtvipname.Text.Trim()) + "' and VipMobile='" + SqlText(this.txtvipmobile.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                else if (this.txtvipname.Text.Trim() == "" && this.txtvipmobile.Text.Trim() != "")
                {
                    DSvip = this.dalvip.GetList("VipMobile='" + SqlText(this.txtvipmobile.Text.Trim()) + "' and isLoss<>'退卡'");
                }
                if (DSvip.Tables[0].Rows.Count > 0)
                {
                    if (DSvip.Tables[0].Rows[0]["IsLoss"].ToString() == "是")
                    {
                        this.dqlib.ShowExclamation("该会员卡 为挂失卡 禁止消费！");
                        this.txtvipname.Focus();
                    }
                    else
                    {

                        this.GetPwd = DSvip.Tables[0].Rows[0]["CardPwd"].ToString();
                        this.GetCardType = DSvip.Tables[0].Rows[0]["CardType"].ToString().Trim();
                        if (this.GetPwd.Length > 0)
                        {
                            Frm_VipCard cd = new Frm_VipCard(DSvip.Tables[0].Rows[0]["CardNum"].ToString().Trim(), this.GetPwd);
                            cd.ShowDialog();
                            // A wrong password leaves the form unchanged, with no message in this
                            // method.
                            if (ComLib.select.Trim() == "正确")
                            {
                                if (DSvip.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                                {
                                    Frm_VipNote note = new Frm_VipNote(DSvip.Tables[0].Rows[0]["VipNote"].ToString(), DSvip.Tables[0].Rows[0]["ID"].ToString().Trim());
                                    note.ShowDialog();
                                }
                                BindVipInfo(DSvip);
                                // BindVipInfo ran while txtcardnum still held the earlier text,
                                // and the found card number is written into the box only now.
                                this.txtcardnum.Text = getcardnum;
                                this.lblSex.Text = DSvip.Tables[0].Rows[0]["Sex"].ToString();
                                this.txtvipmobile.Text = getviptel;
                                this.txtvipname.Text = getvipname;
                                this.tabControl2.Enabled = true;
                            }
                        }
                        else
                        {
                            if (DSvip.Tables[0].Rows[0]["IsShow"].ToString().Trim() == "是")
                            {
                                Frm_VipNote vipn = new Frm_VipNote(DSvip.Tables[0].Rows[0]["VipNote"].ToString(), DSvip.Tables[0].Rows[0]["ID"].ToString().Trim());
                                vipn.ShowDialog();
                            }
                            BindVipInfo(DSvip);
                            this.txtcardnum.Text = getcardnum;
                            this.txtvipmobile.Text = getviptel;
                            this.txtvipname.Text = getvipname;
                            this.lblSex.Text = DSvip.Tables[0].Rows[0]["Sex"].ToString();
                            this.tabControl2.Enabled = true;

                        }
                    }
                }
                else
                {
                    this.dqlib.ShowExclamation("此会员卡号信息不存在 请核实！");
                    this.lblLast.Text = " ";
                    this.lblcardname.Text = "";
                    this.lblcomm.Text = "0";

                    this.txtcardnum.Text = "";
                    this.txtvipmobile.Text = "";
                    this.lblSex.Text = "";
                    this.txtcardnum.Focus();
                    this.tabControl2.Enabled = false;
                }
            }
        }



        #region 展示项目
       

       

        /// <summary>
        /// 进入文本框
        /// </summary>
        private void txtGoods_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void txtGoods_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// txtServe_Leave and txtServe_MouseClick together keep the "可输入名称/助记符" hint, which the
        /// Enter handler treats the same as empty text.
        /// </summary>
        private void txtServe_Leave(object sender, EventArgs e)
        {
            if (txtServe.Text.Trim() == "")
            {
                txtServe.Text = "可输入名称/助记符";
            }
        }

        /// <summary>
        /// 进入文本框
        /// </summary>
        private void txtServe_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtServe.Text.Trim() == "可输入名称/助记符")
            {
                txtServe.Text = "";
            }
        }

        /// <summary>
        /// Enter with empty text or the hint restores the full trees. Other text keeps only the
        /// services whose ServeSpell or ServeName equals it exactly, grouped by sort, and then adds
        /// the first such service to the sale.
        /// </summary>
        private void txtServe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtServe.Text.Trim() == "" || this.txtServe.Text.Trim() == "可输入名称/助记符")
                {
                    IntialInfo();
                }
                else
                {
                    this.tvServe.Nodes.Clear();
                    DataSet DS = dalssort.GetList("");
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in DS.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString().Trim();
                            tn.Text = dr["SortName"].ToString();
                            DataSet dsinfo = dalserve.GetList("ServeSort='" + tn.Tag.ToString() + "' and (ServeSpell='" + SqlText(this.txtServe.Text.Trim()) + "' or ServeName='" + SqlText(this.txtServe.Text.Trim()) + "' )");
                            if (dsinfo.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drr in dsinfo.Tables[0].Rows)
                                {
                                    TreeNode ttn = new TreeNode();
                                    ttn.Tag = drr["ServeCode"].ToString();
                                    ttn.Text = drr["ServeName"].ToString();
                                    tn.Nodes.Add(ttn);
                                    tvServe.Nodes.Add(tn);
                                }
                            }
                        }
                        // The first service matching the text becomes a detail row through
                        // GetQueryInfo with flag 1 (service).
                        DataSet ds = dalserve.GetList("ServeSpell='" + SqlText(this.txtServe.Text.Trim()) + "' or ServeName='" + SqlText(this.txtServe.Text.Trim()) + "'");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            mdlsdetail.ItemsNote = "服务开单";
                            mdlsdetail.SuppName = "";
                            GetQueryInfo(ds, 1);
                        }

                    }
                    else
                    {
                        // Shown only when no service sorts exist at all. Text that matches nothing
                        // leaves an empty tree with no message.
                        this.dqlib.ShowExclamation("查询的服务信息不存在！");
                        this.txtServe.Focus();
                        this.txtServe.SelectAll(); ;
                    }
                }
            }
        }


        /// <summary>
        /// For each sort, only the first goods item whose spell or name equals the text is shown,
        /// and it is added to the sale at once through Shuakashangpin. One search can therefore add
        /// one item per sort.
        /// </summary>
        private void txtGoods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtGoods.Text.Trim() == "" || this.txtGoods.Text.Trim() == "可输入名称/助记符")
                {
                    IntialInfo();
                }
                else
                {
                    this.tvGoods.Nodes.Clear();
                    DataSet DS = dalgsort.GetList("");
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in DS.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString().Trim();
                            tn.Text = dr["SortName"].ToString();
                            DataSet dsinfo = dalgoods.GetList("SortCode='" + tn.Tag.ToString() + "' and (GoodsSpell='" + SqlText(this.txtGoods.Text.Trim()) + "' or goodsName='" + SqlText(this.txtGoods.Text.Trim()) + "')");

                            if (dsinfo.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow drr in dsinfo.Tables[0].Rows)
                                {
                                    TreeNode ttn = new TreeNode();
                                    ttn.Tag = drr["GoodsCode"].ToString();
                                    ttn.Text = drr["goodsName"].ToString();
                                    tn.Nodes.Add(ttn);
                                    tvGoods.Nodes.Add(tn);
                                    Shuakashangpin(ttn);
                                    break;
                                }
                            }
                        }
                        this.tvGoods.ExpandAll();
                    }
                    else
                    {
                        this.dqlib.ShowExclamation("查询的商品信息不存在！");
                        this.txtGoods.Focus();
                        this.txtGoods.SelectAll();
                    }
                }
            }
        }






        /// <summary>
        /// flag 0 prices a goods row and flag 1 a service row, with quantity 1. Walk-in rows get
        /// rebate 100 and ShouldMoney equal to SaleMoney. Member rows apply GoodsRebate or
        /// ServeRebate rounded to one decimal, for example a 68 service at 90 gives 61.2.
        /// </summary>
        private void GetQueryInfo(DataSet DSinfo, int flag)
        {
            int num = 1;
            int Rebate = 100;
            mdlsdetail.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            mdlsdetail.SaleAmount = num;
            mdlsdetail.SaleNum = this.txtNum.Text.Trim();
            mdlsdetail.SgNum = this.txtSgNum.Text.Trim();
            if (rdbSk.Checked)
            {
                mdlsdetail.VipCode = "SK";
                mdlsdetail.CardNum = "散客";
                if (flag == 0)
                {
                    mdlsdetail.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                }
                else
                {
                    mdlsdetail.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                }
                mdlsdetail.SaleMoney = decimal.Multiply(decimal.Parse(mdlsdetail.SalePrice.ToString().Trim()), 1M);
                mdlsdetail.ClientName = this.txtSkName.Text.Trim();
                mdlsdetail.ClientTel = this.txtSkTel.Text.Trim();
                mdlsdetail.ItemsRebate = Rebate;
                mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;
            }
            if (rbtnVip.Checked)
            {

                mdlsdetail.VipCode = Spell;
                if (flag == 0)
                {
                    mdlsdetail.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                    mdlsdetail.ItemsRebate = GoodsRebate;
                    mdlsdetail.SaleMoney = decimal.Multiply(decimal.Parse(mdlsdetail.SalePrice.ToString().Trim()), 1M);
                    mdlsdetail.ShouldMoney =
                                   decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), 1);
                }
                else
                {
                    mdlsdetail.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                    mdlsdetail.ItemsRebate = ServeRebate;
                    mdlsdetail.SaleMoney = decimal.Multiply(decimal.Parse(mdlsdetail.SalePrice.ToString().Trim()), 1M);
                    mdlsdetail.ShouldMoney =
                                  decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SalePrice.ToString().Trim()), decimal.Parse((ServeRebate / 100).ToString())), 1);
                }
                mdlsdetail.CardNum = getcardnum.Trim();
                mdlsdetail.ClientName = getvipname.Trim();
                mdlsdetail.ClientTel = getviptel.Trim();
            }

            // Goods rows also lower stock by the sold quantity through UpdateStock.
            if (dalsdetail.Add(mdlsdetail) > 0)
            {
                BindDgv();
                if (flag == 0)//商品时更新库存
                {
                    UpdateStock(0, 0);//商品新
                }

            }

        }
        /// <summary>
        /// 点击商品项目
        /// </summary>
        private void tvGoods_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Walk-in goods rows keep rebate 100.
            int Rebate = 100;
            TreeNode tn = this.tvGoods.GetNodeAt(e.Location);
            this.label13.Text = "";
            if (tn == null)
            {
                return;
            }
            // Level 0 is a sort node. Clicking it only expands it and shows a hint.
            if (tn.Level == 0)
            {
                this.lblShangpin.Visible = true;
                this.lblShangpin.Text = "请选择具体的商品信息！";
                tn.ExpandAll();
                return;
            }
            this.lblShangpin.Visible = false;
            if (GetCardType.Trim() == "计次卡")
            {
                dqlib.ShowExclamation("此卡不对商品进行服务！");
            }
            else
            {
                GetEmpname = "";
                // Goods are looked up by name, together with their purchase records from the
                // BuyCancel view.
                DataSet DSinfo = dalgoods.GetList("GoodsName='" + tn.Text.Trim() + "'");
                DataSet DCancel = dalcancel.GetListByView("GoodsName='" + tn.Text.Trim() + "'");
                // More than one purchase record opens Frm_ShowBuyGoods to pick a batch.
                // ComLib.select "关闭" means the pick was cancelled, and ComLib.SuppName carries the
                // chosen supplier.
                if (DCancel.Tables[0].Rows.Count > 1)
                {
                    Frm_ShowBuyGoods Show = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                    Show.ShowDialog();
                    if (ComLib.select == "关闭")
                    {
                        return;
                    }
                    // This overload reads the price from the first purchase record, and the
                    // supplier is set after it because GetModel clears SuppName.
                    GetModel(tn, DCancel, 0);
                    mdlsdetail.SuppName = ComLib.SuppName;
                    mdlsdetail.ItemsCode = DCancel.Tables[0].Rows[0]["vgoodsCode"].ToString();


                    mdlsdetail.SfDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                    mdlsdetail.ZlDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                    if (rdbSk.Checked)
                    {
                        mdlsdetail.CardNum = "散客";
                        mdlsdetail.ClientName = this.txtSkName.Text.Trim();
                        mdlsdetail.ClientTel = this.txtSkTel.Text.Trim();

                        mdlsdetail.ItemsRebate = Rebate;
                        mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;

                    }
                    if (rbtnVip.Checked)
                    {
                        mdlsdetail.CardNum = getcardnum.Trim();
                        mdlsdetail.ClientName = getvipname.Trim();
                        mdlsdetail.ClientTel = getviptel.Trim();


                        mdlsdetail.ItemsRebate = GoodsRebate;
                        mdlsdetail.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), 1);
                    }
                    GenJuZheKouJiSuanTiCheng();
                    if (dalsdetail.Add(mdlsdetail) > 0)
                    {

                        BindDgv();

                    }
                }
                else
                {
                    // The price from the goods table is the fallback when no purchase record
                    // exists. With one record, its GoodsCode and SuppCode identify the stock line.
                    GetModel(tn, DCancel, 0, DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());

                    if (DCancel.Tables[0] != null && DCancel.Tables[0].Rows.Count > 0)
                    {
                        mdlsdetail.ItemsCode = DCancel.Tables[0].Rows[0]["GoodsCode"].ToString();
                        mdlsdetail.SuppName = DCancel.Tables[0].Rows[0]["SuppCode"].ToString();
                    }
                    else
                    {
                        mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                        mdlsdetail.SuppName = "";
                    }
                    mdlsdetail.SfDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                    mdlsdetail.ZlDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                    if (rdbSk.Checked)
                    {
                        mdlsdetail.CardNum = "散客";
                        mdlsdetail.ClientName = this.txtSkName.Text.Trim();
                        mdlsdetail.ClientTel = this.txtSkTel.Text.Trim();

                        mdlsdetail.ItemsRebate = Rebate;
                        mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;

                    }
                    if (rbtnVip.Checked)
                    {
                        mdlsdetail.CardNum = getcardnum.Trim();
                        mdlsdetail.ClientName = getvipname.Trim();
                        mdlsdetail.ClientTel = getviptel.Trim();

                        


                        // Member goods rebates depend on the parent sort name: Comment.Shangpin1
                        // uses GoodsRebate, Comment.Shangpin2 uses DingJiaRebate, and any other
                        // sort uses 100. For example, 200 at 80 gives 160.0.
                        decimal TempRebae = 100;
                        string shangpin = tn.Parent.Text;

                        if (shangpin == Comment.Shangpin1)
                        {
                            TempRebae = GoodsRebate;
                        }
                        else if (shangpin == Comment.Shangpin2)
                        {
                            TempRebae = DingJiaRebate;
                        }

                        mdlsdetail.ItemsRebate = TempRebae;
                        mdlsdetail.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((TempRebae / 100).ToString())), 1);
                    }
                    GenJuZheKouJiSuanTiCheng();
                    if (dalsdetail.Add(mdlsdetail) > 0)
                    {

                        BindDgv();

                    }
                }
                // Shows the stock text saved in the node's tooltip by BindGoods.
                if (!string.IsNullOrEmpty( e.Node.ToolTipText))
                {
                    this.label13.Text = "库存个数：" + e.Node.ToolTipText;
                }else
                {
                    this.label13.Text = "";
                }
                
            }

        }


        /// <summary>
        /// 刷卡选择商品项目
        /// </summary>
        private void Shuakashangpin(TreeNode tn)
        {
            // Same pricing as tvGoods_NodeMouseClick, for a node built by the goods search. Its
            // parent sort node has already been added, so tn.Parent.Text is available.
            int Rebate = 100;
            if (GetCardType.Trim() == "计次卡")
            {
                dqlib.ShowExclamation("此卡不对商品进行服务！");

            }
            else
            {
                GetEmpname = "";
                DataSet DSinfo = dalgoods.GetList("GoodsName='" + tn.Text.Trim() + "'");
                DataSet DCancel = dalcancel.GetListByView("GoodsName='" + tn.Text.Trim() + "'");
                if (DCancel.Tables[0].Rows.Count > 1)
                {
                    Frm_ShowBuyGoods Show = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                    Show.ShowDialog();
                    if (ComLib.select == "关闭")
                    {
                        return;
                    }
                    GetModel(tn, DCancel, 0);
                    mdlsdetail.SuppName = ComLib.SuppName;
                    mdlsdetail.ItemsCode = DCancel.Tables[0].Rows[0]["vgoodsCode"].ToString();

                    mdlsdetail.SfDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                    mdlsdetail.ZlDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                    if (rdbSk.Checked)
                    {
                        mdlsdetail.CardNum = "散客";
                        mdlsdetail.ClientName = this.txtSkName.Text.Trim();
                        mdlsdetail.ClientTel = this.txtSkTel.Text.Trim();

                        mdlsdetail.ItemsRebate = Rebate;
                        mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;
                    }
                    if (rbtnVip.Checked)
                    {
                        mdlsdetail.CardNum = getcardnum.Trim();
                        mdlsdetail.ClientName = getvipname.Trim();
                        mdlsdetail.ClientTel = getviptel.Trim();
                        mdlsdetail.ItemsRebate = GoodsRebate;
                        mdlsdetail.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), 1);
                    }
                    GenJuZheKouJiSuanTiCheng();
                    if (dalsdetail.Add(mdlsdetail) > 0)
                    {
                        BindDgv();
                    }
                }
                else
                {
                    GetModel(tn, DCancel, 0, DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                    if (DCancel.Tables[0] != null && DCancel.Tables[0].Rows.Count > 0)
                    {
                        mdlsdetail.ItemsCode = DCancel.Tables[0].Rows[0]["GoodsCode"].ToString();
                        mdlsdetail.SuppName = DCancel.Tables[0].Rows[0]["SuppCode"].ToString();
                    }
                    else
                    {
                        mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                        mdlsdetail.SuppName = "";
                    }

                    mdlsdetail.SfDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                    mdlsdetail.ZlDeduct = decimal.Parse(DSinfo.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                    if (rdbSk.Checked)
                    {
                        mdlsdetail.CardNum = "散客";
                        mdlsdetail.ClientName = this.txtSkName.Text.Trim();
                        mdlsdetail.ClientTel = this.txtSkTel.Text.Trim();
                        mdlsdetail.ItemsRebate = Rebate;
                        mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;
                    }
                    if (rbtnVip.Checked)
                    {
                        mdlsdetail.CardNum = getcardnum.Trim();
                        mdlsdetail.ClientName = getvipname.Trim();
                        mdlsdetail.ClientTel = getviptel.Trim();

                        decimal TempRebae = 100;
                        string shangpin = tn.Parent.Text;

                        if (shangpin == Comment.Shangpin1)
                        {
                            TempRebae = GoodsRebate;
                        }
                        else if (shangpin == Comment.Shangpin2)
                        {
                            TempRebae = DingJiaRebate;
                        }

                        mdlsdetail.ItemsRebate = TempRebae;
                        mdlsdetail.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((TempRebae / 100).ToString())), 1);
                    }
                    GenJuZheKouJiSuanTiCheng();
                    if (dalsdetail.Add(mdlsdetail) > 0)
                    {
                        BindDgv();
                    }
                }
                label13.Text = "";
            }
        }

        /// <summary>
        /// 套餐卡项目选择
        /// </summary>
        private void tvTC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Level 0 is the root labelled with the card number. Only its item children can be
            // added.
            TreeNode tn = tvTC.GetNodeAt(e.Location);
            if (tn == null)
            {
                return;
            }
            if (tn.Level == -1 || tn.Level == 0)
            {
                lblItems.Visible = true;
                lblItems.Text = "请选择具体的套餐项目！";
                return;
            }
            lblItems.Visible = false;
            if (GetCardType.Trim() == "计次卡")
            {
                dqlib.ShowExclamation("此卡不对套餐项目进行服务！");
            }
            else
            {
                // The Tag holds the VipTcSub id set by InitTcItemsTree.
                DataTable dt = dalVipTcSub.GetList(" id=" + tn.Tag + " ").Tables[0];
                dsTempTaoCanItem = dt.Rows[0];


                string itemsCode = dsTempTaoCanItem["ItemsCode"].ToString();
                string itemsName = dsTempTaoCanItem["ItemsName"].ToString();
                string times = dsTempTaoCanItem["Times"].ToString();
                string validtime = dsTempTaoCanItem["ValidTime"].ToString();
                string itemNote = dsTempTaoCanItem["ItemsNote"].ToString();
                string id = dsTempTaoCanItem["ID"].ToString();

                mdlVipTcSub = dalVipTcSub.GetModel(int.Parse(id));

                #region 判断同名项目，数量累加
                // An item already in the grid gets its quantity raised by one, for example from 2
                // to 3. dgvSaleInfo_CellEndEdit is then called as if column 2 had been edited, so
                // amounts and commissions are recomputed and saved.
                foreach (DataGridViewRow dr in dgvSaleInfo.Rows)
                {
                    if (dr.Cells["ItemsCode"].Value.ToString() == itemsCode)
                    {
                        uint amount = 1 + uint.Parse(dr.Cells["SaleAmount"].Value.ToString());
                        dgvSaleInfo.Rows[dr.Index].Cells["SaleAmount"].Value = amount;
                        dgvSaleInfo_CellEndEdit(this.dgvSaleInfo, new DataGridViewCellEventArgs(2, dr.Index));
                        return;
                    }
                }
                #endregion

                // ItemsNote decides between the goods path and the service path.
                if (itemNote == "商品销售")
                {
                    GetEmpname = "";
                    DataSet dsgoods = dalgoods.GetList("GoodsCode='" + itemsCode + "'");
                    DataSet DCancel = dalcancel.GetListByView("GoodsCode='" + itemsCode + "'");
                    if (DCancel.Tables[0].Rows.Count > 1)
                    {
                        Frm_ShowBuyGoods Show = new Frm_ShowBuyGoods("商品销售", itemsName, itemsCode);
                        Show.ShowDialog();
                        if (ComLib.select == "关闭")
                        {
                            return;
                        }
                        GetModel(new TreeNode(itemsName), DCancel, 0);
                        mdlsdetail.SuppName = ComLib.SuppName;
                        mdlsdetail.ItemsCode = DCancel.Tables[0].Rows[0]["vgoodsCode"].ToString();


                        mdlsdetail.SfDeduct = decimal.Parse(dsgoods.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                        mdlsdetail.ZlDeduct = decimal.Parse(dsgoods.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                        if (rbtnVip.Checked)
                        {
                            mdlsdetail.CardNum = getcardnum.Trim();
                            mdlsdetail.ClientName = getvipname.Trim();
                            mdlsdetail.ClientTel = getviptel.Trim();
                            mdlsdetail.ItemsRebate = GoodsRebate;
                            mdlsdetail.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), 1);
                        }
                        if (dalsdetail.Add(mdlsdetail) > 0)
                        {
                            BindDgv();
                        }
                    }
                    else
                    {
                        // Any exception in this goods branch is swallowed, so a failed lookup adds
                        // no row and shows no message.
                        try
                        {
                            GetModel(new TreeNode(itemsName), DCancel, 0, dsgoods.Tables[0].Rows[0]["SalePrice"].ToString());
                            if (DCancel.Tables[0] != null && DCancel.Tables[0].Rows.Count > 0)
                            {
                                mdlsdetail.ItemsCode = DCancel.Tables[0].Rows[0]["GoodsCode"].ToString();
                                mdlsdetail.SuppName = DCancel.Tables[0].Rows[0]["SuppCode"].ToString();
                            }
                            else
                            {
                                mdlsdetail.ItemsCode = dsgoods.Tables[0].Rows[0]["GoodsCode"].ToString();
                                mdlsdetail.SuppName = "";
                            }

                            mdlsdetail.SfDeduct = decimal.Parse(dsgoods.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                            mdlsdetail.ZlDeduct = decimal.Parse(dsgoods.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                            if (rbtnVip.Checked)
                            {
                                mdlsdetail.CardNum = getcardnum.Trim();
                                mdlsdetail.ClientName = getvipname.Trim();
                                mdlsdetail.ClientTel = getviptel.Trim();
                                mdlsdetail.ItemsRebate = GoodsRebate;
                                mdlsdetail.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), 1);
                            }
                            if (dalsdetail.Add(mdlsdetail) > 0)
                            {
                                BindDgv();
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    DataSet ds = dalserve.GetList("ServeCode='" + itemsCode.Trim() + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The node built here has no parent. tvTC lives on tab 2, so GetModel's
                        // SelectedIndex != 2 test skips the sort lookup and the rebate stays 100.
                        GetModel(new TreeNode(itemsName), ds, 1);
                        if (dalsdetail.Add(mdlsdetail) > 0)
                        {
                            BindDgv();

                        }
                    }
                }
            }

        }

        /// <summary>
        /// flag 0 subtracts the detail's SaleAmount from the stock of the current ItemsCode and
        /// supplier, and any other flag subtracts getamount. For example, stock 10 with quantity 1
        /// gives 9. QueryStock yields "0" when no stock row matches, so the result is then
        /// negative.
        /// </summary>
        private void UpdateStock(int flag, int getamount)
        {
            //查询出物品库存
            string getamount1 = "0";
            getamount1 = QueryStock(mdlsdetail.ItemsCode.Trim(), mdlsdetail.SuppName.Trim());
            if (flag == 0)
            {
                mdlstock.GoodsAmount = decimal.Subtract(Convert.ToDecimal(getamount1.ToString()), decimal.Parse(mdlsdetail.SaleAmount.ToString()));
            }
            else
            {
                mdlstock.GoodsAmount = decimal.Subtract(Convert.ToDecimal(getamount1.ToString()), getamount);
            }
            //修改库存
            if (dalstock.UpdateAmount(" GoodsCode='" + mdlsdetail.ItemsCode.Trim() + "' and SuppName='" + mdlsdetail.SuppName.Trim() + "'", mdlstock.GoodsAmount.ToString()))
            {

            }

        }

        /// <summary>
        ///  绑定消费明细
        /// </summary>
        private void GetModel(TreeNode tn, DataSet DSinfo, int flag)
        {
            // Resets staff fields, takes a new detail number, and sets quantity 1 and the current
            // sale number. Callers fill supplier, client and rebate after this call for goods,
            // because flag 0 sets only price, SaleMoney rounded to one decimal, VipCode and the
            // note.
            int num = 1;
            int Rebate = 100;
            mdlsdetail.AppointPerson = "";
            mdlsdetail.AppointName = "";
            mdlsdetail.ZlSer = "";
            mdlsdetail.ZlSerName = "";
            mdlsdetail.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            mdlsdetail.ItemsName = tn.Text.ToString();
            mdlsdetail.SaleAmount = num;
            mdlsdetail.SaleNum = this.txtNum.Text.Trim();
            mdlsdetail.SuppName = "";
            mdlsdetail.SgNum = GetSg;

            if (flag == 0)
            {
                mdlsdetail.VipCode = Spell;
                mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                mdlsdetail.SaleMoney = decimal.Round(decimal.Parse(mdlsdetail.SalePrice.ToString()) * decimal.Parse(mdlsdetail.SaleAmount.ToString()), 1);
                mdlsdetail.ItemsNote = "商品销售";
            }
            else
            {
                mdlsdetail.SfDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["SFDeduct"]);
                mdlsdetail.ZlDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["ZLDeduct"]);
                mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                mdlsdetail.ItemsNote = "服务开单";
                mdlsdetail.SaleMoney = decimal.Multiply(decimal.Parse(mdlsdetail.SalePrice.ToString()), decimal.Parse(mdlsdetail.SaleAmount.ToString()));
                mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                if (rbtnVip.Checked)
                {
                    mdlsdetail.VipCode = Spell;
                    mdlsdetail.CardNum = getcardnum.Trim();
                    mdlsdetail.ClientName = getvipname.Trim();
                    mdlsdetail.ClientTel = getviptel.Trim();
                    decimal TempRebae = 100;
                    // The service rebate is chosen by the parent sort name from Comment.Fuwu1 to
                    // Fuwu4, and any other sort uses 100. ShouldMoney is rounded to two decimals
                    // here, for example 128 at 85 gives 108.80.
                    if (tabControl2.SelectedIndex != 2)
                    {
                        string shangpin = tn.Parent.Text;


                        if (shangpin == Comment.Fuwu1)
                        {
                            TempRebae = MeiRongRebate;
                        }
                        else if (shangpin == Comment.Fuwu2)
                        {
                            TempRebae = ServeRebate;
                        }
                        else if (shangpin == Comment.Fuwu3)
                        {
                            TempRebae = TangRanRebate;
                        }
                        else if (shangpin == Comment.Fuwu4)
                        {
                            TempRebae = QitaRebate;
                        }

                    }

                    mdlsdetail.ItemsRebate = TempRebae;
                    mdlsdetail.ShouldMoney =
                                   decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((TempRebae / 100).ToString())), 2);

                }
                else if (rdbSk.Checked)
                {

                    // Walk-in service rows get rebate 100 and ShouldMoney equal to SaleMoney.
                    mdlsdetail.ClientName = this.txtSkName.Text.Trim();
                    mdlsdetail.ClientTel = this.txtSkTel.Text.Trim();
                    mdlsdetail.CardNum = "散客";
                    mdlsdetail.ItemsRebate = Rebate;
                    mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;
                    mdlsdetail.VipCode = "SK";
                }
            }

        }
        /// <summary>
        ///  绑定消费明细 套餐卡
        /// </summary>
        private void GetModel(TreeNode tn, DataSet DSinfo, int flag, string SalePrice)
        {
            // Used when a goods item may lack a purchase record. SalePrice, passed as text, is
            // parsed when DSinfo has no rows. Member service rows always use ServeRebate, whatever
            // their sort.
            int num = 1;
            int Rebate = 100;
            mdlsdetail.AppointPerson = "";
            mdlsdetail.AppointName = "";
            mdlsdetail.ZlSer = "";
            mdlsdetail.ZlSerName = "";
            mdlsdetail.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            mdlsdetail.ItemsName = tn.Text.ToString();
            mdlsdetail.SaleAmount = num;
            mdlsdetail.SaleNum = this.txtNum.Text.Trim();
            mdlsdetail.SuppName = "";
            mdlsdetail.SgNum = GetSg;

            if (flag == 0)
            {
                mdlsdetail.VipCode = Spell;

                //已开商品暂时无销价
                if (DSinfo.Tables[0] != null && DSinfo.Tables[0].Rows.Count > 0)
                {
                    mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                }
                else
                {
                    mdlsdetail.SalePrice = decimal.Parse(SalePrice);
                }

                mdlsdetail.SaleMoney = decimal.Round(decimal.Parse(mdlsdetail.SalePrice.ToString()) * decimal.Parse(mdlsdetail.SaleAmount.ToString()), 1);
                mdlsdetail.ItemsNote = "商品销售";
            }
            else
            {
                mdlsdetail.SfDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["SFDeduct"]);
                mdlsdetail.ZlDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["ZLDeduct"]);
                mdlsdetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                mdlsdetail.ItemsNote = "服务开单";
                mdlsdetail.SaleMoney = decimal.Multiply(decimal.Parse(mdlsdetail.SalePrice.ToString()), decimal.Parse(mdlsdetail.SaleAmount.ToString()));
                mdlsdetail.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                if (rbtnVip.Checked)
                {
                    mdlsdetail.VipCode = Spell;
                    mdlsdetail.CardNum = getcardnum.Trim();
                    mdlsdetail.ClientName = getvipname.Trim();
                    mdlsdetail.ClientTel = getviptel.Trim();
                    mdlsdetail.ItemsRebate = ServeRebate;
                    mdlsdetail.ShouldMoney =
                                   decimal.Round(decimal.Multiply(decimal.Parse(mdlsdetail.SaleMoney.ToString()), decimal.Parse((ServeRebate / 100).ToString())), 2);

                }
                else if (rdbSk.Checked)
                {

                    mdlsdetail.ClientName = this.txtSkName.Text.Trim();
                    mdlsdetail.ClientTel = this.txtSkTel.Text.Trim();

                    mdlsdetail.CardNum = "散客";
                    mdlsdetail.ItemsRebate = Rebate;
                    mdlsdetail.ShouldMoney = mdlsdetail.SaleMoney;
                    mdlsdetail.VipCode = "SK";
                }
            }

        }

        /// <summary>
        /// 服务项目选择
        /// </summary>
        private void tvServe_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Level 0 is a sort node, or the "服务信息" root for times cards, and only expands.
            TreeNode tn = this.tvServe.GetNodeAt(e.Location);
            if (tn == null)
            {
                return;
            }
            if (tn.Level == 0)
            {
                this.lblServer.Visible = true;
                this.lblServer.Text = "请选择具体的服务信息!";
                tn.ExpandAll();
                return;
            }
            this.lblServer.Visible = false;
            // Times cards need times left in lblSyTimes and a TimesCard row whose card name and
            // ServeInfo match the clicked service.
            if (GetCardType == "计次卡")
            {
                if (Convert.ToInt32(lblSyTimes.Text.Trim()) == 0)
                {
                    dqlib.ShowExclamation("此卡的服务次数已使用完！");
                    return;
                }
                DataSet DSTiems = daltimes.GetList("CardName='" + SqlText(this.lblcardname.Text.Trim()) + "' and ServeInfo='" + SqlText(tn.Text.Trim()) + "'");
                if (DSTiems.Tables[0].Rows.Count == 0)
                {
                    dqlib.ShowExclamation("此服务不在该计次卡的服务内！");
                    return;
                }
            }
            DataSet DSinfo = dalserve.GetList("ServeName='" + tn.Text.Trim() + "'");
            if (DSinfo.Tables[0].Rows.Count > 0)
            {
                GetModel(tn, DSinfo, 1);
                GenJuZheKouJiSuanTiCheng();
                if (dalsdetail.Add(mdlsdetail) > 0)
                {
                    // The time counter is lowered for every added service. Outside times cards,
                    // its panel stays hidden.
                    lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                    lblSyTimes.ForeColor = Color.Red;
                    BindDgv();

                }
            }
        }

        /// <summary>
        /// 根据折扣计算提成方法
        /// </summary>
        private void GenJuZheKouJiSuanTiCheng()
        {
        }

        private void GenJuZheKouJiSuanTiCheng(string code, int num, int rowIndex)
        {
        }

        /// <summary>
        /// 选择服务人员/助理
        /// </summary>

        private void dgvSaleInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Row index -1 is the header row.
            if (e.RowIndex < 0)
            {
                return;
            }

            GetID = this.dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString();
            mdlsdetail.ItemsCode = this.dgvSaleInfo.Rows[e.RowIndex].Cells["ItemsCode"].Value.ToString();

            // Column 7 is ServePerson. Frm_EmpInfo4XF opens next to the pointer and returns the
            // name in ComLib.select and the code in ComLib.GetCode. The detail is reloaded, its
            // commission recalculated with the form's TiChengBiLi, saved, rebound and repriced.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 7)
            {
                Frm_EmpInfo4XF f4 = new Frm_EmpInfo4XF();
                f4.Location = new Point(MousePosition.X - 200, MousePosition.Y);
                f4.FormBorderStyle = FormBorderStyle.None;
                f4.ShowDialog();
                dgvSaleInfo.Rows[e.RowIndex].Cells["ServePerson"].Value = ComLib.select.Trim();


                mdlsdetail = dalsdetail.GetModel(Convert.ToInt32(GetID));
                mdlsdetail.AppointPerson = ComLib.GetCode.Trim();
                mdlsdetail.AppointName = ComLib.select.Trim();
                ZhiDing4TiCheng(e.RowIndex, f4.TiChengBiLi, mdlsdetail, true);
                if (dalsdetail.Update(mdlsdetail))
                {
                    BindDgv();

                }
                GetRebateMoney();
            }
            // Column 8 is ZLSerName: the same flow for the assistant, saving ZlSer, ZlSerName and
            // ZlDeduct, without a rebind.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 8)
            {

                Frm_EmpInfo4XF f4 = new Frm_EmpInfo4XF();
                f4.Location = new Point(MousePosition.X - 200, MousePosition.Y);
                f4.FormBorderStyle = FormBorderStyle.None;
                f4.ShowDialog();

                dgvSaleInfo.Rows[e.RowIndex].Cells["zlserName"].Value = ComLib.select.Trim();
                mdlsdetail = dalsdetail.GetModel(Convert.ToInt32(GetID));
                mdlsdetail.ZlSer = ComLib.GetCode.Trim();
                mdlsdetail.ZlSerName = ComLib.select.Trim();

                ZhiDing4TiCheng(e.RowIndex, f4.TiChengBiLi, mdlsdetail, false);
                if (dalsdetail.Update(mdlsdetail))
                {

                }
            }
            else
            { }
        }

        /// <summary>
        /// 删除项目和修改数量处理
        /// </summary>
        private void dgvSaleInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column 0 is the delete link. The row is deleted by ID, the grid reloaded, and the
            // payable and cash boxes set from lblShould.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 0)
            {
                GetID = this.dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString();
                int num = int.Parse(this.dgvSaleInfo.CurrentRow.Cells["SaleAmount"].Value.ToString());
                string Itemscode = this.dgvSaleInfo.CurrentRow.Cells["ItemsCode"].Value.ToString().Trim();
                string GetSupp = this.dgvSaleInfo.CurrentRow.Cells["SuppName"].Value.ToString().Trim();
                string GetSaleNote = this.dgvSaleInfo.CurrentRow.Cells["ItemsNote"].Value.ToString().Trim();
                if (dalsdetail.Delete(Convert.ToInt32(GetID)))
                {
                    BindDgv();
                    nudFact.Text = lblShould.Text;
                    txtFactCash.Text = nudFact.Text.Trim();
                    if (GetSaleNote == "商品销售")
                    {
                    }


                }
                else { }
            }
            // Clicks on the quantity (2) or price (3) columns open the cell for editing.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 2)
            {
                this.dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dgvSaleInfo.BeginEdit(true);


            }
        }
        #endregion
        #region 修改和添加库存数量


        /// <summary>
        /// 修改/添加库存数量 
        /// </summary>
        public void UpdateStockamount(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            //查询出物品库存
            string getamount1 = "0";
            // Stock becomes the current amount minus Getcount, for example 9 minus 1 gives 8. The
            // flag parameter is not read.
            getamount1 = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = decimal.Subtract(Convert.ToDecimal(getamount1.ToString()), decimal.Parse(Getcount));
            //修改库存
            if (dalstock.UpdateAmount(" GoodsCode='" + GetItemscode + "' and SuppName='" + GetSupp + "'", mdlstock.GoodsAmount.ToString()))
            {
            }
        }

        /// <summary>
        /// 修改/减少库存数量 
        /// </summary>
        public void UpdateStockamountSubtract(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            //查询出物品库存
            string getamount1 = "0";
            // Same arithmetic as UpdateStockamount.
            getamount1 = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = decimal.Subtract(Convert.ToDecimal(getamount1.ToString()), decimal.Parse(Getcount));
            //修改库存
            if (dalstock.UpdateAmount(" GoodsCode='" + GetItemscode + "' and SuppName='" + GetSupp + "'", mdlstock.GoodsAmount.ToString()))
            {

            }
        }

        public string QueryStock(string GetItemscode, string GetSupp)
        {
            // Returns the stock text for the goods code and supplier, or "0" when no row exists or
            // its amount is empty.
            string getamount = "0";
            DataSet DSCancel = dalstock.GetList("GoodsCode='" + GetItemscode + "' and SuppName='" + GetSupp + "'");
            if (DSCancel.Tables[0].Rows.Count > 0)
            {
                if (DSCancel.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                {
                    getamount = "0";
                }
                else
                {
                    getamount = DSCancel.Tables[0].Rows[0]["GoodsAmount"].ToString().Trim();
                }
            }
            else
            {
                getamount = "0";
            }
            return getamount;
        }
        #endregion
        #region 绑定消费明细表

        /// <summary>
        /// 项目提成
        /// </summary>
        /// <param name="code">输入 商品编号 服务Code</param>
        /// <returns></returns>
        private List<decimal> GetTiChengByCode(string code)
        {
            // Searches goods first and services second. Returns [service commission, assistant
            // commission], or null when the code is in neither table.
            List<decimal> TiChengList = new List<decimal>();

            GoodsInfo DalGoods = new GoodsInfo();
            ServeInfo DalServe = new ServeInfo();

            MRMFMDL.GoodsInfo goodsModal = DalGoods.GetModel(code);
            if (goodsModal == null)//查询不到 在服务表里找
            {
                MRMFMDL.ServeInfo serveModal = DalServe.GetModel(code);
                if (serveModal != null)
                {
                    TiChengList.Add(serveModal.SfDeduct.Value);
                    TiChengList.Add(serveModal.ZlDeduct.Value);
                }
                else
                {
                    return null;
                }

            }
            else
            {
                TiChengList.Add(goodsModal.SfDeduct.Value);
                TiChengList.Add(goodsModal.ZlDeduct.Value);
            }
            return TiChengList;
        }


        /// <summary>
        /// 绑定消费明细记录，计算应收金额
        /// </summary>
        public void BindDgv()
        {
            // Loads every detail of the sale number held in mdlsdetail.SaleNum.
            // AutoGenerateColumns is off, so only the designer columns appear, bound through
            // DataPropertyName.
            DataSet DSinfo = dalsdetail.GetList("SaleNum='" + mdlsdetail.SaleNum + "'");
            if (DSinfo.Tables[0].Rows.Count > 0)
            {
                this.dgvSaleInfo.AutoGenerateColumns = false;
                this.dgvSaleInfo.DataSource = DSinfo.Tables[0];
                dgvSaleInfo.ClearSelection();
                JiSuanCount();
                // lblTtoal and lblShould both show the sum of ShouldMoney. nudFact applies the
                // bill rebate to it, rounded to two decimals: rebate 90 on 200 gives 180.00.
                // Package cards get 0.
                lblTtoal.Text = DSinfo.Tables[0].Compute("Sum(ShouldMoney)", "1=1").ToString();
                lblShould.Text = DSinfo.Tables[0].Compute("sum(ShouldMoney)", "1=1").ToString();
                if (GetCardType == "套餐卡")
                {
                    nudFact.Text = 0 + "";
                }
                else
                {
                    nudFact.Text = decimal.Round((decimal.Parse(txtRebate.Text.Trim()) / 100) * decimal.Parse(lblShould.Text.Trim()), 2).ToString();
                }
            }
            else
            {
                dgvSaleInfo.DataSource = null;
                lblShould.Text = "0";
                lblTtoal.Text = "0";
                lblCount.Text = "0";
            }

        }
        /// <summary>
        /// 顾客折扣
        /// </summary>
        private void txtRebate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the payable box with its text selected.
            if (e.KeyCode == Keys.Enter)
            {
                this.nudFact.Focus();
                this.nudFact.Select(0, nudFact.Text.Length);
            }
        }
        /// <summary>
        /// Enter moves focus to the checkout button.
        /// </summary>
        private void txtFact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnAccount.Focus();
            }
        }

        /// <summary>
        /// Shared by txtRebate and txtFactCash to filter typed keys through dqlib.
        /// </summary>
        private void txtRebate_KeyPress(object sender, KeyPressEventArgs e)
        {
            dqlib.txt_KeyPress(sender, e);
        }
        #endregion
        #region 时间和表格编辑
        /// <summary>
        ///  设置当前系统时间
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // lblcurrtime is hidden by the designer, but it is still updated each second.
            lblcurrtime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        ///  修改项目数量 更新消费记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSaleInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Commits the edit before the cells are read.
            dgvSaleInfo.EndEdit();
            #region 判断相关信息
            // Zeroed because GetTotalMoney adds onto total and should.
            total = 0;
            should = 0;
            nums = 0;
            // Empty quantity, price, amount or rebate cells become 1, and a rebate above 100 is
            // capped at 100.
            if (dgvSaleInfo[2, e.RowIndex].Value == null || dgvSaleInfo[2, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[2, e.RowIndex].Value = 1;
            }
            if (dgvSaleInfo[3, e.RowIndex].Value == null || dgvSaleInfo[3, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[3, e.RowIndex].Value = 1;
            }
            if (dgvSaleInfo[4, e.RowIndex].Value == null || dgvSaleInfo[4, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[4, e.RowIndex].Value = 1;
            }
            if (dgvSaleInfo[5, e.RowIndex].Value == null || dgvSaleInfo[5, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[5, e.RowIndex].Value = 1;
            }
            if (Convert.ToInt32(dgvSaleInfo[5, e.RowIndex].Value.ToString()) > 100)
            {
                dgvSaleInfo[5, e.RowIndex].Value = 100;
            }
            #endregion
            string GetItem = this.dgvSaleInfo["ItemsName", e.RowIndex].Value.ToString();
            string AllCode = this.dgvSaleInfo["ItemsCode", e.RowIndex].Value.ToString();
            string GetSF = "";
            string GetZL = "";
            // Base commissions come from the goods or service table according to ItemsNote.
            if (this.dgvSaleInfo["ItemsNote", e.RowIndex].Value.ToString() == "商品销售")
            {
                DataSet DSGoods = dalgoods.GetList("GoodsCode='" + AllCode + "'");
                GetSF = DSGoods.Tables[0].Rows[0]["SfDeduct"].ToString();
                GetZL = DSGoods.Tables[0].Rows[0]["ZlDeduct"].ToString();

            }
            if (this.dgvSaleInfo["ItemsNote", e.RowIndex].Value.ToString() == "服务开单")
            {
                DataSet DSServe = dalserve.GetList("ServeCode='" + AllCode + "'");
                GetSF = DSServe.Tables[0].Rows[0]["SfDeduct"].ToString();
                GetZL = DSServe.Tables[0].Rows[0]["ZlDeduct"].ToString();

            }
            // When Comment.TiCheng is not zero, base commissions scale with the row rebate. For
            // example, 10 at rebate 80 gives 8.
            if (Comment.TiCheng != 0)
            {
                #region 综合提成
                decimal rebate = decimal.Parse(this.dgvSaleInfo.Rows[e.RowIndex].Cells[5].Value.ToString());
                GetSF = (decimal.Parse(GetSF) * rebate / 100).ToString();
                GetZL = (decimal.Parse(GetZL) * rebate / 100).ToString();
                #endregion
            }

            #region 套餐卡消费项目 修改明细金额相关信息
            // Package-card quantities must parse as a positive whole number. Otherwise the value
            // saved by dgvSaleInfo_CellBeginEdit is put back and the cell reopened for editing.
            if (GetCardType.Trim() == "套餐卡")
            {
                uint SaleAmount = 0;
                if (!uint.TryParse(dgvSaleInfo["SaleAmount", e.RowIndex].Value.ToString(), out SaleAmount) || SaleAmount == 0)
                {
                    dqlib.ShowExclamation("请输入合法数字！");
                    dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                    dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"].Selected = true;//选中单元格
                    //居中显示当前单元格
                    this.dgvSaleInfo.CurrentCell = this.dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"];
                    this.dgvSaleInfo.BeginEdit(true);
                    return;
                }
                string givenAmount = dgvSaleInfo["ItemsNote", e.RowIndex].Value.ToString();
                if (givenAmount == "服务开单")
                {
                    DataSet DSServe = dalserve.GetList("ServeCode='" + AllCode + "'");
                    GetSF = DSServe.Tables[0].Rows[0]["SfDeduct"].ToString();
                    GetZL = DSServe.Tables[0].Rows[0]["ZlDeduct"].ToString();
                }
                else
                {
                    DataSet dsgoods = dalgoods.GetList("GoodsCode='" + AllCode + "'");
                    GetSF = dsgoods.Tables[0].Rows[0]["SfDeduct"].ToString();
                    GetZL = dsgoods.Tables[0].Rows[0]["ZlDeduct"].ToString();
                }
                if (Comment.TiCheng != 0)
                {
                    //纯折扣
                    decimal rebate = decimal.Parse(this.dgvSaleInfo.Rows[e.RowIndex].Cells[5].Value.ToString());
                    GetSF = (decimal.Parse(GetSF) * rebate / 100).ToString();
                    GetZL = (decimal.Parse(GetZL) * rebate / 100).ToString();
                }
            }
            #endregion

            // A quantity edit sets both commissions to base × quantity in columns 14 and 15.
            if (e.ColumnIndex == 2)//数量
            {
                this.dgvSaleInfo[14, e.RowIndex].Value = decimal.Multiply(decimal.Parse(GetSF), decimal.Parse(this.dgvSaleInfo[2, e.RowIndex].Value.ToString()));
                this.dgvSaleInfo[15, e.RowIndex].Value = decimal.Multiply(decimal.Parse(GetZL), decimal.Parse(this.dgvSaleInfo[2, e.RowIndex].Value.ToString()));
            }
            // SaleMoney is always quantity × price. ShouldMoney is recomputed only when the
            // quantity changed: 3 × 40 = 120, and at rebate 90 that gives 108.0. A ShouldMoney
            // typed into column 6 is kept as typed.
            this.dgvSaleInfo[4, e.RowIndex].Value = decimal.Multiply(decimal.Parse(this.dgvSaleInfo[2, e.RowIndex].Value.ToString()), decimal.Parse(this.dgvSaleInfo[3, e.RowIndex].Value.ToString()));
            if (e.ColumnIndex == 2)//数量
            {
                this.dgvSaleInfo[6, e.RowIndex].Value = decimal.Round(decimal.Parse(this.dgvSaleInfo[4, e.RowIndex].Value.ToString()) * (decimal.Parse(this.dgvSaleInfo[5, e.RowIndex].Value.ToString()) / 100), 1);
            }

            GetTotalMoney();
            try
            {
                // Reloads the detail by ID and copies the grid cells into it before saving.
                mdlsdetail = dalsdetail.GetModel(Convert.ToInt32(this.dgvSaleInfo.Rows[e.RowIndex].Cells["ID"].Value.ToString()));
                mdlsdetail.SfDeduct = decimal.Parse(this.dgvSaleInfo[14, e.RowIndex].Value.ToString());
                mdlsdetail.ZlDeduct = decimal.Parse(this.dgvSaleInfo[15, e.RowIndex].Value.ToString());
                mdlsdetail.SalePrice = decimal.Parse(this.dgvSaleInfo[3, e.RowIndex].Value.ToString());
                mdlsdetail.SaleAmount = decimal.Parse(this.dgvSaleInfo[2, e.RowIndex].Value.ToString());
                mdlsdetail.SaleMoney = decimal.Parse(this.dgvSaleInfo[4, e.RowIndex].Value.ToString());
                mdlsdetail.ShouldMoney = decimal.Parse(this.dgvSaleInfo[6, e.RowIndex].Value.ToString());
                mdlsdetail.ItemsName = this.dgvSaleInfo[1, e.RowIndex].Value.ToString();
                mdlsdetail.ItemsRebate = decimal.Parse(this.dgvSaleInfo[5, e.RowIndex].Value.ToString());
                mdlsdetail.ItemsCode = this.dgvSaleInfo[12, e.RowIndex].Value.ToString();
                if (e.ColumnIndex == 2 || e.ColumnIndex == 6)
                {
                    GenJuZheKouJiSuanTiCheng(dgvSaleInfo[12, e.RowIndex].Value.ToString(), int.Parse(dgvSaleInfo[2, e.RowIndex].Value.ToString()), e.RowIndex);
                    // When ShouldMoney was typed by hand, commissions scale by typed over computed
                    // amount. For example, SaleMoney 100 at rebate 100 computes 100; typing 80
                    // turns a base commission of 10 into 8.00. A computed amount of 0 throws, and
                    // the empty catch then skips saving.
                    if (e.ColumnIndex == 6)
                    {
                        decimal money1=decimal.Round(decimal.Parse(this.dgvSaleInfo[4, e.RowIndex].Value.ToString()) * (decimal.Parse(this.dgvSaleInfo[5, e.RowIndex].Value.ToString()) / 100), 1);
                        decimal money2 = decimal.Parse(this.dgvSaleInfo[6,e.RowIndex].Value.ToString());
                        dgvSaleInfo[14, e.RowIndex].Value = decimal.Multiply(decimal.Parse(GetSF), decimal.Parse(this.dgvSaleInfo[2, e.RowIndex].Value.ToString()));
                        dgvSaleInfo[15, e.RowIndex].Value = decimal.Multiply(decimal.Parse(GetZL), decimal.Parse(this.dgvSaleInfo[2, e.RowIndex].Value.ToString()));
                        decimal money3 = decimal.Parse(dgvSaleInfo[14, e.RowIndex].Value.ToString());
                        decimal money4 = decimal.Parse(dgvSaleInfo[15, e.RowIndex].Value.ToString());
                        dgvSaleInfo[14, e.RowIndex].Value=(money2 * money3 / money1).ToString("0.00");
                        dgvSaleInfo[15, e.RowIndex].Value =(money2*money4/money1).ToString("0.00");
                        mdlsdetail.SfDeduct = decimal.Parse(dgvSaleInfo[14, e.RowIndex].Value.ToString());
                        mdlsdetail.ZlDeduct = decimal.Parse(dgvSaleInfo[15, e.RowIndex].Value.ToString());
                    }
               }
                // The row is saved and the bill total recomputed from the rebate and lblShould.
                dalsdetail.Update(mdlsdetail);
                GetRebateMoney();
            }
            catch { }


        }

        /// <summary>
        /// 指定消费人员/助理 提成金额
        /// </summary>
        private void ZhiDing4TiCheng(int rowIndex, decimal tichengBili, MRMFMDL.SaleDetail modal, bool sf)
        {
            // Rebate is the percentage divisor 100. Base commissions are read from the goods or
            // service table and scaled by the row rebate when Comment.TiCheng is not zero.
            int Rebate = 100;
            if (rowIndex < 0)
            {
                return;
            }
            string GetItem2 = this.dgvSaleInfo["ItemsName", rowIndex].Value.ToString();
            string AllCode2 = this.dgvSaleInfo["ItemsCode", rowIndex].Value.ToString();
            string GetSF2 = "";
            string GetZL2 = "";
            if (this.dgvSaleInfo["ItemsNote", rowIndex].Value.ToString() == "商品销售")
            {
                DataSet DSGoods = dalgoods.GetList("GoodsCode='" + AllCode2 + "'");
                GetSF2 = DSGoods.Tables[0].Rows[0]["SfDeduct"].ToString();
                GetZL2 = DSGoods.Tables[0].Rows[0]["ZlDeduct"].ToString();

            }
            if (this.dgvSaleInfo["ItemsNote", rowIndex].Value.ToString() == "服务开单")
            {
                DataSet DSServe = dalserve.GetList("ServeCode='" + AllCode2 + "'");
                GetSF2 = DSServe.Tables[0].Rows[0]["SfDeduct"].ToString();
                GetZL2 = DSServe.Tables[0].Rows[0]["ZlDeduct"].ToString();

            }
            if (Comment.TiCheng != 0)
            {
                #region 综合提成
                decimal rebate = decimal.Parse(this.dgvSaleInfo.Rows[rowIndex].Cells[5].Value.ToString());
                GetSF2 = (decimal.Parse(GetSF2) * rebate / 100).ToString();
                GetZL2 = (decimal.Parse(GetZL2) * rebate / 100).ToString();
                #endregion
            }

            #region 套餐卡消费项目 修改明细金额相关信息
            // Package cards check the quantity first. An invalid quantity restores the saved value
            // and returns before any commission is computed.
            if (GetCardType.Trim() == "套餐卡")
            {
                uint SaleAmount = 0;
                if (!uint.TryParse(dgvSaleInfo["SaleAmount", rowIndex].Value.ToString(), out SaleAmount) || SaleAmount == 0)
                {
                    dqlib.ShowExclamation("请输入合法数字！");
                    dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                    dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"].Selected = true;//选中单元格
                    //居中显示当前单元格
                    this.dgvSaleInfo.CurrentCell = this.dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"];
                    this.dgvSaleInfo.BeginEdit(true);
                    return;
                }
                string givenAmount = dgvSaleInfo["ItemsNote", rowIndex].Value.ToString();
                if (givenAmount == "服务开单")
                {
                    DataSet DSServe = dalserve.GetList("ServeCode='" + AllCode2 + "'");
                    GetSF2 = DSServe.Tables[0].Rows[0]["SfDeduct"].ToString();
                    GetZL2 = DSServe.Tables[0].Rows[0]["ZlDeduct"].ToString();
                }
                else
                {
                    DataSet dsgoods = dalgoods.GetList("GoodsCode='" + AllCode2 + "'");
                    GetSF2 = dsgoods.Tables[0].Rows[0]["SfDeduct"].ToString();
                    GetZL2 = dsgoods.Tables[0].Rows[0]["ZlDeduct"].ToString();
                }
            }
            #endregion

            #region 计算提成
            try
            {
                string code = dgvSaleInfo[12, rowIndex].Value.ToString();//商品I/服务Code
                int saleamount = int.Parse(dgvSaleInfo[2, rowIndex].Value.ToString());//销售数量
                // This first result, quantity × base × ItemsRebate / 100, is replaced below by the
                // share of ShouldMoney over the rebated SaleMoney.
                List<decimal> tiChengVal = GetTiChengByCode(code);
                if (tiChengVal != null)//不为套餐卡提成
                {
                    if (sf)
                    {
                        modal.SfDeduct = saleamount * tiChengVal[0] * modal.ItemsRebate / Rebate;
                        dgvSaleInfo[14, rowIndex].Value = modal.SfDeduct;
                    }
                    else
                    {
                        modal.ZlDeduct = saleamount * tiChengVal[1] * modal.ItemsRebate / Rebate;
                        dgvSaleInfo[15, rowIndex].Value = modal.ZlDeduct;
                    }

                }

                // For example, SaleMoney 100, rebate 90 and ShouldMoney 90 give a ratio of 1, so a
                // base commission of 10 with quantity 1 becomes 10.00.
                decimal money1 = decimal.Round(decimal.Parse(this.dgvSaleInfo[4, rowIndex].Value.ToString()) * (decimal.Parse(this.dgvSaleInfo[5, rowIndex].Value.ToString()) / 100), 1);
                decimal money2 = decimal.Parse(this.dgvSaleInfo[6, rowIndex].Value.ToString());
                decimal money3=0m;
                decimal money4=0m;
                if (sf)
                {
                    this.dgvSaleInfo[14, rowIndex].Value = decimal.Multiply(decimal.Parse(GetSF2), decimal.Parse(this.dgvSaleInfo[2, rowIndex].Value.ToString()));
                    money3 = decimal.Parse(dgvSaleInfo[14, rowIndex].Value.ToString());
                    dgvSaleInfo[14, rowIndex].Value= (money2 * money3 / money1).ToString("0.00");
                    modal.SfDeduct = decimal.Parse(dgvSaleInfo[14, rowIndex].Value.ToString());
                }
                else
                {
                    this.dgvSaleInfo[15, rowIndex].Value = decimal.Multiply(decimal.Parse(GetZL2), decimal.Parse(this.dgvSaleInfo[2, rowIndex].Value.ToString()));
                    money4 = decimal.Parse(dgvSaleInfo[15, rowIndex].Value.ToString());
                    dgvSaleInfo[15, rowIndex].Value = (money2 * money4 / money1).ToString("0.00");
                    modal.ZlDeduct = decimal.Parse(dgvSaleInfo[15, rowIndex].Value.ToString());
                }

                #region 按提成比例追加
                // Adds the staff member's extra percentage. For example, 10.00 with TiChengBiLi 20
                // becomes 12.00.
                if (sf)
                {
                    modal.SfDeduct += (modal.SfDeduct * tichengBili) / Rebate;
                    dgvSaleInfo[14, rowIndex].Value = modal.SfDeduct;
                }
                else
                {
                    modal.ZlDeduct += (modal.ZlDeduct * tichengBili) / Rebate;
                    dgvSaleInfo[15, rowIndex].Value = modal.ZlDeduct;
                }
                #endregion
            }
            catch { }
            #endregion
        }
        /// <summary>
        /// Bill rebate percentage times lblShould, rounded to one decimal; package cards pay 0.
        /// Cash and fact are copied from the result.
        /// </summary>
        private void GetRebateMoney()
        {
            if (GetCardType.Trim() == "套餐卡")
            {
                nudFact.Text = 0 + "";
            }
            else
            {
                nudFact.Text = decimal.Round((decimal.Parse(txtRebate.Text.Trim()) / 100) * decimal.Parse(lblShould.Text.Trim()), 1).ToString();
            }
            txtFactCash.Text = nudFact.Text.Trim();
            fact = nudFact.Text.Trim();
        }
        /// <summary>
        /// Running sums for GetTotalMoney: total of SaleMoney, should of ShouldMoney, nums of
        /// quantities.
        /// </summary>
        decimal total = 0;
        decimal should = 0;
        decimal nums = 0;
        /// <summary>
        /// Only nums is reset here. total and should add onto their current values, so callers zero
        /// them first. lblShould and lblTtoal both show should rounded to one decimal, and nudFact
        /// copies it without the bill rebate.
        /// </summary>
        private void GetTotalMoney()
        {
            nums = 0;
            for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
            {
                total = total + decimal.Parse(dgvSaleInfo.Rows[i].Cells[4].Value.ToString());
                should = should + decimal.Parse(dgvSaleInfo.Rows[i].Cells[6].Value.ToString());
                nums = nums + decimal.Parse(dgvSaleInfo.Rows[i].Cells[2].Value.ToString());
            }
            lblShould.Text = decimal.Round(should, 1).ToString();
            lblTtoal.Text = decimal.Round(should, 1).ToString();
            lblCount.Text = nums.ToString();
            if (GetCardType.Trim() == "套餐卡")
            {
                nudFact.Text = 0 + "";
            }
            else
            {
                nudFact.Text = lblShould.Text;
            }
        }

        /// <summary>
        /// Sum of the quantity column. For example, rows of 2 and 1 show "3".
        /// </summary>
        private void JiSuanCount()
        {
            nums = 0;
            for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
            {
                nums = nums + decimal.Parse(dgvSaleInfo.Rows[i].Cells[2].Value.ToString());
            }
            lblCount.Text = nums.ToString();
        }
        #endregion
        #region 结账

        string GetEmpInfo = "";
       

        /// <summary>
        /// 结账方法
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            // The SMS choice and member mode are saved before any check, so they persist even when
            // checkout then stops. LoadDefault reads Isvip back.
            if (checkBox1.Checked)
            {
                GongGongData.SaveAppSettingConfig("消费", "1");
                CheckState = true;
            }
            else
            {
                GongGongData.SaveAppSettingConfig("消费", "0");
            }

            SeldeNiaPro.Properties.Settings.Default.Isvip = this.rbtnVip.Checked;
            SeldeNiaPro.Properties.Settings.Default.Save();

            GongGongData.XiaoFeiState = this.checkBox1.Checked;

            if (dgvSaleInfo.Rows.Count == 0)
            {
                dqlib.ShowExclamation("没有要结账的信息！");
                return;
            }
            // A message left on txtSgNum by the error provider blocks checkout.
            if (errorProvider1.GetError(txtSgNum).Trim() != "")
            {
                dqlib.ShowExclamation("手工单号已存在，请重新输入！");
                txtSgNum.SelectAll();
                return;
            }
            if (this.rdbSk.Checked)//散客消费
            {
                // A walk-in bill must have a payable amount and enough cash to cover it.
                if (this.nudFact.Text.Trim() == "0")
                {
                    dqlib.ShowExclamation("实付金额不能为零！");
                    this.nudFact.Focus();
                    this.nudFact.Select(0, nudFact.Text.Length);
                    return;
                }
                if (decimal.Parse(txtFactCash.Text.Trim()) - decimal.Parse(nudFact.Text) < 0)
                {
                    dqlib.ShowExclamation("实付现金不足 请重新输入！");
                    txtFactCash.Focus();
                    this.txtFactCash.SelectAll();
                    lblZL.Visible = false;
                    return;
                }
                // With the bill rebate at 100, the amount due is lblShould as it stands.
                if (this.txtRebate.Text == "100")
                {
                    fact = this.lblShould.Text;
                }

                Frm_Account frsk = new Frm_Account();
                frsk.Sex = "";//
                frsk.ShowDialog(this);
            }
            else if (this.rbtnVip.Checked)//会员消费
            {
                if (this.txtcardnum.Text.Trim() == "")
                {
                    MessageBox.Show("请输入卡号！");
                    return;
                }
                // The card in the box must be the card last bound in BindVipInfo, recorded in
                // lblChaxunkahao, so rows priced for one card are not charged to another.
                if (this.txtcardnum.Text.Trim() != this.lblChaxunkahao.Text.Trim())
                {
                    MessageBox.Show("请重新查询该卡号！");
                    return;
                }
                string Contents = dataDuanXin.GetDuanXinYangben(DuanxinType.消费, FaCardType.计次卡, kaming, this.lblcomm.Text.Trim(), getcardnum, "", Comment.Phone, this.nudFact.Value.ToString(), "", getvipname);

                // Texts that would be split into two messages need the user's consent before
                // checkout continues.
                bool result = TiShiDuanXinDouble(Contents);

                if (result)
                {
                    DialogResult delMesg = MessageBox.Show("此短信过长，将分为两条发送给用户，\r\n 要继续吗？", "提示", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (delMesg == DialogResult.No)
                    {
                        return;
                    }
                }

                if (this.GetCardType.Trim() == "计次卡")
                {
                    // Times cards settle through Frm_TimesAccount with the item count, sale number
                    // and times left. Other cards go through Frm_Account. Both get richTextBox1.
                    Frm_TimesAccount frAccount = new Frm_TimesAccount(this.lblCount.Text, this.txtNum.Text.Trim(), this.lblcomm.Text.Trim(), this.richTextBox1);
                    frAccount.Sex = this.lblSex.Text.Trim();
                    frAccount.SgNum = this.txtSgNum.Text.Trim();
                    frAccount.ShowDialog(this);
                }
                else
                {
                    if (this.GetCardType.Trim() == "套餐卡")
                    {
                        Frm_Account frVip = new Frm_Account(this.richTextBox1);
                        frVip.Sex = this.lblSex.Text.Trim();
                        frVip.ShowDialog(this);
                        // Reloads the package items, since a checkout can change their remaining
                        // times.
                        InitTcItemsTree();
                    }
                    else
                    {
                        Frm_Account frVip = new Frm_Account(this.richTextBox1);
                        frVip.Sex = this.lblSex.Text.Trim();
                        frVip.ShowDialog(this);
                        InitTcItemsTree();
                    }

                }
                // Forgets the card and sale, so the next lookup treats any card as new.
                strTmpCardNum = string.Empty;
                strTmpSaleNum = string.Empty;
            }

            // Queues EmpDeduct.UpdateTCXX on the thread pool with state 1. It runs in parallel
            // with the reset below.
            ThreadPool.QueueUserWorkItem(new EmpDeduct().UpdateTCXX, 1);
            GetInfo();

            OldGuadianhao = "";//清空挂单
        }

        /// <summary>
        /// 检测是否符合短信长度
        /// </summary>
        /// <param name="sourse"></param>
        /// <returns></returns>
        private static bool TiShiDuanXinDouble(string sourse)
        {
            // The length limit is 64 characters for the "联网方式(SX)" channel and 70 otherwise. For
            // example, a 68-character text counts as two messages only on that channel.
            bool result = false;
            if (GongGongData.Remark == "联网方式(SX)")
            {
                if (sourse.Length > 64)
                {
                    result = true;
                }
            }
            else
            {
                if (sourse.Length > 70)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// 小卡余额更新
        /// </summary>
        private void GetInfo()
        {
            // ComLib.select "关闭" means the checkout dialog was closed without finishing. The sale
            // is kept and only the balance, or times for a times card, is reloaded from the
            // database.
            if (ComLib.select.Trim() == "关闭")//手动关闭结账页
            {
                DataSet ds1 = dalvip.GetList("CardNum='" + SqlText(this.getcardnum.Trim()) + "' and IsLoss<>'退卡'");

                if (ds1.Tables[0].Rows.Count > 0)
                {
                    if (ds1.Tables[0].Rows[0]["CardType"].ToString().Equals("计次卡"))
                    {
                        this.lblcomm.Text = ds1.Tables[0].Rows[0]["CardTimes"].ToString();
                    }
                    else
                    {
                        this.lblcomm.Text = ds1.Tables[0].Rows[0]["CardMoney"].ToString();
                    }
                }
            }
            else
            {
                // Finished checkout: clears the screen, takes a new sale number and re-applies the
                // default mode. A recalled order keeps its mode, and JiezhangDefault 0 keeps the
                // current one.
                tvServe.Enabled = true;
                rbtnVip.Enabled = true;
                rdbSk.Enabled = true;

                GetCardType = "";
                dgvSaleInfo.DataSource = null;
                NewMethod();
                this.nudFact.Value = 0;
                txtRebate.Text = "100";
                txtFactCash.Text = "0";
                this.lblShould.Text = "0";
                this.lblTtoal.Text = "0";
                this.lblCount.Text = "0";
                this.tabControl2.Enabled = true;
                tvGoods.Enabled = true;
                this.tabControl2.SelectedIndex = 0;
                panel4.Visible = false;
                GetSaleNum();
                nudFact.Value = 0;
                txtTiaojian.Text = "";
                if (!IsXiaodan)
                {
                    if (SeldeNiaPro.Properties.Settings.Default.JiezhangDefault == 0)
                    {
                    }
                    else if (SeldeNiaPro.Properties.Settings.Default.JiezhangDefault == 1)
                    {
                        //会员
                        this.rbtnVip.Checked = true;
                    }
                    else
                    {
                        this.rdbSk.Checked = true;
                    }
                }

                // Reapplies the panels and read-only flags of the current mode. The grid's
                // DataSource is already null, so clearOtherInfo there finds no rows to delete.
                SkorVipInit(rdbSk.Checked);
            }
        }

       
        /// <summary>
        /// 散客VIP类型切换
        /// </summary>
        private void SkorVipInit(bool IsSk)
        {
            // Same steps as rbtnSk_CheckedChanged and rbtnVip_CheckedChanged, for a caller that
            // did not toggle the buttons.
            if (IsSk)
            {
                Spell = "SK";
                this.pnlSk.Visible = true;
                this.nudFact.ReadOnly = false;
                this.txtFactCash.ReadOnly = false;
                this.txtRebate.ReadOnly = false;
                this.tabControl2.Enabled = true;
                getcardnum = GetCardType = "散客";
                this.txtSkName.Focus();
                this.txtSkName.SelectAll();
                this.IntialInfo();
                NewMethod();
                if (rdbSk.Checked)
                {
                    tvTC.Visible = false;

                    tvGoods.Enabled = true;

                    tvServe.Enabled = true;

                    strTmpSaleNum = txtNum.Text.Trim();
                    clearOtherInfo(strTmpSaleNum);
                    strTmpCardNum = txtcardnum.Text.Trim();
                    this.dgvSaleInfo.DataSource = null;
                    this.checkBox1.Visible = false;//默认散客
                    this.groupBox3.Visible = false;//默认散客
                }
            }
            else
            {
                this.tabControl2.Enabled = false;
                this.pnlVipspend.Visible = true;
                this.nudFact.ReadOnly = false;
                this.txtFactCash.ReadOnly = true;
                this.txtRebate.ReadOnly = true;
                this.txtcardnum.Focus();
                NewMethod();

                if (rbtnVip.Checked)
                {
                    strTmpSaleNum = txtNum.Text.Trim();
                    clearOtherInfo(strTmpSaleNum);
                    strTmpCardNum = txtcardnum.Text.Trim();
                    this.dgvSaleInfo.DataSource = null;
                    this.checkBox1.Visible = true;
                    this.groupBox3.Visible = true;
                }
            }

        }

        /// <summary>
        /// Last payable amount as text, set by GetRebateMoney, txtRebate_TextChanged and walk-in
        /// checkout.
        /// </summary>
        string fact = "0";
        /// <summary>
        /// 计算折扣
        /// </summary>
        private void txtRebate_TextChanged(object sender, EventArgs e)
        {
            // Empty text or a value above 100 is reset to "100", which raises this handler again.
            // Otherwise nudFact becomes rebate% of lblTtoal rounded to one decimal, for example 80
            // on 250 gives 200.0, and lblShould, fact and the cash box copy it.
            if (this.txtRebate.Text.Trim() == "")
            {
                this.txtRebate.Text = "100";
                this.txtRebate.SelectAll();
            }
            if (Convert.ToInt32(this.txtRebate.Text.Trim()) > 100)
            {
                this.txtRebate.Text = "100";
            }
            else
            {
                this.nudFact.Text = decimal.Round((decimal.Parse(txtRebate.Text.Trim()) / 100) * decimal.Parse(lblTtoal.Text.Trim()), 1).ToString();
                this.lblShould.Text = nudFact.Text.Trim();
                fact = nudFact.Text.Trim();
                txtFactCash.Text = nudFact.Text;
            }
        }
        private void txtSkTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets the phone box accept whole-number keys only, through dqlib.
            dqlib.txt_KeyPressInt(sender, e);
        }

        private void txtcardnum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up the typed number without reading the card reader, so CardType and
            // CardModal keep whatever the last GetKaHaoData call left.
            if (e.KeyCode == Keys.Enter)
            {
                if (!this.rbtnVip.Checked)
                {
                    string kaihao = this.txtcardnum.Text.Trim();
                    if (!string.IsNullOrEmpty(kaihao))
                    {
                        this.rbtnVip.Checked = true;
                        this.txtcardnum.Text = kaihao;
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
            // Enter moves from name to mobile and then to the query button.
            if (e.KeyCode == Keys.Enter)
            {
                this.txtvipmobile.Focus();
            }
        }

        private void txtvipmobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnquery.Focus();
            }
        }

        private void dgvSaleInfo_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 实付金额计算找零
        /// </summary>
        private void txtFactCash_TextChanged(object sender, EventArgs e)
        {
            // Empty cash becomes "0". Change is shown only when cash exceeds the payable amount:
            // 100 against 86.5 shows "13.5 元".
            if (this.txtFactCash.Text.Trim() == "")
            {
                this.txtFactCash.Text = "0";
            }
            if (this.txtFactCash.Text.Trim() == "0")
            {
                this.lblZL.Visible = false;
            }
            if (decimal.Parse(txtFactCash.Text.Trim()) - decimal.Parse(nudFact.Text) > 0)
            {
                this.lblZL.Visible = true;
                this.lblZL.Text = (decimal.Parse(txtFactCash.Text.Trim()) - decimal.Parse(nudFact.Text.Trim())).ToString() + " 元";
            }
            else
            {
                this.lblZL.Visible = false;
            }
        }
        /// <summary>
        /// 查看消费记录
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the consumption history of a member found by card number. Without a card
            // number it searches by mobile when the mobile is filled or the name is empty, and
            // otherwise by name.
            if (!this.rbtnVip.Checked)
            {
                MessageBox.Show("请先选择会员消费!");
            }
            else
            {
                if (this.txtcardnum.Text.Trim() == "" && this.txtvipmobile.Text.Trim() == "" && this.txtvipname.Text.Trim() == "")
                {
                    dqlib.ShowExclamation("请输入要查看的客户信息！");
                    this.txtcardnum.Focus();
                }
                else
                {
                    string vipcode = "";
                    DataSet DSvip = new DataSet();
                    if (this.txtcardnum.Text.Trim() != "")
                    {
                        DSvip = dalvip.GetList("CardNum ='" + SqlText(this.txtcardnum.Text.Trim()) + "'");
                    }
                    else if (this.txtvipmobile.Text.Trim() != "" || this.txtvipname.Text.Trim() == "")
                    {
                        DSvip = dalvip.GetList(" (VipName like '%%' and VipMobile ='" + SqlText(this.txtvipmobile.Text.Trim()) + "')");//会员名称非必填
                    }
                    else if (this.txtvipmobile.Text.Trim() == "" || this.txtvipname.Text.Trim() != "")
                    {
                        DSvip = dalvip.GetList("(VipName ='" + SqlText(this.txtvipname.Text.Trim()) + "' and VipMobile like '%%')");//会员电话可以不同
                    }
                    if (DSvip.Tables[0].Rows.Count > 0)
                    {
                        vipcode = DSvip.Tables[0].Rows[0]["VipCode"].ToString();
                        Frm_RmdDetail Fr = new Frm_RmdDetail(vipcode.Trim(), "顾客消费", DSvip.Tables[0].Rows[0]["CardNum"].ToString().Trim(), "");
                        Fr.ShowDialog();
                    }
                    else
                    {
                        dqlib.ShowExclamation("不存在此顾客的消费信息！");
                    }
                }
            }
        }

        /// <summary>
        /// 关闭时先要判断是否有已添加的数据，有的话要先删除
        /// </summary>
        private void Frm_CustExpense_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with rows in the grid asks first. Yes deletes every detail of the sale
            // number, and No cancels the close.
            if (dgvSaleInfo.Rows.Count > 0)
            {
                if (MessageBox.Show("您有未结账的单据，将会被删除 是否要退出？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (this.dalsdetail.DeleteByNum(this.txtNum.Text.Trim()))
                    {
                        BindDgv();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 清除其他
        /// </summary>
        private void clearOtherInfo(string strSaleNum)
        {
            //根据销售单号删除消费记录并退还库存
            if (dgvSaleInfo.Rows.Count > 0)
            {
                // The grid still holds the DataTable loaded before the delete, so the loop can
                // read each row's code, supplier and quantity.
                if (dalsdetail.DeleteByNum(strSaleNum))
                {
                    for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
                    {
                        if (dgvSaleInfo.Rows[i].Cells["ItemsNote"].Value.ToString().Trim() == "商品销售")
                        {
                            // Goods rows pass their quantity to UpdateStockamount, which subtracts
                            // it from stock.
                            UpdateStockamount(dgvSaleInfo.Rows[i].Cells["ItemsCode"].Value.ToString().Trim(), dgvSaleInfo.Rows[i].Cells["SuppName"].Value.ToString().Trim(), dgvSaleInfo.Rows[i].Cells["SaleAmount"].Value.ToString().Trim(), 1);
                        }
                    }
                }
            }
        }

        private void txtSgNum_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSgNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets the manual number accept whole-number keys only.
            dqlib.txt_KeyPressInt(sender, e);
        }

        private void nudFact_ValueChanged(object sender, EventArgs e)
        {
            // Cash follows the payable amount. The projected card balance for the SMS is the
            // balance plus payment for points cards, the balance minus row count for times cards,
            // and otherwise the balance minus payment floored at 0. For example, 300 minus 120
            // gives 180, while 300 minus 350 gives 0.
            this.txtFactCash.Text = nudFact.Value.ToString();
            decimal Tempyue = -1;
            if (decimal.TryParse(lblcomm.Text, out Tempyue))
            {
                if (GetCardType == "积分卡")
                {
                    Tempyue = Tempyue + nudFact.Value;
                }
                else if (GetCardType == "计次卡")
                {
                    Tempyue = Tempyue - dgvSaleInfo.Rows.Count;
                }
                else
                {
                    Tempyue = Tempyue - nudFact.Value;

                    if (Tempyue <= 0)
                    {
                        Tempyue = 0;
                    }
                }

                YuENeiRong = YuENeiRong.Replace(yue, Tempyue.ToString());
                yue = Tempyue.ToString();

                if (GetCardType.Trim() == "积分卡")
                {

                }
                else { }
            }
        }

        private void dgvSaleInfo_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Saves the quantity before editing. CellEndEdit and ZhiDing4TiCheng restore it when a
            // package-card quantity is invalid.
            if (e.ColumnIndex == 2)
            {
                lblItemSyTimes.Text = dgvSaleInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }

        }

        private void tvServe_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.ExpandAll();
        }
        #endregion

        /// <summary>
        /// Suspends the current bill through FrmGuaDanRemark, passing the sale number, manual
        /// number and, for a recalled order, its old remark. On OK the form is reset and the
        /// pending remark forgotten.
        /// </summary>
        private void btnGuaDan_Click(object sender, EventArgs e)
        {
            if (this.dgvSaleInfo.Rows.Count == 0)
            {
               MessageBox.Show("请先添加消费项目！");
                return;
            }
            else
            {

                FrmGuaDanRemark frm = new FrmGuaDanRemark();
                frm.CurrentSaleNum = txtNum.Text.Trim();
                if (!string.IsNullOrEmpty(OldGuadianhao))
                {
                    frm.Olddanhao = OldGuadianhao;
                }
               frm.SgNum = txtSgNum.Text.Trim();


                DialogResult resut = frm.ShowDialog();
                if (resut == DialogResult.OK)
                {
                    GetInfo();
                    OldGuadianhao = "";//清空挂单

                    if (dalsdetail.DeleteByNum(txtNum.Text.Trim()))
                    {
                        BindDgv();
                    }
                }
            }
        }

        /// <summary>
        /// Remark of the order recalled by button2_Click. It is passed to FrmGuaDanRemark and
        /// cleared after checkout or after suspending again.
        /// </summary>
        public string OldGuadianhao { get; set; }
        private void button2_Click(object sender, EventArgs e)
        {
            // Recalls a suspended order. IsXiaodan stays true until the end, so BindVipInfo adds
            // no automatic row and GetInfo keeps the mode.
            IsXiaodan = true;
            FrmXiaoDan fm = new FrmXiaoDan();
            DialogResult result = fm.ShowDialog();
            if (result == DialogResult.OK)
            {
                GuadanDetail dal = new GuadanDetail();
                DataTable dt = dal.GetList("Remark='" + SqlText(fm.Remark) + "'").Tables[0];
                List<MRMFMDL.GuadanDetail> ListModal = new List<MRMFMDL.GuadanDetail>();
                OldGuadianhao = fm.Remark;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int id = int.Parse(dt.Rows[i]["ID"].ToString());
                    MRMFMDL.GuadanDetail modal = dal.GetModel(id);
                    ListModal.Add(modal);
                    sb.Append(id + ",");
                }
                string ids = sb.ToString().TrimEnd(',');
                // The suspended rows are deleted first and then re-added as SaleDetail rows under
                // the current sale number, each with a new detail number and an empty SgNum.
                bool isok = dal.DeleteList(ids);
                if (isok)
                {
                    for (int i = 0; i < ListModal.Count; i++)
                    {
                        MRMFMDL.GuadanDetail modal = ListModal[i];
                        MRMFMDL.SaleDetail derail = new MRMFMDL.SaleDetail()
                        {
                              AppointName=modal.AppointName,
                              AppointPerson=modal.AppointPerson,
                              CardNum=modal.CardNum,
                              ClientName=modal.ClientName,
                              ClientTel=modal.ClientTel,
                              DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim(),
                              ItemsCode=modal.ItemsCode,
                              ItemsName=modal.ItemsName,
                              ItemsNote=modal.ItemsNote,
                              ItemsRebate=modal.ItemsRebate,
                              SaleAmount=modal.SaleAmount,
                              SaleMoney=modal.SaleMoney,
                              SaleNum=txtNum.Text.Trim(),
                              SalePrice=modal.SalePrice,
                              SfDeduct=modal.SfDeduct,
                              ShouldMoney=modal.ShouldMoney,
                              SuppName=modal.SuppName,
                              TotalDeduct=modal.TotalDeduct,
                              VipCode=modal.VipCode,
                              ZlDeduct=modal.ZlDeduct,
                              ZlSer=modal.ZlSer,
                              ZlSerName=modal.zlSerName,
                              //新的消单不记录数单号
                              SgNum=""

                        };
                        dalsdetail.Add(derail);
                    }
                    // The first row's CardNum decides the mode: "散客" means walk-in, and anything
                    // else reloads that member card.
                    if (ListModal[0].CardNum != "散客")
                    {
                        this.rbtnVip.Checked = true;
                    }
                    else
                    {
                        this.rdbSk.Checked = true;
                    }
                    GetInfo();//清除
                    if (rbtnVip.Checked)
                    {
                        txtcardnum.Text = ListModal[0].CardNum;
                        btnNumQury_Click(null, null);
                    }
                    else
                    {
                        this.txtSkName.Text = ListModal[0].ClientName;
                        this.txtSkTel.Text = ListModal[0].ClientTel;
                    }

                    this.txtSgNum.Text = ListModal[0].SgNum;

                    // BindDgv selects rows by mdlsdetail.SaleNum, so it is pointed at the current
                    // sale number first.
                    mdlsdetail.SaleNum = txtNum.Text.Trim();
                    BindDgv();
                }
                else
                {
                    MessageBox.Show("操作失败！");
                }
            }
            IsXiaodan = false;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Free-text member search. The networked edition asks the remote service, and the
            // local one calls GetModals4Mohusel with upper-cased text. A single match is looked up
            // at once, and several open Frmxuanzevip to pick one.
            string ziduan = txtTiaojian.Text.Trim();
            if (string.IsNullOrEmpty(ziduan))
            {
                MessageBox.Show("请输入查询条件！");
                return;
            }
            if (Comment.IsWangluoban)
            {
                rbtnVip.Checked = true;
                List<MRMFMDL.VipInfo> Infos = wanghelper.Selkahao(ziduan);
                if (Infos == null || Infos.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                    return;
                }
                if (Infos.Count == 1)
                {
                    txtcardnum.Text = Infos[0].CardNum.ToString();
                    btnNumQury_Click(sender, e);
                    return;
                }
                Frmxuanzevip fm = new Frmxuanzevip();
                fm.Infos = Infos;
                DialogResult result = fm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    txtcardnum.Text = fm.kahao;
                    btnNumQury_Click(sender, e);
                }
            }
            else
            {
                MRMFDAL.VipInfo dal = new VipInfo();
                List<MRMFMDL.VipInfo> vipInfos = dal.GetModals4Mohusel(ziduan.ToUpper());
                if (vipInfos == null || vipInfos.Count == 0)
                {
                    MessageBox.Show("没有该会员信息！");
                    return;
                }
                else if (vipInfos.Count == 1)
                {
                    txtcardnum.Text = vipInfos[0].CardNum.ToString();
                    rbtnVip.Checked = true;
                    btnNumQury_Click(sender, e);
                    return;
                }
                else
                {
                    Frmxuanzevip fm = new Frmxuanzevip();
                    fm.Infos = vipInfos;
                    DialogResult result = fm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        txtcardnum.Text = fm.kahao;
                        rbtnVip.Checked = true;
                        btnNumQury_Click(sender, e);
                    }
                }
            }

        }

        private void txtTiaojian_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Enter exactly, so Enter with a modifier key does nothing.
            if (e.KeyData == Keys.Enter)
            {
                button3_Click(sender, null);
            }
        }

        /// <summary>
        /// The recall button is enabled only while the grid is empty, so a suspended order is never
        /// loaded on top of existing rows.
        /// </summary>
        private void dgvSaleInfo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (this.dgvSaleInfo.Rows.Count > 0)
            {
                button2.Enabled = false;
            }
            else
            {
                button2.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule after rows are removed.
        /// </summary>
        private void dgvSaleInfo_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (this.dgvSaleInfo.Rows.Count > 0)
            {
                button2.Enabled = false;
            }
            else
            {
                button2.Enabled = true;
            }
        }
    }
}
