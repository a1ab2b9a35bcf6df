using System.ComponentModel;
using System.Windows.Forms;
using MRMFMDL;
using Microsoft.Reporting.WinForms;
using MRMFDAL;
using BLL;
using MRMFDB;
using System.Threading;
using AopSdk;
using Com.Alipay;


namespace SeldeNiaPro
{
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// Form that totals the salon's business over the range set by dtp_Start and dtp_End. Every
        /// control field below stays null until InitializeComponent runs in the constructor.
        /// </summary>
        private TreeView TVbusiness;
        private Panel panel1;
        private Button btnQuery;
        private DateTimePicker dtp_End;
        private DateTimePicker dtp_Start;
        private Label label2;
        private Label label1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsslcount;
        private Label lblShowDgv;
        private DataGridView DGVvip;
        private DataGridView dgvRecharge;
        private DataGridView dgvReturnGoods;
        private DataGridView dgvbuygoods;
        private DataGridView dgvcreatecard;
        private DataGridView dgvreturn;
        private Button btnCurMonth;
        private Button btnCurDay;
        private DataGridViewTextBoxColumn BuyDate;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn GoodsName;
        private DataGridViewTextBoxColumn BuyPlaces;
        private DataGridViewTextBoxColumn GoodsAmount;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn purchasemoney;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Buyer;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridView DGVtimes;
        private DataGridViewTextBoxColumn CreateTime;
        private DataGridViewTextBoxColumn CardCode;
        private DataGridViewTextBoxColumn CardMoney;
        private DataGridViewTextBoxColumn ShouldReturn;
        private DataGridViewTextBoxColumn CardSort;
        private DataGridViewTextBoxColumn CardName;
        private DataGridViewTextBoxColumn VipCode;
        private DataGridViewTextBoxColumn VipName;
        private DataGridViewTextBoxColumn VipPhone;
        private DataGridViewTextBoxColumn Creater;
        /// <summary>
        /// Public, unlike the other grids, so code outside this form can reach this grid directly.
        /// Making it private would break any such caller.
        /// </summary>
        public DataGridView Dgvchange;
        private DataGridViewTextBoxColumn CancelNum;
        private DataGridViewTextBoxColumn GoodsName1;
        private DataGridViewTextBoxColumn CancelAmount;
        private DataGridViewTextBoxColumn BuyPrice1;
        private DataGridViewTextBoxColumn CancelMoney;
        private DataGridViewTextBoxColumn SuppCode;
        private DataGridViewTextBoxColumn CancelPerson;
        private DataGridViewTextBoxColumn GoodsCode;
        private DataGridViewTextBoxColumn GoodsBuyNum1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridView dgvKuaiJieSanKe;
        private DataGridView dgvKuaiJieVip;
        private DataGridViewTextBoxColumn Column21;
        private DataGridViewTextBoxColumn Column22;
        private DataGridViewTextBoxColumn Column23;
        private DataGridViewTextBoxColumn Column24;
        private DataGridViewTextBoxColumn Column25;
        private Button btnDaYin;
        private DataGridView DGVTc;
        private DataGridViewTextBoxColumn VipCode1;
        private DataGridViewTextBoxColumn CreateTime1;
        private DataGridViewTextBoxColumn CardCode1;
        private DataGridViewTextBoxColumn VipName1;
        private DataGridViewTextBoxColumn VipPhone1;
        private DataGridViewTextBoxColumn VipBirth;
        private DataGridViewTextBoxColumn CardSort1;
        private DataGridViewTextBoxColumn CardName1;
        private DataGridViewTextBoxColumn Deductemp;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column17;
        private DataGridViewTextBoxColumn Column30;
        private DataGridViewTextBoxColumn Column31;
        private DataGridViewTextBoxColumn Column32;
        private DataGridViewTextBoxColumn Column33;
        private DataGridViewTextBoxColumn CardRebate;
        private DataGridViewTextBoxColumn CardGrant;
        private DataGridViewTextBoxColumn CardTimes;
        private DataGridViewTextBoxColumn Creater1;
        private Button button3;
        private Button button2;
        private Button button1;
        private Panel panel2;
        private Panel panel3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn Column26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn CardType;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn NewCardNum;
        private DataGridViewTextBoxColumn OldCardNum;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn VipMobile;
        private DataGridViewTextBoxColumn VipSpell;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn BirthNote;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn CardIntegral;
        private DataGridViewTextBoxColumn ExpenseMoney;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn TotalRecharge;
        private DataGridViewTextBoxColumn ShouldMoney;
        private DataGridViewTextBoxColumn FactMoney;
        private DataGridViewTextBoxColumn CreateID;
        private DataGridViewTextBoxColumn CreateName;
        private Button btnShangchuan;
        /// <summary>
        /// Written out in full because System.Threading is also imported and has its own Timer, so
        /// the bare name would be ambiguous and fail to compile.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Button button4;
        private DataGridView dgvDianshouzhi;
        private DataGridView dgvzhichu;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private Label label5;
        private Label TotalIncome;
        private Label label3;
        private Label TotalExpenditure;
        private DataGridViewTextBoxColumn CreateTime4;
        private DataGridViewTextBoxColumn vrechargeMoney;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn VRFactMoney;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column34;
        private DataGridViewTextBoxColumn Column35;
        private DataGridViewTextBoxColumn Column36;
        private DataGridViewTextBoxColumn Column37;
        private DataGridViewTextBoxColumn VipCode3;
        private DataGridViewTextBoxColumn CardType3;
        private DataGridViewTextBoxColumn CardName3;
        private DataGridViewTextBoxColumn CardNum3;
        private DataGridViewTextBoxColumn VipName3;
        private DataGridViewTextBoxColumn VipMobile3;
        private DataGridViewTextBoxColumn CardMoney3;
        private DataGridViewTextBoxColumn VRCreateName;
        private DataGridViewTextBoxColumn VRemark;
        private Button button7;
        private Button button5;
        private Label laban;
        private TextBox textBox1;
        private Button button6;
        private RowMergeView dgvExpense;
        private DataGridViewTextBoxColumn vipCreateTime;
        private DataGridViewTextBoxColumn vipSaleNum;
        private DataGridViewTextBoxColumn vipItemsName;
        private DataGridViewTextBoxColumn vipSaleAmount;
        private DataGridViewTextBoxColumn Column38;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn vipTotalShould;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn vipTotalFact;
        private DataGridViewTextBoxColumn vipClientName;
        private DataGridViewTextBoxColumn vipCardNum;
        private DataGridViewTextBoxColumn vipClientTel;
        private DataGridViewTextBoxColumn vipCardPay;
        private DataGridViewTextBoxColumn vipCashPay;
        private DataGridViewTextBoxColumn Column19;
        private DataGridViewTextBoxColumn ExpenseTimes;
        private DataGridViewTextBoxColumn vExpenseMoney;
        private DataGridViewTextBoxColumn LastTime;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn tCreateTime;
        private DataGridViewTextBoxColumn tSaleNum;
        private DataGridViewTextBoxColumn tItemsName;
        private DataGridViewTextBoxColumn tSaleAmount;
        private DataGridViewTextBoxColumn Column41;
        private DataGridViewTextBoxColumn tsalePrice;
        private DataGridViewTextBoxColumn tItemsRebate;
        private DataGridViewTextBoxColumn tTotalMoney;
        private DataGridViewTextBoxColumn tRebate;
        private DataGridViewTextBoxColumn tShouldMoney;
        private DataGridViewTextBoxColumn tTotalShould;
        private DataGridViewTextBoxColumn tVipName;
        private DataGridViewTextBoxColumn tCardNum;
        private DataGridViewTextBoxColumn tVipMobile;
        private DataGridViewTextBoxColumn tCardPay;
        private DataGridViewTextBoxColumn tCashPay;
        private DataGridViewTextBoxColumn Column18;
        private DataGridViewTextBoxColumn tExpenseTimes;
        private DataGridViewTextBoxColumn tExpenseMoney;
        private DataGridViewTextBoxColumn tLastTime;
        private DataGridViewTextBoxColumn tCreateName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn Column39;
        private DataGridViewTextBoxColumn Times;
        private DataGridViewTextBoxColumn ValidTime;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn ItemsNote;
        private DataGridViewTextBoxColumn CreateTime5;
        private DataGridViewTextBoxColumn SaleNum;
        private DataGridViewTextBoxColumn ItemsName;
        private DataGridViewTextBoxColumn SaleAmount;
        private DataGridViewTextBoxColumn Column40;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn DiscountMoney;
        private DataGridViewTextBoxColumn CardNum4;
        private DataGridViewTextBoxColumn ClientName;
        private DataGridViewTextBoxColumn ClientTel;
        private DataGridViewTextBoxColumn TotalShould;
        private DataGridViewTextBoxColumn Rebate;
        private DataGridViewTextBoxColumn TotalFact;
        private DataGridViewTextBoxColumn CardPay;
        private DataGridViewTextBoxColumn CashPay;
        private DataGridViewTextBoxColumn Column27;
        private DataGridViewTextBoxColumn Column28;
        private DataGridViewTextBoxColumn Column29;
        private DataGridViewTextBoxColumn Column20;
        private DataGridViewTextBoxColumn CreateName4;
        private DataGridViewTextBoxColumn Remark;
        private Button button8;
        private Label label4;
        private ComboBox cmbEmpcode;
        private Button button9;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Container for designer-created components. It stays null unless the designer code
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Data-access and helper objects are built once with the form and live as long as it does.
        /// </summary>
        private MRMFDAL.EmpInfo dalEmp = new MRMFDAL.EmpInfo();
        private MRMFDAL.VipInfo dalVip = new MRMFDAL.VipInfo();
        private MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        private MRMFDAL.VipReturn dalreturn = new MRMFDAL.VipReturn();
        private MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();
        private MRMFDAL.SaleMain dalsm = new MRMFDAL.SaleMain();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();
        /// <summary>
        /// Totals are held as text and each is seeded with "0", so a category that is never filled
        /// for the chosen range still holds a numeric zero string rather than null or empty. Any
        /// new total added here should follow the same seeding.
        /// </summary>
        string JcSpend = "0";
        string TcSpend = "0";
        string cancelgoods = "0";
        string buygoods = "0";
        string vipmoney = "0";
        string skmoney = "0";
        string createcard = "0";
        string rechargeMoney = "0";
        string returncard = "0";


        string khSpendmoney = "0";
        string khSpendCash = "0";
        string khCardPay = "0";
        string shouyinyinlian = "0";
        string shouyinquan = "0";
        string shouyinqita = "0";
        string createcardXianJin = "0";
        string createcardYinLian = "0";
        string createcardQuan = "0";
        string createcardQiTa = "0";
        string rechargeXianJin = "0";
        string rechargeYinLian = "0";
        string rechargeQuan = "0";
        string rechargeQiTa = "0";

        /// <summary>
        /// Seeded with an empty string, unlike the totals, so it reads as "no value" and not as
        /// zero.
        /// </summary>
        string GetSaleNum = "";
        /// <summary>
        /// GetStart and GetEnd have no initializer, so they are null until something assigns them.
        /// Code reading them before that gets null, not an empty string.
        /// </summary>
        string GetStart;
        string GetEnd;

        string dianneishouru = "0";
        string dianneizhichu = "0";

        private string kuaijieXiaoFei="0";
        private string kuaijiexiaofeiSK = "0";
        private string kuaijiexiaofeiVip = "0";
        private string jcKuaijiexiaofei = "0";

        private string kuaijieTuiKuai="0";
        private string kuaijieTuiKuaiSK = "0";
        private string kuaijieTuiKuaiVip = "0";

        /// <summary>
        /// These three are decimal, not text like the totals above, so sums on them stay exact for
        /// money amounts without binary floating-point rounding. They start at 0 and carry over
        /// between queries unless reset.
        /// </summary>
        decimal totalCashIN = 0;
        decimal TotalCashOut = 0;
        decimal TotalMoney = 0;

        private MRMFDAL.Shortcut shortcutDal = new MRMFDAL.Shortcut();
        private MRMFDAL.OldYouXiang youxiangServer = new MRMFDAL.OldYouXiang();
        private BLL.Dianneishouzhi shouzhibll = new BLL.Dianneishouzhi();
        private GongGongData dataDuanXin = new GongGongData();
        private MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();

        private string GetChange = "0";
        private MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        public Frm_BusinessInfo()
        {
            // Must stay the first statement. Every control field is null before this call, so code
            // placed ahead of it that touches a control would throw.
            InitializeComponent();
        }
        private void ShowShuoMing(string mag)
        {
        }
    }
}
