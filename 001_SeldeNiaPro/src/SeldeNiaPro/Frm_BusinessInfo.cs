/*
 * Declares the state of a Windows Forms window: data-access and helper objects, created as field
 * initializers, plus many running amounts that all start at zero. The constructor only builds the
 * controls, and every field is private to each form instance.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MRMFMDL;
using Microsoft.Reporting.WinForms;
using MRMFDAL;
using BLL;
using MRMFDB;
using System.Threading;
using Com.Alipay;


namespace SeldeNiaPro
{
    public partial class Frm_BusinessInfo : Form
    {
        private Panel panel1;

        /// <summary>
        /// Field initializers run before the constructor body, so every data-access object exists
        /// once the form is constructed. This EmpInfo instance and dalemp are two separate objects.
        /// </summary>
        private MRMFDAL.EmpInfo dalEmp = new MRMFDAL.EmpInfo();
        private MRMFDAL.VipInfo dalVip = new MRMFDAL.VipInfo();
        private MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        private MRMFDAL.VipReturn dalreturn = new MRMFDAL.VipReturn();
        private MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();
        private MRMFDAL.SaleMain dalsm = new MRMFDAL.SaleMain();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();
        /// <summary>
        /// Amounts are held as strings set to "0", so one read before assignment gives a zero
        /// amount rather than null.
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
        /// GetSaleNum starts as an empty string, while GetStart and GetEnd have no initializer and
        /// stay null until assigned.
        /// </summary>
        string GetSaleNum = "";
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
        /// These totals are decimals rather than strings, so they can be added directly.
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
        /// <summary>
        /// InitializeComponent comes from the other part of this partial class, and the controls
        /// exist only after it returns.
        /// </summary>
        public Frm_BusinessInfo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The body is empty, so a call does nothing with mag.
        /// </summary>
        private void ShowShuoMing(string mag)
        {
        }
    }
}
