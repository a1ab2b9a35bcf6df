/*
 * Runs the checkout form for walk-in ("散客") and member card sales. Loading fills the member
 * picker, picks the member-or-walk-in mode and sets up the sale and manual numbers. Switching
 * modes resets the totals and clears the member fields. Reading a card number (typed, picked, or
 * read from an RF card by GetKaHaoData) loads the member and then rebuilds the receipt text in
 * ThreadRool. ThreadRool fills that text by swapping the token each template string currently
 * holds, so the token fields and the templates must change together.
 */
using SeldeNiaPro.ReportFile;
using MRMFDB;
using MRMFMDL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SeldeNiaPro.ReportFile.DsRechargeTableAdapters;
using System.Configuration;
using BLL;
using Maticsoft.DAL;
using Maticsoft.Model;
using MRMFDAL;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpenseFirst : Form
    {
        private DataRow dsTempTaoCanItem;
        protected internal Button button3;
        TextBox txtTiaojian;
        public TextBox txtvipmobile1;
        Button btnExist;
        Label label14;
        Button btnquery;
        Button button4;
        Label lblcurrtime;
        private Button button8;
        private Label lblSex;
        private Button btnNumQury;
        public TextBox txtcardnum;
        private Label label3;
        private Label lblChaxunkahao;
        private Panel pnlSk;
        private Button button11;
        private SplitContainer splitContainer1;
        private Button button10;
        private Panel panel1;
        private Label label5;
        private Label label10;
        public TextBox txtNum;
        private Label label4;
        private Panel panel2;
        internal DataGridView dgvSaleInfo;
        private DataGridViewLinkColumn Column5;
        private DataGridViewTextBoxColumn ItemsName;
        private DataGridViewTextBoxColumn SaleAmount;
        private DataGridViewTextBoxColumn SalePrice;
        private DataGridViewTextBoxColumn SaleMoney;
        private DataGridViewTextBoxColumn itemRebate;
        private DataGridViewTextBoxColumn ShouldMoney;
        private DataGridViewTextBoxColumn ServePerson;
        private DataGridViewTextBoxColumn ZLSerName;
        private DataGridViewTextBoxColumn XzName;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn GoodsBuyNum;
        private DataGridViewTextBoxColumn ItemsNote;
        private DataGridViewTextBoxColumn ItemsCode;
        private DataGridViewTextBoxColumn SuppName;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Panel panel3;
        private Button button2;
        private TextBox richTextBox2;
        protected internal TextBox txtFactCash;
        private Label label8;
        public TextBox txtdanjubeizhu;
        private Label label20;
        public Label lblTtoal;
        private Label label23;
        private Panel panel6;
        public TextBox txtRebate;
        private Label label21;
        private Label label22;
        private Label lblZL;
        public Label lblShould;
        private Label label24;
        private GroupBox groupBox3;
        private RichTextBox richTextBox1;
        private CheckBox checkBox1;
        private Button btnGuaDan;
        public Label lblCount;
        private Label label19;
        private Label label17;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private TreeView tvServe;
        private TextBox txtServe;
        private Panel panel4;
        private Label lblServer;
        private Label lblSyTimes;
        private Label label9;
        private TabPage tabPage1;
        private Label label13;
        private Label lblShangpin;
        private TreeView tvGoods;
        private TextBox txtGoods;
        private System.Windows.Forms.Timer timer1;
        private ErrorProvider errorProvider1;
        private DsRechargeTableAdapter dsRechargeTableAdapter1;
        private ToolTip toolTip1;
        Panel pnlVipspend;
        private ComboBox cbb_ClientClass;
        private ComboBox cbb_Sex;
        private Button btnCardSerch;
        private SeldeNiaPro.UsersControls.ComBoxVip comBoxVip1;
        protected internal Button button1;
        private Button button6;
        private Button button5;
        public TextBox txtZhuanS;
        private Label label27;
        public TextBox txtSkTel;
        private Label label15;
        public TextBox txtvipmobile;
        public TextBox txtSkName;
        private Label label25;
        private Label label26;
        private Label label11;
        private Label label16;
        private Label label28;
        private Label label6;
        private Button button7;
        public TextBox txtvipname;
        private Label label18;
        public TextBox lblcomm;
        public TextBox lblcardname;
        private TextBox lblLast;
        private Button button9;
        private Label label7;
        private Label lblBian;
        private Label label2;
        private Label label1;
        public TextBox txtSgNum;
        private Button button12;
        private RadioButton rbtnVip;
        private RadioButton rdbSk;
        private PictureBox pic_Client;
        private Button btnReturn;
        public NumericUpDown nudFact;
        private Button btnAccount;
        private Panel pnlSKspend;
        private Button button13;
        private Label label32;
        private ComboBox cbb_ClientClass_SK;
        private ComboBox cbb_Sex_SK;
        private Label label30;
        private Label label29;
        private Label label31;
        public TextBox txtSgNumTwo;
        private GroupBox groupBox1;
        private TabPage tabPage2;
        private Panel panel5;
        private Label lblItems;
        protected internal TreeView tvTC;
        private Label label12;
        private Label lblItemSyTimes;

        /// <summary>
        /// Serial-port entry points from the native API_COM.DLL: com_init opens a port at a baud
        /// rate, com_rest resets it and com_send writes a buffer of the given length.
        /// </summary>
        [DllImport("API_COM.DLL", EntryPoint = "com_init")]
        public static extern bool com_init(short port, int baud);

        [DllImport("API_COM.DLL", EntryPoint = "com_rest")]
        public static extern bool com_rest();

        [DllImport("API_COM.DLL", EntryPoint = "com_send")]
        public static extern bool com_send(string buf, int leng);

        /// <summary>
        /// 记录旧挂单ID，用于删除
        /// </summary>
        public string OldGuadianhao { get; set; }

        /// <summary>
        /// Data-access and model objects made once per form and reused by every handler; no code in
        /// this form replaces them.
        /// </summary>
        ComLib dqlib = new ComLib();
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        MRMFDAL.ServeInfo dalserve = new MRMFDAL.ServeInfo();
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        MRMFDAL.ServeSort dalssort = new MRMFDAL.ServeSort();
        MRMFDAL.GoodsSort dalgsort = new MRMFDAL.GoodsSort();
        MRMFDAL.SaleDetail dalsdetail = new MRMFDAL.SaleDetail();
        MRMFDAL.SaleMain dalsmain = new MRMFDAL.SaleMain();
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
        public DuanXinYangBei dalyangbei = new DuanXinYangBei();

        public StringBuilder sb = new StringBuilder();
        public GongGongData dataDuanXin = new GongGongData();

        #region 会员卡数据

        public string GetCardType = "";
        public string GetPwd = "";
        public string GetEmpname = "";
        public string getvipname = "";
        public string getviptel = "";
        public string SerInfo = "";
        public string WaiDianKaDaiMa = "";
        #endregion
        private string strTmpCardNum = string.Empty;
        private string strTmpSaleNum = string.Empty;

        #region 声明字符串变量

        /// <summary>
        /// Each of these holds the token currently inside its template string (for example
        /// KaHaoNeiRong starts with "kahao"). ThreadRool finds that token, replaces it with the new
        /// value and stores the new value here, so the next refresh replaces the previous value
        /// rather than the original token.
        /// </summary>
        private string name = "姓名";
        private string kahao = "kahao";
        private string yue = "yue";
        private string zengkuai = "0";
        private string kamingNeiRong = "卡名";
        private string xiaofei = "xiaofei";
        private string nameNeiRong = string.Empty;
        private string KaHaoNeiRong = string.Empty;
        private string YuENeiRong = string.Empty;
        private string ZengKuaiNeiRong = string.Empty;
        private string KaMingNeiRong = string.Empty;
        private string dongtai = "当前卡内余额 ";

        #endregion

        #region 声明字符串变量
        public bool Titlt = true;

        int decimal_Point_Astrict = 2;
        public bool CheckState = false;
        string CardType = "磁条卡";
        string kaType = string.Empty;

        /// <summary>
        /// Rebate rates start at 100, the same value QieHuanInit writes into txtRebate when the
        /// mode changes.
        /// </summary>
        decimal GoodsRebate = 100m;
        decimal ServeRebate = 100m;
        decimal DingJiaRebate = 100m;
        decimal MeiRongRebate = 100m;
        decimal TangRanRebate = 100m;
        decimal QitaRebate = 100m;

        Wangluohelper wanghelper = new Wangluohelper();

        public string rmk = "";
        public string getwdm = "";
        private bool IsXiaodan = false;
        /// <summary>
        /// Defaults to walk-in mode; rbtnSk_CheckedChanged sets getcardnum and GetCardType back to
        /// "散客" and Spell back to "SK" each time that mode is entered.
        /// </summary>
        public string getcardnum = "散客";
        public string Spell = "SK";
        public string kaming = string.Empty;
        private string GetID = "";
        private decimal total = 0m;
        private decimal should = 0m;
        private decimal nums = 0m;
        private string fact = "0";
        private string GetSg = "";
        private Dictionary<int, SaveTipData> SaveTipDataDic = new Dictionary<int, SaveTipData>();
        /// <summary>
        /// Filled by GetKaHaoData through btnNumQury_Click, which passes this field as the out
        /// argument, so it holds the last card read.
        /// </summary>
        private ShePinCardModal CardModal = new ShePinCardModal();
        public List<string> lstyxid = new List<string>();
        private List<string> fwdy = new List<string>();
        private IContainer components = null;

        #endregion

        #region 定义局部变量


        /// <summary>
        /// Each template embeds the current value of its token field. With kahao = "kahao",
        /// KaHaoNeiRong starts as "您尾号为 kahao的卡,", so ThreadRool can later replace "kahao" with a
        /// real card number.
        /// </summary>
        public Frm_CustExpenseFirst()
        {
            InitializeComponent();
            nameNeiRong = "";
            KaHaoNeiRong = "您尾号为 " + kahao + "的卡,";
            KaMingNeiRong = "已成功消费" + xiaofei + "元，";
            YuENeiRong = "，当前卡内余额 " + yue + "元";
        }

        #endregion

        #region  窗体加载

        //载入方法
        private void Frm_custExpense_Load(object sender, EventArgs e)
        {
            // Sex defaults to the first entry and client class to the second. The walk-in name and
            // phone stay read-only until walk-in mode is chosen.
            cbb_Sex.SelectedIndex = 0;
            cbb_ClientClass.SelectedIndex = 1;
            // 
            // 散客姓名
            // 
            this.txtSkName.Text = "";
            this.txtSkName.ReadOnly = true;
            // 
            // 散客电话
            // 
            this.txtSkTel.Text = "";
            this.txtSkTel.ReadOnly = true;


            lstyxid = new List<string>();
            // A fixed splitter at 1024 pixels keeps the left panel width from being dragged.
            splitContainer1.SplitterDistance = 1024;
            splitContainer1.IsSplitterFixed = true;
            lblSex.Text = "";
            // Shows the receipt text built from the templates while they still contain their
            // tokens, before any card is read.
            richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong + YuENeiRong;
            groupBox3.Visible = false;
            timer1.Enabled = true;

            // IntialInfo1 runs on a background thread, so that thread does not keep the process
            // alive after the form closes.
            Thread n = new Thread(IntialInfo1);
            n.IsBackground = true;
            n.Start();

            // Gets the next sale number and manual number before the member list loads.
            GetSaleNum();
            #region   读取会员数据并给会员选择控件提供数据源
            DataTable dt = new DataTable();
            // The network build lists only cards of this shop code, with single quotes doubled to
            // keep the filter valid. The local build lists every card not marked "退卡".
            if (Comment.IsWangluoban)
            {
                string search = " Dianma ='" + Comment.DianDiama.Replace("'", "''") + "' and IsLoss<>'退卡'";
                dt = wanghelper.GetVipInfo(search).Tables[0];

            }
            else
            {
                dt = new MRMFDAL.VipInfo().GetList("IsLoss<>'退卡'").Tables[0];
            }
            comBoxVip1.DataSoure = dt;
            comBoxVip1.YanZMM = true;
            // Picking a member in the combo raises GetCard, which ComBoxGetVip handles as a
            // card-number lookup.
            comBoxVip1.GetCard += new SeldeNiaPro.UsersControls.ComBoxVip.GetCardNum(ComBoxGetVip);
            comBoxVip1.MaxSize = new Size(382, 125);
            #endregion

            GetCardType = "散客";
            this.dgvSaleInfo.DataSource = null;

            // 设置输入法
            dqlib.SetIme(this);

            // The static XiaoFeiState caches the checkbox across form openings. Only the first
            // opening reads the "消费" app setting, where "0" or empty means unchecked; later
            // openings reuse the cached value.
            if (GongGongData.XiaoFeiState == null)
            {
                string SZhi = ConfigurationManager.AppSettings["消费"].ToString();

                if (SZhi == "0" || SZhi == "")
                {
                    this.checkBox1.Checked = false;
                }
                else
                {
                    this.checkBox1.Checked = true;
                }

                GongGongData.XiaoFeiState = this.checkBox1.Checked;
            }
            else
            {
                this.checkBox1.Checked = (bool)GongGongData.XiaoFeiState;
            }
            #region 新增默认选择是否储值卡结帐标签
            // LoadDefault runs after the member list is bound, because the mode it picks may act
            // on the member picker.
            LoadDefault();
            #endregion
            this.button4.Visible = false;
            // The button that opens Frm_CreateCard is shown only when Comment.TiCheng is 2.
            if (Comment.TiCheng == 2)
            {
                this.button4.Visible = true;
            }
            this.btnReturn.Visible = false;


        }

        /// <summary>
        /// Rebuilds the receipt text from the current card, name and totals. For a count card
        /// ("计次卡"), the amount used is lblCount when it is larger than the grid row count,
        /// otherwise the row count. With lblCount 3 and 2 rows, yuE is 3, and a balance of 10
        /// leaves 7. For any other card, the remainder is the balance minus the amount due, never
        /// below zero. The package card ("套餐卡") text leaves out the balance sentence. Any error in
        /// the count-card branch is swallowed and leaves the previous text parts unchanged.
        /// </summary>
        private void ThreadRool(object sender, EventArgs e)
        {
            #region 刷新为当前会员
            // The constructor sets nameNeiRong to an empty string, so this replace finds no token
            // until nameNeiRong is given text containing the current name.
            if (txtvipname.Text.Length > 0)
            {
                nameNeiRong = nameNeiRong.Replace(name, txtvipname.Text);
                name = txtvipname.Text;
            }
            if (lblcardname.Text != "")
            {
                KaMingNeiRong = KaMingNeiRong.Replace(kamingNeiRong, lblcardname.Text);

                kamingNeiRong = lblcardname.Text;
            }
            if (txtcardnum.Text.Length > 0)
            {
                KaHaoNeiRong = KaHaoNeiRong.Replace(kahao, txtcardnum.Text);
                kahao = txtcardnum.Text;
            }
            int s = 0;
            // Runs only when the balance field holds a number of at least zero. A non-numeric
            // balance makes double.Parse throw, and nothing here catches it.
            if (!string.IsNullOrEmpty(lblcomm.Text) && double.Parse(lblcomm.Text) > -1)
            {
                if (GetCardType == "计次卡")
                {
                    int yuE = 0;
                    try
                    {
                        // Takes the larger of lblCount and the number of sale rows. With lblCount
                        // 3 and 5 rows, the difference is negative, so yuE is 5.
                        yuE = (int.Parse(lblCount.Text) - dgvSaleInfo.Rows.Count) > 0 ? int.Parse(lblCount.Text) : dgvSaleInfo.Rows.Count;
                        if (dgvSaleInfo.Rows.Count == 0)
                        {
                            yuE = Convert.ToInt32(dgvSaleInfo.Rows[0].Cells[2].Value);
                        }
                        s = int.Parse(lblcomm.Text) - yuE;
                        YuENeiRong = YuENeiRong.Replace(yue, s.ToString());
                        yue = s.ToString();
                        KaMingNeiRong = KaMingNeiRong.Replace(xiaofei, yuE.ToString());
                        xiaofei = yuE.ToString();
                    }
                    catch { }
                }
                else
                {
                    // Balance minus amount due, clamped at zero: a balance of 150 with 200 due
                    // gives 0, not -50.
                    decimal s1 = Convert.ToDecimal(ChangeDataToD(lblcomm.Text)) - Convert.ToDecimal(lblShould.Text);
                    if (s1 < 0)
                    {
                        s1 = 0;
                    }
                    YuENeiRong = YuENeiRong.Replace(yue, s1.ToString());
                    yue = s1.ToString();
                    // The amount spent shown is the gross total (lblTtoal), while the remaining
                    // balance above uses the amount due.
                    KaMingNeiRong = KaMingNeiRong.Replace(xiaofei, lblTtoal.Text.ToString());
                    xiaofei = lblTtoal.Text.ToString();
                }
            }
            if (GetCardType.ToString() == "套餐卡")
            {
                richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
            }
            else
            {
                richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong + YuENeiRong;
            }
            #endregion
        }

        /// <summary>
        /// Converts balance text that may be in exponent form: "1.5E2" is parsed with
        /// NumberStyles.Float to 150. Text without "E" goes through Convert.ToDecimal. The starting
        /// value is zero at scale 2 (0.00) and is always replaced before it is returned.
        /// </summary>
        private decimal ChangeDataToD(string strData)
        {

            decimal r = new decimal(0, 0, 0, false, 2);
            if (strData.Contains("E"))
            {
                r = decimal.Parse(strData, System.Globalization.NumberStyles.Float);
            }
            else
            {
                return Convert.ToDecimal(strData);
            }
            return r;
        }
        /// <summary>
        /// Handler for the member picker. The picked card number is put in txtcardnum and queried
        /// as if typed. The check that follows looks for a card with the same number plus "_1" that
        /// is not marked "退卡", and shows button7 only if one exists. It uses kahao, which
        /// ThreadRool has just set to the queried card number.
        /// </summary>
        private object ComBoxGetVip(object sender, EventArgs e)
        {
            string search = sender as string;
            if (search != null)
            {
                txtcardnum.Text = search;

                btnNumQury_Click(null, null);
                DataSet ds = dalvip.GetList("CardNum = '" + kahao.Replace("'", "''") + "_1' and isLoss<>'退卡'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    button7.Visible = true;
                }
                else
                {
                    button7.Visible = false;
                }
            }
            return null;
        }


        #endregion

        #region  结账默认选择

        /// <summary>
        /// 结账选择
        /// </summary>
        private void LoadDefault()
        {
            // When JiezhangDefault is 1, TrackLastValue picks which handler runs. Otherwise the
            // Isvip setting decides. In both cases button10_Click runs for the first choice and
            // button11_Click for the other.
            if (Properties.Settings.Default.JiezhangDefault == 1)
            {
                if (Properties.Settings.Default.TrackLastValue == 1)
                {
                    button10_Click(null, null);
                }
                else
                {
                    button11_Click(null, null);
                }
            }
            else
            {
                if (Properties.Settings.Default.Isvip)
                {
                    button10_Click(null, null);
                }
                else
                {
                    button11_Click(null, null);
                }
            }
        }

        #endregion
        //语音读取
        private void LoadYuYin(object sta)
        {
            // Only the first row of the basic settings table is used; its Remark1 text is spoken.
            MRMFDAL.JiBenDataSet xitdal = new MRMFDAL.JiBenDataSet();
            DataTable xitdt = xitdal.GetList("").Tables[0];
            if (xitdt != null && xitdt.Rows.Count > 0)
            {
                // A database null arrives as DBNull rather than null. Its ToString is empty, so
                // the next check is what returns in that case.
                if (xitdt.Rows[0]["Remark1"] == null)
                {
                    return;
                }
                if (string.IsNullOrEmpty(xitdt.Rows[0]["Remark1"].ToString()))
                {
                    return;
                }
                string vioceStr = xitdt.Rows[0]["Remark1"].ToString();

                try
                {
                    SpeechLib.SpVoice voice;
                    voice = new SpeechLib.SpVoice();
                    // Speaks synchronously at rate -2, slower than the default 0. Any speech error
                    // is ignored, so a missing voice engine only skips the announcement.
                    voice.Rate = -2; //语速
                    voice.Speak(vioceStr, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Builds suggest-mode autocomplete for the member name box from every non-blank name not
        /// marked "退卡". With no matching rows, the box keeps whatever autocomplete settings it had.
        /// </summary>
        private void AutoCompleteTxt()
        {
            AutoCompleteStringCollection AutoC = new AutoCompleteStringCollection();
            DataSet ds = dalvip.GetList("VipName<>''  and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    AutoC.Add(dr["VipName"].ToString());
                }
                txtvipname.AutoCompleteCustomSource = AutoC;
                txtvipname.AutoCompleteSource = AutoCompleteSource.CustomSource;
                txtvipname.AutoCompleteMode = AutoCompleteMode.Suggest;
            }
        }

        #region 获取和生成订单编号函数

        /// <summary>
        /// A non-empty txtSgNumTwo wins as the manual number. Otherwise the next sale number comes
        /// from GetMaxNum with "XS", and the manual number is the latest non-empty SGNum plus one
        /// with its width kept: "0099" becomes "0100", and "999" becomes "1000". With no earlier
        /// SGNum the field is left empty. A non-numeric SGNum makes Convert.ToInt64 throw.
        /// </summary>
        public void GetSaleNum()
        {
            if (txtSgNumTwo.Text == "" || txtSgNumTwo.Text == null)
            {
                txtNum.Text = DbHelperOleDb.GetMaxNum("SaleNum", "SaleMain", "XS").ToString().Trim();
                string sgnum = "";
                // Rows come newest first by ID, so row 0 is the most recently saved manual number.
                DataSet ds1 = dalsmain.GetList("SGNum<>'' order by ID desc");
                if (ds1.Tables[0].Rows.Count == 0)
                {
                    txtSgNum.Text = "";
                }
                else
                {
                    sgnum = ds1.Tables[0].Rows[0]["SGNum"].ToString().Trim();
                    long nn = Convert.ToInt64(sgnum) + 1;
                    // PadLeft is needed only when the increment is shorter than the stored text,
                    // which happens only when the stored value has leading zeros.
                    if (nn.ToString().Length >= sgnum.Length)
                    {
                        txtSgNum.Text = nn.ToString();
                    }
                    else
                    {
                        txtSgNum.Text = nn.ToString().PadLeft(sgnum.Length, '0');
                    }
                }
            }
            else
            {
                txtSgNum.Text = txtSgNumTwo.Text.Trim().ToString();
            }

        }

        #endregion

        #region 加载商品信息及项目信息

        /// <summary>
        /// Rebuilds both selection trees from the database on the calling thread, so it must run on
        /// the UI thread. Each category becomes a red top-level node tagged with its SortCode, with
        /// its goods or services as children. Only the first category of each tree is expanded.
        /// </summary>
        public void IntialInfo()
        {

            tabControl2.SelectedIndex = 0;
            tvGoods.Nodes.Clear();
            DataSet ds = dalgsort.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Tag = dr["SortCode"].ToString();
                    node.Text = dr["SortName"].ToString();
                    node.ForeColor = Color.Red;
                    BindGoods(node);
                    tvGoods.Nodes.Add(node);
                }
            }
            if (tvGoods.Nodes.Count > 0)
            {
                tvGoods.Nodes[0].ExpandAll();
            }

            //加载项目infomation
            tvServe.Nodes.Clear();
            DataSet ds1 = dalssort.GetList("");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Tag = dr["SortCode"].ToString();
                    node.Text = dr["SortName"].ToString();
                    node.ForeColor = Color.Red;
                    // Services are matched to a category by trimmed SortCode, with quotes doubled.
                    DataSet ds2 = dalserve.GetList("ServeSort='" + node.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr2 in ds2.Tables[0].Rows)
                        {
                            TreeNode node1 = new TreeNode();
                            node1.Tag = dr2["ServeCode"].ToString();
                            node1.Text = dr2["ServeName"].ToString();
                            node.Nodes.Add(node1);
                        }
                    }
                    tvServe.Nodes.Add(node);
                }
            }
            if (tvServe.Nodes.Count > 0)
            {
                tvServe.Nodes[0].ExpandAll();
            }


        }



        /// <summary>
        /// Adds the goods of one category under its node. Tag holds the goods code, Name holds the
        /// sale price as text and ToolTipText holds the stock amount, so code that reads a goods
        /// node takes its price from Name.
        /// </summary>
        private void BindGoods(TreeNode TN)
        {
            DataSet ds = dalgoods.GetList("SortCode='" + TN.Tag.ToString().Replace("'", "''") + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Tag = dr["GoodsCode"].ToString();
                    node.Text = dr["GoodsName"].ToString();
                    node.Name = dr["SalePrice"].ToString();
                    node.ToolTipText = dr["GoodsAmount"].ToString();
                    TN.Nodes.Add(node);
                }
            }
        }

        #endregion

        #region  获取库存提示信息

        /// <summary>
        /// Returns the text of the stock record for the goods code, or an empty string when there
        /// is no record or its text is empty.
        /// </summary>
        private string GetTiShi(string goodsCode)
        {
            MRMFDAL.StockInfo dal = new MRMFDAL.StockInfo();
            object obj = dal.GetModel(goodsCode);
            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
            {
                return obj.ToString();
            }
            return string.Empty;
        }

        #endregion

        #region  计算【散客卡】与【会员卡】 切换时，金额等数据重新计算

        /// <summary>
        /// Zeroes the count, total, amount due, paid amount and cash, and sets the rebate back to
        /// "100", so totals from the previous mode do not carry over.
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

        #endregion

        #region 切换散客消费

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so everything before the rdbSk.Checked
        /// test also runs when walk-in mode is being left. Entering the mode clears the member
        /// fields, reloads both trees and enables them, and keeps the current sale and card numbers
        /// in the temp fields before the grid is cleared.
        /// </summary>
        private void rbtnSk_CheckedChanged(object sender, EventArgs e)
        {
            lblLast.Text = "上次来店时间";
            Spell = "SK";
            QieHuanInit();
            pnlSk.Visible = true;
            nudFact.ReadOnly = false;
            txtFactCash.ReadOnly = false;
            txtRebate.ReadOnly = false;
            tabControl2.Enabled = true;
            getcardnum = GetCardType = "散客";
            txtSkName.Focus();
            txtSkName.SelectAll();
            IntialInfo();
            // Clears the member fields, including txtSgNumTwo, so the next GetSaleNum generates a
            // manual number instead of reusing a typed one.
            NewMethod();
            comBoxVip1.Enabled = false;
            txtSkName.ReadOnly = false;
            txtSkTel.ReadOnly = false;

            panel6.Visible = true;
            label17.Visible = true;
            lblCount.Visible = true;
            if (rdbSk.Checked)
            {
                tvTC.Visible = false;
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                strTmpSaleNum = txtNum.Text.Trim();
                clearOtherInfo(strTmpSaleNum);
                strTmpCardNum = txtcardnum.Text.Trim();
                dgvSaleInfo.DataSource = null;

                checkBox1.Visible = false;
                groupBox3.Visible = false;
                richTextBox2.Visible = false;
            }
        }

        /// <summary>
        /// Empties every member field and both manual-number boxes, and sets the balance to "0" so
        /// ThreadRool's numeric check still passes.
        /// </summary>
        private void NewMethod()
        {
            comBoxVip1.ClearTxt();
            txtcardnum.Text = "";
            lblcardname.Text = "";
            txtvipmobile.Text = "";
            txtvipname.Text = "";
            lblLast.Text = "上次来店时间";
            lblcomm.Text = "0";
            lblSex.Text = "";
            txtZhuanS.Text = "";
            txtSgNum.Text = "";
            txtSgNumTwo.Text = "";
        }

        #endregion

        #region 切换会员消费
        /// <summary>
        /// Like the walk-in handler, the part before the rbtnVip.Checked test runs on both
        /// transitions. In member mode the goods and service tabs are disabled, and the rebate and
        /// cash boxes are read-only while the paid amount stays editable.
        /// </summary>
        private void rbtnVip_CheckedChanged(object sender, EventArgs e)
        {
            QieHuanInit();
            tabControl2.Enabled = false;
            pnlVipspend.Visible = true;
            comBoxVip1.Enabled = true;
            txtSkName.ReadOnly = true;
            txtSkTel.ReadOnly = true;
            nudFact.ReadOnly = false;
            txtFactCash.ReadOnly = true;
            txtRebate.ReadOnly = true;

            comBoxVip1.Focus();
            // This clears txtcardnum, so a caller that checks this radio button with a card number
            // already typed must put the number back afterwards.
            NewMethod();
            richTextBox2.Visible = true;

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


        #endregion

        #region 会员办卡函数
        //会员办卡
        private void button4_Click(object sender, EventArgs e)
        {
            Frm_CreateCard Fccard = new Frm_CreateCard();

            Fccard.ShowDialog();
        }
        #endregion

        #region 获取射频IC卡数据

        /// <summary>
        /// Reads an RF card, opening and closing the reader around one read. When no card number
        /// comes back, CardType stays "磁条卡" and the method returns true so the typed number is
        /// used. For a card whose shop code matches this shop and which has a member record, a
        /// different balance on the card is recorded as an outside top-up or spend before returning
        /// true. A card from another shop is accepted only if its code appears in
        /// Comment.WaiDianDaiMa.
        /// </summary>
        private bool GetKaHaoData(out ShePinCardModal CardModal)
        {
            CardType = "磁条卡";

            DcCardfei ic = new DcCardfei();
            ic.InitIC();
            ic.ReadCard(out CardModal);
            ic.ExitIC();

            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                CardType = "射频卡";
                txtcardnum.Text = CardModal.CardNums;

                #region 减去卡内余额

                MRMFDAL.VipInfo VipDal = new MRMFDAL.VipInfo();
                MRMFMDL.VipInfo vipModal = VipDal.GetModel(txtcardnum.Text.Trim());
                if ((vipModal != null) && (CardModal.DianDaiMa == Comment.DianDiama))
                {
                    // The difference is written as an outside record. With 100 stored and 80 on
                    // the card, the amount is 20 with type "0" ("[外店消费]"). With 120 on the card,
                    // the amount is 20 with type "-1" ("[外店充值]").
                    if (vipModal.CardMoney != decimal.Parse(CardModal.CardMoney))
                    {
                        MRMFMDL.Shortcut shortcuModal = new MRMFMDL.Shortcut();
                        shortcuModal.HuiYuanName = vipModal.VipName;
                        shortcuModal.HuiYuanPhone = vipModal.VipMobile;
                        shortcuModal.KaHao = vipModal.CardNum;
                        try
                        {

                            shortcuModal.XiaoFeiHouYue = CardModal.CardMoney;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return false;
                        }


                        shortcuModal.XiaoFeiJine = Math.Abs(decimal.Parse(CardModal.CardMoney) - vipModal.CardMoney.Value).ToString();
                        shortcuModal.XiaoFeiQianYue = vipModal.CardMoney.ToString();
                        shortcuModal.XiaoFeiTime = DateTime.Now;
                        if (decimal.Parse(CardModal.CardMoney) - vipModal.CardMoney.Value > 0)
                        {
                            shortcuModal.XiaoFeiType = "-1";
                            shortcuModal.XiaoFeiXiangMu = "[外店充值]";
                        }
                        else
                        {
                            shortcuModal.XiaoFeiType = "0";
                            shortcuModal.XiaoFeiXiangMu = "[外店消费]";
                        }
                        shortcuModal.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                        shortcuModal.YuanGongID = Frm_MainForm.LoginID;
                        shortcuModal.YuanGongName = Frm_MainForm.LoginName;
                        MRMFDAL.Shortcut ShortcutDal = new MRMFDAL.Shortcut();
                        // Passes the card's own balance and number, so the record is tied to what
                        // the card holds.
                        ShortcutDal.HuiYuanXiaoFei(shortcuModal, CardModal.CardMoney, CardModal.CardNums);
                    }
                    return true;
                }
                else
                {
                    if (!Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                    {
                        MessageBox.Show("此卡不属于连锁店内卡，不能在此消费！");
                        return false;
                    }
                    return true;
                }



                #endregion
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Looks up the typed card. If member mode is off, a non-empty number switches it on and is
        /// then written back, because the mode switch clears txtcardnum. An empty number stops with
        /// a prompt. A failed card read (wrong shop or a bad balance) stops before the member
        /// query.
        /// </summary>
        private void btnNumQury_Click(object sender, EventArgs e)
        {

            if (!rbtnVip.Checked)
            {
                string tmpCardNum1 = txtcardnum.Text.Trim();

                if (!string.IsNullOrEmpty(tmpCardNum1))
                {
                    rbtnVip.Checked = true;
                    txtcardnum.Text = tmpCardNum1;
                }
                else
                {
                    MessageBox.Show("请先选择会员消费!");
                    return;
                }
            }

            ComLib.select = "";

            bool f = GetKaHaoData(out CardModal);
            if (!f) return;

            // The query runs first so the fields ThreadRool reads are filled when the receipt text
            // is rebuilt.
            GetVipQuery();
            ThreadRool(null, null);
        }

       
        #endregion
    }
}
