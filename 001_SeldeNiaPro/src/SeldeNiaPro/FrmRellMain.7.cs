using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        /// <summary>
        /// 登录员工的工号(登录时输入的编号)
        /// </summary>
        public static string LoginYggh;

        #region 数据访问
        private MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        private MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();
        private MRMFDAL.Remind dalremind = new MRMFDAL.Remind();
        private MRMFDAL.EmpClock dalclock = new MRMFDAL.EmpClock();
        private MRMFDAL.SaleMain dalsmain = new MRMFDAL.SaleMain();
        private MRMFDAL.BuyCancel dalcancel = new MRMFDAL.BuyCancel();
        private MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        private MRMFDAL.TimesCard daltimes = new MRMFDAL.TimesCard();
        private MRMFDAL.OldYouXiang youxiangServer = new MRMFDAL.OldYouXiang();
        /// <summary>消费项目</summary>
        private MRMFDAL.XiangMu xiangmuServer = new MRMFDAL.XiangMu();
        /// <summary>快捷短信模板</summary>
        private MRMFDAL.KuaiJieDuanXin duanxinServer = new MRMFDAL.KuaiJieDuanXin();
        /// <summary>短信(短信猫发送、短信样本)</summary>
        private GongGongData dataDuanXin = new GongGongData();
        #endregion

        #region 窗体
        /// <summary>来电显示窗体</summary>
        private frmLianDianXian lianxian;
        /// <summary>来电显示窗体的位置</summary>
        private Point p;
        /// <summary>简拼键盘</summary>
        private JsPay.店内管理.FrmPianPan jianPai;
        /// <summary>联系我们的网址(MallLink没有设置时用)</summary>
        private string url = "http://www.salonsoft.example";
        #endregion

        #region 窗体拖动
        private Point formPoint;
        private bool formMove;
        #endregion

        #region 邮箱备份
        /// <summary>备份是否结束</summary>
        private bool BiaoShi;
        /// <summary>备份的错误信息</summary>
        private string messagError = "";
        private delegate void SetTextCallback(int text);
        #endregion

        #region 会员卡
        /// <summary>射频卡内容</summary>
        private ShePinCardModal CardModal;
        private string GetPwd;
        private string GetCardType;
        private string ShowOption;
        #endregion

        #region 提醒统计
        private string GetStart;
        private string GetEnd;
        /// <summary>店内会员</summary>
        private DataSet dsvip;
        /// <summary>会员到期</summary>
        private DataSet dqvip;
        /// <summary>今日办卡</summary>
        private DataSet dsbcard;
        /// <summary>今日充值</summary>
        private DataSet dsrechar;
        /// <summary>今日考勤</summary>
        private DataSet dsCLock;
        /// <summary>今日单据</summary>
        private DataSet dsAccount;
        /// <summary>生日会员</summary>
        private DataSet DsGetVip;
        /// <summary>生日员工</summary>
        private DataSet DsGetEmp;
        /// <summary>充值提醒</summary>
        private DataSet Dsrechar;
        #endregion

        #region 拖动窗体(Win32)
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(int hwnd, int wMsg, int wParam, int lParam);
        private const int WM_NCLBUTTONDOWN = 0x00A1;
        private const int WM_NCLBUTTONDBLCLK = 0x00A3;
        private const int WM_NCHITTEST = 0x0084;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;
        private static readonly IntPtr HTCLIENT = new IntPtr(1);
        private static readonly IntPtr HTCAPTIONTwo = new IntPtr(2);
        #endregion

        /// <summary>
        /// 主界面
        /// </summary>
        /// <param name="code">登录员工编号</param>
        /// <param name="name">登录员工姓名</param>
        public FrmRellMain(string code, string name)
        {
            LoginID = code;
            LoginName = name;
            InitializeComponent();
        }

        /// <summary>
        /// 加载:状态栏、权限菜单、门店配置、提醒数据,后台线程
        /// </summary>
        private void FrmRellMain_Load(object sender, EventArgs e)
        {
            tsslloginid.Text = LoginID;
            tsslLoginName.Text = LoginName;
            label5.Text = DateTime.Now.ToString("yyyy-MM-dd");
            tsslversion.Text = Comment.iszhuceban == false ? SoftBanben.加密狗.ToString() : SoftBanben.注册版.ToString();
            tsslConnectedState.Text = ComLib.IsConnectedToInternet() ? "联网" : "未联网";

            LoadLimitsMenu();
            GetPeiZhiData();
            SetPrintNumsValue();
            ClearFileEMF();
            InsertUsedTime();
            ValidateLogin();
            InitEmpDeduct();
            InitZhifu();
            SetSoftBanben();

            LoadXFXM();
            LoadVIPShengRi();
            loadYuYue(DateTime.Now);
            LoadDuanxinNeiRong();
            UpDataWay();
            ucCmbPhone.GetPhone += new launder.dqUserControl.UcComBox.GetPhoneNum(ucComBox1_GetPhone);
            ucCmbPhone.GetPhone2 += new launder.dqUserControl.UcComBox.GetPhoneNum(ucComBox1_GetPhone2);
            timer2_Tick(null, null);

            Thread thdRegitime = new Thread(UpdateRegitime);
            thdRegitime.IsBackground = true;
            thdRegitime.Start();
            Thread thdDuanxin = new Thread(Zidongfaduanxin);
            thdDuanxin.IsBackground = true;
            thdDuanxin.Start();
            if (Comment.IsWangluoban)
            {
                ThreadPool.QueueUserWorkItem(ChuliStoreInfo);
                ThreadPool.QueueUserWorkItem(ChuliDianBill);
                ThreadPool.QueueUserWorkItem(ChuliYgTicheng);
            }
        }
    }
}
