/*
 * Runs the front-desk sale screen for either a walk-in customer or a member card, with its goods
 * and service trees, sale grid, totals and a spoken balance message. On load it starts a
 * background thread, computes the next sale and card-sale numbers, binds the member picker and
 * restores the shared consumption checkbox state. Switching between the walk-in and member radio
 * buttons resets the totals and clears the customer fields. A card query reads an RF card,
 * reconciles its balance with the database, then calls ThreadRool. ThreadRool rebuilds the message
 * by replacing placeholder tokens held in fields, each of which then stores the text it just
 * wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.Runtime.InteropServices;
using MRMFDB;
using MRMFDAL;
using Maticsoft.DAL;

namespace SeldeNiaPro
{
    /// <summary>
    /// 前台消费
    /// </summary>
    public partial class Frm_CustExpense : Form
    {
        private System.Data.DataRow dsTempTaoCanItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private SeldeNiaPro.ReportFile.DsRechargeTableAdapters.DsRechargeTableAdapter dsRechargeTableAdapter1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblcurrtime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtNum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Panel pnlVipspend;
        private System.Windows.Forms.PictureBox pic_Client;
        private System.Windows.Forms.ComboBox cbb_ClientClass;
        private System.Windows.Forms.ComboBox cbb_Sex;
        private System.Windows.Forms.Button btnCardSerch;
        private SeldeNiaPro.UsersControls.ComBoxVip comBoxVip1;
        protected internal System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        public System.Windows.Forms.TextBox txtZhuanS;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtSkTel;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox txtvipmobile;
        public System.Windows.Forms.TextBox txtSkName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnNumQury;
        public System.Windows.Forms.TextBox txtvipname;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox lblcomm;
        public System.Windows.Forms.TextBox lblcardname;
        private System.Windows.Forms.TextBox lblLast;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBian;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtSgNum;
        private System.Windows.Forms.RadioButton rbtnVip;
        private System.Windows.Forms.TextBox txtTiaojian;
        public System.Windows.Forms.TextBox txtvipmobile1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnExist;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnquery;
        private System.Windows.Forms.RadioButton rdbSk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblChaxunkahao;
        private System.Windows.Forms.Panel pnlSk;
        public System.Windows.Forms.TextBox txtcardnum;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.DataGridView dgvSaleInfo;
        private System.Windows.Forms.DataGridViewLinkColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemRebate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShouldMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn ServePerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZLSerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn XzName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodsBuyNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsNote;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemsCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SuppName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.NumericUpDown nudFact;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox richTextBox2;
        protected internal System.Windows.Forms.TextBox txtFactCash;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtdanjubeizhu;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.Label lblTtoal;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.TextBox txtRebate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblZL;
        public System.Windows.Forms.Label lblShould;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button btnAccount;
        private System.Windows.Forms.Button btnGuaDan;
        public System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TreeView tvServe;
        private System.Windows.Forms.TextBox txtServe;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.Label lblSyTimes;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblShangpin;
        private System.Windows.Forms.TreeView tvGoods;
        private System.Windows.Forms.TextBox txtGoods;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblItemSyTimes;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblItems;
        protected internal System.Windows.Forms.TreeView tvTC;
        private System.Windows.Forms.Timer timer1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Native entry points imported from API_COM.DLL: an init taking a short port and an int
        /// baud rate, a reset, and a send taking a string with its length; each reports success as
        /// a bool.
        /// </summary>
        [DllImport("API_COM.DLL", EntryPoint = "com_init")]
        public static extern bool com_init(short port, int baud);

        [DllImport("API_COM.DLL", EntryPoint = "com_rest")]
        public static extern bool com_rest();

        [DllImport("API_COM.DLL", EntryPoint = "com_send")]
        public static extern bool com_send(string buf, int leng);

        /// <summary>
        /// Field initializers run before this body, so kahao, xiaofei and yue still hold their
        /// placeholder words here. The three templates therefore contain those words, and
        /// ThreadRool later swaps them for real values.
        /// </summary>
        public Frm_CustExpense()
        {
            InitializeComponent();

            this.nameNeiRong = "";

            this.KaHaoNeiRong ="您尾号为 " + kahao + "的卡,";

            this.KaMingNeiRong ="已成功消费" + xiaofei + "元，";

            this.YuENeiRong = "，当前卡内余额 " + yue + "元";
        }

        /// <summary>
        /// Data-access and model objects are created once per form instance and reused by every
        /// handler below.
        /// </summary>
        MRMFDB.ComLib dqlib = new ComLib();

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

        /// <summary>
        /// 定义短信余额
        /// </summary>
        public Maticsoft.DAL.DuanXinYangBei dalyangbei = new Maticsoft.DAL.DuanXinYangBei();

        public StringBuilder sb = new StringBuilder();

        public GongGongData dataDuanXin = new GongGongData();

        /// <summary>
        /// 单号
        /// </summary>
        public string OldGuadianhao { get; set; }

        /// <summary>
        /// Card kind as text; this code compares it with "计次卡" and "套餐卡" and sets it to "散客" for
        /// walk-in customers.
        /// </summary>
        public string GetCardType = "";

        public string GetPwd = "";

        public string GetEmpname = "";

        public string getvipname = "";
        public string getviptel = "";
        public string SerInfo = "";

        public string WaiDianKaDaiMa = "";
        private string strTmpCardNum = string.Empty;
        private string strTmpSaleNum = string.Empty;

        /// <summary>
        /// Holds the text that nameNeiRong currently contains for the name slot; ThreadRool
        /// searches for this value, replaces it and then stores the new name here.
        /// </summary>
        string name = "姓名";

        /// <summary>
        /// 卡号用语音提示时用到
        /// </summary>
        string kahao = "kahao";

        /// <summary>
        /// 余额用语音提示时用到
        /// </summary>
        string yue = "yue";

        /// <summary>
        /// 合计用语音提示时用到
        /// </summary>
        string zengkuai = "0";

        /// <summary>
        /// 卡名用语音提示时用到
        /// </summary>
        string kamingNeiRong = "卡名";

        /// <summary>
        /// 消费用语音提示时用到
        /// </summary>
        string xiaofei = "xiaofei";

        /// <summary>
        /// 姓名用语音提示时用到
        /// </summary>
        string nameNeiRong = string.Empty;

        /// <summary>
        /// 卡号用语音提示时用到
        /// </summary>
        string KaHaoNeiRong = string.Empty;
        /// <summary>
        /// 余额用语音提示时用到
        /// </summary>
        string YuENeiRong = string.Empty;

        /// <summary>
        /// 合计用语音提示时用到
        /// </summary>
        string ZengKuaiNeiRong = string.Empty;

        /// <summary>
        /// 卡名用语音提示时用到
        /// </summary>
        string KaMingNeiRong = string.Empty;

        string dongtai = "当前卡内余额 ";

        public bool Titlt = true;

        //定义小数点位数
        int decimal_Point_Astrict = 2;

        /// <summary>
        /// 是否处理自定义次数卡余额
        /// </summary>
        public bool CheckState = false;

        /// <summary>
        /// 卡介质：磁条卡，射频卡
        /// </summary>
        string CardType = "磁条卡";
        /// <summary>
        /// 卡种类
        /// </summary>
        private string kaType = string.Empty;

        /// <summary>
        /// Rebate fields start at 100, the same value QieHuanInit writes into txtRebate on a
        /// customer switch.
        /// </summary>
        decimal GoodsRebate = 100;

        decimal ServeRebate = 100;

        decimal DingJiaRebate = 100;

        decimal MeiRongRebate = 100;

        decimal TangRanRebate = 100;

        decimal QitaRebate = 100;

        Wangluohelper wanghelper = new Wangluohelper();

        public string rmk = "";
        public string getwdm = "";

        /// <summary>
        /// 判断是否为消单
        /// </summary>
        bool IsXiaodan = false;
        /// <summary>
        /// 卡号
        /// </summary>
        public string getcardnum = "散客";

        /// <summary>
        /// Code for the customer mode; the walk-in handler resets it to "SK".
        /// </summary>
        public string Spell = "SK";

        public string kaming = string.Empty;
        /// <summary>
        /// 服务ID
        /// </summary>
        private string GetID = "";
        /// <summary>
        /// 合计
        /// </summary>
        private decimal total = 0;
        /// <summary>
        /// 应付
        /// </summary>
        private decimal should = 0;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal nums = 0;
        /// <summary>
        /// 实付款
        /// </summary>
        private string fact = "0";
        /// <summary>
        /// 售卡单号
        /// </summary>
        private string GetSg = "";

        Dictionary<int, SaveTipData> SaveTipDataDic = new Dictionary<int, SaveTipData>();
        /// <summary>
        /// Filled by GetKaHaoData through its out parameter on every card query.
        /// </summary>
        ShePinCardModal CardModal = new ShePinCardModal();//刷卡数据
        public string tps = "";

        private void Frm_custExpense_Load(object sender, EventArgs e)
        {
            lblSex.Text = "";
            // At load the message templates still contain their placeholder words, so this shows
            // the unfilled sentence until ThreadRool runs.
            richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong + YuENeiRong;
            groupBox3.Visible = false;
            checkBox1.Visible = false;
            timer1.Enabled = true;
            // Mono runs Invoke on the calling thread for a control that has no window yet: the goods tree, on a tab not
            // shown, gets its window here on this thread, or IntialInfo1 makes it on its own thread and it never shows
            IntPtr tvGoodsHandle = tvGoods.Handle;
            // The thread is a background thread, so it does not keep the process alive if the form
            // or application closes while it is still loading.
            Thread Td = new Thread(new ThreadStart(IntialInfo1));
            Td.IsBackground = true;
            Td.Start();
            GetSaleNum();
            // Only members whose IsLoss is not "退卡" are offered in the picker; picking one calls
            // ComBoxGetVip through the GetCard event.
            DataTable dsVip = new MRMFDAL.VipInfo().GetList("IsLoss<>'退卡'").Tables[0];
            comBoxVip1.DataSoure = dsVip;
            comBoxVip1.YanZMM = true;
            comBoxVip1.GetCard +=new UsersControls.ComBoxVip.GetCardNum(ComBoxGetVip);
            comBoxVip1.MaxSize = new System.Drawing.Size(382, 125);
            GetCardType = "散客";
            dgvSaleInfo.DataSource = null;
            this.dqlib.SetIme(this);


            // XiaoFeiState is static and nullable, so only the first form opened reads the "消费"
            // app setting; later forms reuse the stored checkbox value. The key must be present,
            // because ToString is called on its value.
            if (!GongGongData.XiaoFeiState.HasValue)
            {

              string par= System.Configuration.ConfigurationManager.AppSettings["消费"].ToString();
              // Only "0" or an empty value leaves the box unchecked; any other text checks it.
              if (par == "0" || par == "")
              {
                  checkBox1.Checked = false;
              }
              else
              {
                  checkBox1.Checked = true;
              }
            GongGongData.XiaoFeiState = checkBox1.Checked;
            }
            else
            {

                checkBox1.Checked = GongGongData.XiaoFeiState.Value;
            }

            LoadDefault();

            button4.Visible = false;

            // The card-creation button is shown only when Comment.TiCheng is 2.
            if (Comment.TiCheng == 2)
            {
                button4.Visible = true;
            }
        }

        /// <summary>
        /// 文本改变时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ThreadRool(object sender, EventArgs e)
        {
            // Each block below replaces the token a template currently holds and then stores the
            // new value as the token. Example: KaHaoNeiRong "您尾号为 kahao的卡," with card 1234 becomes
            // "您尾号为 1234的卡,", and kahao becomes "1234", so a later card 5678 replaces "1234".
            if (this.txtvipname.Text.Length > 0)
            {
                //通过余额动态文字改变
                nameNeiRong = nameNeiRong.Replace(name, txtvipname.Text);
                name = txtvipname.Text;
            }

            if (this.lblcardname.Text != "")
            {
                KaMingNeiRong = KaMingNeiRong.Replace(kamingNeiRong, lblcardname.Text);
                kamingNeiRong = lblcardname.Text;
            }
            if (this.txtcardnum.Text.Length > 0)
            {
                KaHaoNeiRong = KaHaoNeiRong.Replace(kahao, txtcardnum.Text);
                kahao = txtcardnum.Text;
            }

            int useCount = 0;
            // lblcomm holds the card's balance or remaining count; the message is updated only
            // when it parses as a number above -1.
            if (!string.IsNullOrEmpty(this.lblcomm.Text) && double.Parse(this.lblcomm.Text) > -1)
            {
                if (GetCardType == "计次卡")
                {
                    try
                    {
                        // Takes the larger of the card's count label and the number of grid rows
                        // as the uses consumed. Example: lblCount 3 with 2 rows gives 3; with 5
                        // rows it gives 5. A remaining count of 10 then yields 7 or 5.
                        int tmpCount = (int.Parse(this.lblCount.Text) - this.dgvSaleInfo.Rows.Count) > 0 ? int.Parse(this.lblCount.Text) : this.dgvSaleInfo.Rows.Count;
                        if (this.dgvSaleInfo.Rows.Count == 0)
                        {
                            tmpCount = Convert.ToInt32(dgvSaleInfo.Rows[0].Cells[2].Value);
                        }

                        // The int.Parse calls in this block need whole numbers; any parse or index
                        // failure is swallowed by the empty catch, and the balance and consumption
                        // text keep their previous values.
                        useCount = int.Parse(this.lblcomm.Text) - tmpCount;
                        //动态文字改变
                        YuENeiRong = YuENeiRong.Replace(yue, useCount.ToString());
                        yue = useCount.ToString();
                        KaMingNeiRong = KaMingNeiRong.Replace(xiaofei, tmpCount.ToString());
                        xiaofei = tmpCount.ToString();
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // Remaining money is balance minus amount due, floored at zero. Example:
                    // balance 500 and due 120 give 380; due 600 gives 0 rather than -100.
                    decimal useMoney = Convert.ToDecimal(ChangeDataToD(this.lblcomm.Text)) - Convert.ToDecimal(this.lblShould.Text);
                    if (useMoney < 0)
                    {
                        useMoney = 0;
                    }
                    //动态文字改变
                    YuENeiRong = YuENeiRong.Replace(yue, useMoney.ToString());
                    yue = useMoney.ToString();
                    KaMingNeiRong = KaMingNeiRong.Replace(xiaofei, this.lblTtoal.Text.ToString());
                    xiaofei = this.lblTtoal.Text.ToString();
                }

            }


            // Package cards leave out the balance sentence, so the message ends after the card and
            // consumption parts.
            if (GetCardType.ToString() == "套餐卡")
            {
                richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong;
            }
            else
            {
                richTextBox2.Text = nameNeiRong + KaHaoNeiRong + KaMingNeiRong + YuENeiRong;
            }


          
        }

        /// <summary>
        /// Parses a number that may be in exponent form. Only text containing an uppercase "E" is
        /// parsed with NumberStyles.Float, for example "1.5E+2" gives 150; other text goes to
        /// Convert.ToDecimal. The 0.00 starting value is always overwritten or bypassed.
        /// </summary>
        private decimal ChangeDataToD(string strData)
        {

            decimal tmpResult = new decimal(0, 0, 0, false, 2);
            if (strData.Contains("E"))
            {
                tmpResult = decimal.Parse(strData, System.Globalization.NumberStyles.Float);
            }
            else
            {
                return Convert.ToDecimal(strData);
            }

            return tmpResult;
        }

        /// <summary>
        /// Callback from the member picker; the sender carries the chosen card number as a string,
        /// and any other sender is ignored. It writes the number into the card box and runs the
        /// full card query.
        /// </summary>
        object ComBoxGetVip(object sender, EventArgs e)
        {
            string Num = sender as string;
            if (Num != null)
            {
                txtcardnum.Text = Num;
                btnNumQury_Click(null, null);
                // Looks for a member on the same number with "_1" appended who has not returned
                // the card, and shows button7 only if one exists. kahao holds the number
                // ThreadRool last stored, which is this card's when the query ran to its end.
                // Single quotes are doubled to keep the SQL literal intact.
                DataSet Ds = dalvip.GetList("CardNum = '" + kahao.Replace("'", "''") + "_1' and isLoss<>'退卡'");
                if (Ds.Tables[0].Rows.Count > 0)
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

        //加载默认用户
        void LoadDefault()
        {
            // Settings 1 and 0 behave the same: Isvip chooses member mode or walk-in mode. Any
            // other value forces walk-in mode.
            if (Properties.Settings.Default.JiezhangDefault == 1)
            {
                //默认会员时选会员
                if (Properties.Settings.Default.Isvip)
                {
                    this.rbtnVip.Checked = true;
                    comBoxVip1.Focus();
                    this.comBoxVip1.Enabled = true;
                    this.txtSkName.ReadOnly = true;
                    this.txtSkTel.ReadOnly = true;
                }
                else //否则选散客
                {
                    this.rdbSk.Checked = true;
                    txtSkName.Focus();
                    this.comBoxVip1.Enabled = false;
                    this.txtSkName.ReadOnly = false;
                    this.txtSkTel.ReadOnly = false;
                    // Walk-in mode hides the spoken-message box and the consumption checkbox,
                    // since they only apply to member cards.
                    richTextBox2.Visible = false;
                    checkBox1.Visible = false;
                }
            }
            else if (Properties.Settings.Default.JiezhangDefault == 0)
            {
                //默认会员时选会员
                if (Properties.Settings.Default.Isvip)
                {
                    this.rbtnVip.Checked = true;
                    comBoxVip1.Focus();
                    this.comBoxVip1.Enabled = true;
                    this.txtSkName.ReadOnly = true;
                    this.txtSkTel.ReadOnly = true;
                }
                else //否则选散客
                {
                    this.rdbSk.Checked = true;
                    txtSkName.Focus();
                    this.comBoxVip1.Enabled = false;
                    this.txtSkName.ReadOnly = false;
                    this.txtSkTel.ReadOnly = false;
                    richTextBox2.Visible = false;
                    checkBox1.Visible = false;
                }
            }
            else
            {
                this.rdbSk.Checked = true;
                txtSkName.Focus();
                this.comBoxVip1.Enabled = false;
                this.txtSkName.ReadOnly = false;
                this.txtSkTel.ReadOnly = false;
            }

        }

        //加载语音播报历史消费
        void LoadYuYin(object sta)
        {
            // Speaks the text in Remark1 of the first JiBenDataSet row through the speech API. It
            // does nothing when there are no rows or the text is empty, and it ignores any speech
            // error.
            JiBenDataSet ds = new JiBenDataSet();

            System.Data.DataTable dtable = ds.GetList("").Tables[0];
            if (dtable != null && dtable.Rows.Count > 0)
            {
                if ((dtable.Rows[0]["Remark1"]) != null)
                {
                    if (string.IsNullOrEmpty(dtable.Rows[0]["Remark1"].ToString()))
                    {
                        return;
                    }
                    string skdh = dtable.Rows[0]["Remark1"].ToString();

                    try
                    {
                        SpeechLib.SpVoice sp = new SpeechLib.SpVoice();

                        // Rate -2 is a little slower than the speech API's default rate of 0.
                        sp.Rate = -2;

                        sp.Speak(skdh, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 自动填充客户姓名
        /// </summary>
        void AutoCompleteTxt()
        {
            // Fills the member-name box's suggestions from members with a non-empty name whose
            // card is not "退卡". If none match, the existing autocomplete settings are left as they
            // were.
            AutoCompleteStringCollection sc = new AutoCompleteStringCollection();
            DataSet ds = dalvip.GetList("VipName<>''  and IsLoss<>'退卡'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dp in ds.Tables[0].Rows)
                {
                    sc.Add(dp["VipName"].ToString());
                }
                this.txtvipname.AutoCompleteCustomSource = sc;
                this.txtvipname.AutoCompleteSource = AutoCompleteSource.CustomSource;
                this.txtvipname.AutoCompleteMode = AutoCompleteMode.Suggest;
            }
        }
        /// <summary>
        /// 获取最新的销售单号
        /// </summary>
        public void GetSaleNum()
        {
            // The sale number comes from the highest SaleNum in SaleMain with the "XS" prefix.
            txtNum.Text = DbHelperOleDb.GetMaxNum("SaleNum", "SaleMain", "XS").ToString().Trim();
            // The next card-sale number is the newest non-empty SGNum (by ID) plus one, so that
            // value must be all digits for Convert.ToInt64.
            DataSet dsnum = dalsmain.GetList("SGNum<>'' order by ID desc");
            if (dsnum.Tables[0].Rows.Count == 0)
            {
                txtSgNum.Text = "";
            }
            else
            {
                string StrNum = dsnum.Tables[0].Rows[0]["SGNum"].ToString().Trim();
                long num = Convert.ToInt64(StrNum) + 1;
                // Keeps leading zeros. Example: "000123" becomes 124 and is padded back to
                // "000124". "999" becomes 1000, which is longer, so it is used as is.
                if (num.ToString().Length < StrNum.Length)
                {
                    txtSgNum.Text = num.ToString().PadLeft(StrNum.Length, '0');
                }
                else
                {
                    txtSgNum.Text = num.ToString();
                }
            }
        }

        /// <summary>
        /// 加载服务和商品
        /// </summary>
        public void IntialInfo()
        {
            // Rebuilds both trees on the calling thread. Every category becomes a red root node
            // with its code in Tag and its name in Text, its items become children, and only the
            // first root of each tree is expanded.
            tabControl2.SelectedIndex = 0;
            tvGoods.Nodes.Clear();
            DataSet ds = dalgsort.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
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
            DataSet dsSt = dalssort.GetList("");
            if (dsSt.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow drSt in dsSt.Tables[0].Rows)
                {
                    TreeNode Tn = new TreeNode();
                    Tn.Tag = drSt["SortCode"].ToString();
                    Tn.Text = drSt["SortName"].ToString();
                    Tn.ForeColor = Color.Red;
                    // Services are matched to their category by ServeSort equal to the category
                    // code; the code is trimmed and its quotes doubled for the SQL literal.
                    DataSet dsISt = dalserve.GetList("ServeSort='" + Tn.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dsISt.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow drdsIst in dsISt.Tables[0].Rows)
                        {
                            TreeNode TnIst = new TreeNode();
                            TnIst.Tag = drdsIst["ServeCode"].ToString();
                            TnIst.Text = drdsIst["ServeName"].ToString();
                            Tn.Nodes.Add(TnIst);
                        }
                    }
                    tvServe.Nodes.Add(Tn);
                }
            }
            if (tvServe.Nodes.Count > 0)
            {
                tvServe.Nodes[0].ExpandAll();
            }
        }

        /// <summary>
        /// 商品资料绑定器
        /// </summary>
        /// <param name="TN">树形节点</param>
        private void BindGoods(TreeNode TN)
        {
            // Adds one child per goods row in the category. Tag holds the goods code, Name holds
            // the sale price and ToolTipText holds GoodsAmount, so a node alone carries them
            // without another query.
            DataSet ds = dalgoods.GetList("SortCode='" + TN.Tag.ToString().Replace("'", "''") + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    TreeNode TNIST = new TreeNode();
                    TNIST.Tag = dr["GoodsCode"].ToString();
                    TNIST.Text = dr["GoodsName"].ToString();
                    TNIST.Name = dr["SalePrice"].ToString();
                    TNIST.ToolTipText = dr["GoodsAmount"].ToString();
                    TN.Nodes.Add(TNIST);
                }
            }
        }


        private string GetTiShi(string goodsCode)
        {
            // Returns the text form of the StockInfo lookup for the goods code, or an empty string
            // when that result is null or empty.
            MRMFDAL.StockInfo stockDal = new MRMFDAL.StockInfo();
            object obj = stockDal.GetModel(goodsCode);
            if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
            {
                return obj.ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 切换用户信息清零
        /// </summary>
        private void QieHuanInit()
        {
            // Resets count, total, amount due and paid values to zero and the rebate to 100, so
            // totals from the previous customer do not carry over.
            this.lblCount.Text = "0";
            this.lblTtoal.Text = "0";
            this.txtRebate.Text = "100";
            this.lblShould.Text = "0";
            this.nudFact.Value =0;
            this.txtFactCash.Text = "0";
        }

        /// <summary>
        /// 单选按钮状态改变时触发
        /// </summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        private void rbtnSk_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this button becomes checked and when it becomes
            // unchecked. The reset, the tree rebuild through IntialInfo and the field clearing
            // above the if run in both cases; only the Checked branch clears the grid and hides
            // the member-only controls.
            lblLast.Text = "上次来店时间";
            Spell = "SK";
            QieHuanInit();
            this.pnlSk.Visible = true;
            this.nudFact.ReadOnly = false;
            this.txtFactCash.ReadOnly = false;
            this.txtRebate.ReadOnly = false;
            tabControl2.Enabled = true;
            this.getcardnum = GetCardType = "散客";
            txtSkName.Focus();
            txtSkName.SelectAll();
            IntialInfo();
            NewMethod();
            this.comBoxVip1.Enabled = false;
            this.txtSkName.ReadOnly = false;
            this.txtSkTel.ReadOnly = false;
            panel6.Visible = true;
            label17.Visible = true;
            lblCount.Visible = true;
            if (this.rdbSk.Checked)
            {
                this.tvTC.Visible = false;
                tvGoods.Enabled = true;
                tvServe.Enabled = true;
                // The sale number is saved before clearOtherInfo. The card number is read after
                // NewMethod has emptied the card box, so strTmpCardNum is always empty here.
                this.strTmpSaleNum = this.txtNum.Text.Trim();
                this.clearOtherInfo(strTmpSaleNum);
                this.strTmpCardNum = this.txtcardnum.Text.Trim();
                this.dgvSaleInfo.DataSource = null;
                checkBox1.Visible = false;
                groupBox3.Visible = false;
                richTextBox2.Visible = false;
            }
        }

        private void NewMethod()
        {
            // Clears every member and walk-in field. lblcomm is set to "0" rather than empty, so a
            // later ThreadRool still finds a parseable number.
            this.comBoxVip1.ClearTxt();
            this.txtcardnum.Text = "";
            this.lblcardname.Text = "";
            txtvipmobile.Text = "";
            txtvipname.Text = "";
            lblLast.Text = "上次来店时间";
            this.lblcomm.Text = "0";
            this.txtSkName.Text = "";
            this.txtSkTel.Text = "";
            this.lblSex.Text = "";
            this.txtZhuanS.Text = "";
        }

        /// <summary>
        /// 会员选项按钮状态改变时触发
        /// </summary>
        /// <param name="sender">源对象</param>
        /// <param name="e">事件参数</param>
        private void rbtnVip_CheckedChanged(object sender, EventArgs e)
        {
            QieHuanInit();
            // Member mode disables the goods and service tabs and makes paid cash and rebate
            // read-only, while the paid amount in nudFact stays editable.
            tabControl2.Enabled = false;
            this.pnlVipspend.Visible = true;
            this.comBoxVip1.Enabled = true;
            this.txtSkName.ReadOnly = true;
            this.txtSkTel.ReadOnly = true;
            this.nudFact.ReadOnly = false;
            this.txtFactCash.ReadOnly = true;
            this.txtRebate.ReadOnly = true;
            comBoxVip1.Focus();
            NewMethod();
            richTextBox2.Visible = true;
            if (this.rbtnVip.Checked)
            {
                this.strTmpSaleNum = this.txtNum.Text.Trim();
                this.clearOtherInfo(strTmpSaleNum);
                this.strTmpCardNum = this.txtcardnum.Text.Trim();
                this.dgvSaleInfo.DataSource = null;
                checkBox1.Visible = true;
                groupBox3.Visible = true;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Opens the card-creation form modally.
            Frm_CreateCard card = new Frm_CreateCard();
            card.ShowDialog();
        }

        /// <summary>
        /// Reads the card reader. CardType stays "磁条卡" unless the reader returns a card number,
        /// which switches it to "射频卡" and fills the card box. It returns false only when the card's
        /// shop code is not in Comment.WaiDianDaiMa or the balance record cannot be built; no card
        /// read at all returns true.
        /// </summary>
        bool GetKaHaoData(out ShePinCardModal CardModal)
        {
            CardType = "磁条卡";
            DcCardfei ks = new DcCardfei();
            ks.InitIC();
            ks.ReadCard(out CardModal);
            ks.ExitIC();
            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                CardType = "射频卡";
                txtcardnum.Text = CardModal.CardNums;
                MRMFDAL.VipInfo viptemp = new MRMFDAL.VipInfo();
                MRMFMDL.VipInfo vnn = viptemp.GetModel(txtcardnum.Text.Trim());
                // Only a card whose member exists and whose shop code equals Comment.DianDiama is
                // reconciled. A known code with no member row falls through to the other-shop
                // check below.
                if (vnn != null && CardModal.DianDaiMa == Comment.DianDiama)//当是本店的卡时
                {
                    if (vnn.CardMoney != decimal.Parse(CardModal.CardMoney))
                    {
                        MRMFMDL.Shortcut shortM = new MRMFMDL.Shortcut();
                        shortM.HuiYuanName = vnn.VipName;
                        shortM.HuiYuanPhone = vnn.VipMobile;
                        shortM.KaHao = vnn.CardNum;
                        try
                        {
                            shortM.XiaoFeiHouYue = CardModal.CardMoney;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return false;
                        }
                        // The amount is the absolute gap between the card and database balances.
                        // Example: database 200, card 150 gives a difference of -50, so the type
                        // is "0" ("[外店消费]") with amount 50. A card at 250 gives type "-1"
                        // ("[外店充值]").
                        shortM.XiaoFeiJine = Math.Abs(decimal.Parse(CardModal.CardMoney) - vnn.CardMoney.Value).ToString();
                        shortM.XiaoFeiQianYue = vnn.CardMoney.ToString();
                        shortM.XiaoFeiTime = DateTime.Now;
                        if (decimal.Parse(CardModal.CardMoney) - vnn.CardMoney.Value > 0)
                        {
                            shortM.XiaoFeiType = "-1";
                            shortM.XiaoFeiXiangMu = "[外店充值]";
                        }
                        else
                        {
                            shortM.XiaoFeiType = "0";
                            shortM.XiaoFeiXiangMu = "[外店消费]";
                        }
                        // The voucher number is the current time formatted as yyyyMMddhhmmss,
                        // where hh is the 12-hour clock.
                        shortM.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddhhmmss");
                        shortM.YuanGongID = Frm_MainForm.LoginID;
                        shortM.YuanGongName = Frm_MainForm.LoginName;
                        
                        MRMFDAL.Shortcut sss = new MRMFDAL.Shortcut();
                        // Records the reconciliation entry with the card's balance and number. The
                        // method returns true right after, so the query continues.
                        sss.HuiYuanXiaoFei(shortM, CardModal.CardMoney, CardModal.CardNums);
                        return true;
                    }
                    else//与原余额相等不操作
                    {
                        return true;
                    }
                }
                else
                {
                    if (!Comment.WaiDianDaiMa.Contains(CardModal.DianDaiMa))
                    {
                        MessageBox.Show("此卡不属于连锁店内卡，不能在此消费！");
                        return false;
                    }
                    else//如果是外店卡
                    {
                        return true;
                    }
                }
            }
            else
                return true;
        }
        
        private void btnNumQury_Click(object sender, EventArgs e)
        {
            bool bl=false;
            // A typed card number switches the form to member mode. The member handler clears the
            // card box, so the number is saved first and written back. With no number, the query
            // stops with a prompt.
            if (!rbtnVip.Checked)
            {
                string strNum = txtcardnum.Text.Trim();
                if (!string.IsNullOrEmpty(strNum))
                {
                    rbtnVip.Checked = true;
                    txtcardnum.Text = strNum;
                }
                else
                {
                    MessageBox.Show("请先选择会员消费!");
                    return;
                }
            }
            // ComLib.select is a shared static and is cleared before every card query.
            ComLib.select = "";
            bl = GetKaHaoData(out CardModal);
            // A failed card read stops here, before the member lookup and the message update run.
            if (!bl) return;
            GetVipQuery();
            // Called with null arguments after the lookup so the spoken message reflects the newly
            // loaded card.
            ThreadRool(null, null);
        }
    }
}
