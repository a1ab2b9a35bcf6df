/*
 * Implements the member card return (退卡) window. Either the member picker or a read from the RF
 * card reader fills the card number, and btnQuery_Click passes it through CheckData and loads the
 * member's details with BindVipInfo. The member comes from the local VipInfo table or, in network
 * mode, from the remote service. The hydm, vipcode, vipspell, CardType and CardModal fields carry
 * that lookup into btnreturn_Click. That handler writes a VipReturn row, marks the card returned
 * in one transaction, sends the optional SMS and push notice, renames the card number everywhere
 * with ClearVIPInfo, offers a printout and, for RF cards, wipes the chip.
 */
namespace SeldeNiaPro
{
    using SeldeNiaPro.Properties;
    using SeldeNiaPro.Push;
    using SeldeNiaPro.UsersControls;
    using SeldeNiaPro.Webvip;
    using SeldeNiaPro.ZhiJiePrint;
    using MRMFDAL;
    using MRMFDB;
    using MRMFMDL;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class Frm_VipReturn : Form
    {
        /// <summary>
        /// "磁条卡" (magnetic card) until a card read or a lookup changes it; "射频卡" makes BindVipInfo
        /// take the balance from the chip and makes btnreturn_Click wipe the chip.
        /// </summary>
        private string CardType;
        private ComLib dqlib;
        private MRMFDAL.VipReturn dalvreturn;
        private MRMFMDL.VipReturn mdlreturn;
        private MRMFMDL.VipInfo mdlvip;
        private MRMFDAL.GrantCard dalGcard;
        private MRMFDAL.DiscountCard dalDcard;
        private MRMFDAL.IntegralCard dalIcard;
        private MRMFDAL.TimesCard dalTcard;
        private MRMFDAL.VipInfo dalvip;
        /// <summary>
        /// Holds the member row's ID column as set by BindVipInfo.
        /// </summary>
        private string Spell;
        /// <summary>
        /// Member code from the looked-up row; btnreturn_Click writes it into the VipReturn insert.
        /// </summary>
        private string vipcode;
        private string vipspell;
        private GongGongData dataDuanXin;

        private IContainer components;
        public TextBox txtCause;
        private Label label2;
        private Button btnQuery;
        private TextBox txtNote;
        private Label label1;
        private NumericUpDown nudFact;
        private Label label8;
        private NumericUpDown nudReturn;
        private Label label7;
        private GroupBox groupBox1;
        public TextBox txtcardtype;
        public TextBox txtCreateTime;
        private Label label28;
        public TextBox TxtCardNum;
        private Label label5;
        private Label label19;
        private Label label20;
        public TextBox txtbirth;
        public TextBox txtname;
        public TextBox txtmobile;
        private Label label14;
        private Label label13;
        private Label label3;
        private Button btnreturn;
        private Button button2;
        /// <summary>
        /// Shop setting read in Frm_VipReturn_Load; only "是" offers a printout after a return.
        /// </summary>
        private string isPrint;
        private string GetPrintcount;
        private Maticsoft.DAL.DuanXinYangBei dalyangbei;
        /// <summary>
        /// SMS text built in btnreturn_Click before confirmation and sent only after the database
        /// work succeeds.
        /// </summary>
        private string neirong;
        private CheckBox checkBox1;
        public TextBox txtcardname;
        private StringBuilder sb;
        public TextBox txtCardYE;
        private Label label4;
        private GroupBox groupBox3;
        private RichTextBox richTextBox1;
        /// <summary>
        /// Chip contents from the last reader poll; BindVipInfo shows its CardMoney as the balance
        /// for RF cards.
        /// </summary>
        private ShePinCardModal CardModal;
        private string name;
        private string kahao;
        /// <summary>
        /// Starts as the placeholder token "kahao"; ThreadRool swaps it for each non-empty card
        /// number shown, so it keeps the last displayed number even after ClearTxt empties the box.
        /// </summary>
        private string yue;
        private string zengkuai;
        private string kaming;
        private string nameNeiRong;
        private string KaHaoNeiRong;
        private string YuENeiRong;
        private string ZengKuaiNeiRong;
        private string KaMingNeiRong;
        public TextBox txtQiank;
        private Label label6;
        private MRMFDAL.ShopInfo dalshop;
        private Wangluohelper wlbhelper;
        /// <summary>
        /// Card money of a times card, which becomes the refund amount because the balance box
        /// shows remaining uses instead.
        /// </summary>
        private decimal createmoney;
        private UsersControls.ComBoxVip comBoxVip1;
        /// <summary>
        /// Shop code of the looked-up member, compared with Comment.DianDiama so only the owning
        /// shop can return the card.
        /// </summary>
        private string hydm;

                public Frm_VipReturn()
        {
            // Fields get their values before InitializeComponent, so the TextChanged handlers it
            // wires find the placeholder tokens already in place.
            this.dqlib = new ComLib();
            this.dalvreturn = new MRMFDAL.VipReturn();
            this.mdlreturn = new MRMFMDL.VipReturn();
            this.mdlvip = new MRMFMDL.VipInfo();
            this.dalGcard = new MRMFDAL.GrantCard();
            this.dalDcard = new MRMFDAL.DiscountCard();
            this.dalIcard = new MRMFDAL.IntegralCard();
            this.dalTcard = new MRMFDAL.TimesCard();
            this.dalvip = new MRMFDAL.VipInfo();
            this.isPrint = "否";
            this.GetPrintcount = "0";
            this.dalyangbei = new Maticsoft.DAL.DuanXinYangBei();
            this.sb = new StringBuilder();
            this.dataDuanXin = new GongGongData();
            this.name = "姓名";
            this.kahao = "kahao";
            this.yue = "yue";
            this.zengkuai = "0";
            this.kaming = "卡名";
            this.nameNeiRong = string.Empty;
            this.KaHaoNeiRong = string.Empty;
            this.YuENeiRong = string.Empty;
            this.ZengKuaiNeiRong = string.Empty;
            this.KaMingNeiRong = string.Empty;
            this.CardType = "磁条卡";
            this.CardModal = new ShePinCardModal();
            this.dalshop = new MRMFDAL.ShopInfo();
            this.wlbhelper = new Wangluohelper();
            this.createmoney = 0M;
            this.neirong = "";
            this.hydm = "";
            this.InitializeComponent();
            // Each SMS fragment embeds a placeholder token ("姓名", "kahao", "卡名", "yue", "0") that
            // ThreadRool later replaces by the displayed value.
            this.nameNeiRong = this.name + "您好，";
            this.KaHaoNeiRong = "您卡号为 " + this.kahao + "的";
            this.KaMingNeiRong = this.kaming + "已成功退卡。";
            this.YuENeiRong = "当前卡内余额" + this.yue + "元 ";
            this.ZengKuaiNeiRong = "赠款余额" + this.zengkuai + "元";
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as is.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Resets to magnetic before each lookup so a previous RF read cannot leak into this
            // card.
            this.CardType = "磁条卡";
            this.CardModal = new ShePinCardModal();
            // Polls the reader first; if a chip is present its card number overwrites txtNote and
            // CardType becomes RF.
            this.GetKaHaoData(out this.CardModal);
            if (this.CheckData())
            {
                if (Comment.IsWangluoban)
                {
                    SeldeNiaPro.Webvip.VipInfo vipInfo;
                    // Network mode asks the remote service for the member; the last argument is
                    // passed through as 1.
                    this.wlbhelper.Selvipbykahao(this.txtNote.Text.Trim(), out vipInfo, 1);
                    if (vipInfo == null)
                    {
                        MessageBox.Show("查询不到该会员！");
                        return;
                    }
                    // Set here because the row built below has no Dianma column, so BindVipInfo's
                    // own read of it fails and keeps this value.
                    hydm = vipInfo.DianMa;
                    // Builds a one-row table with the same column names as a local VipInfo row so
                    // BindVipInfo can bind both sources the same way.
                    DataTable dataTable = new System.Data.DataTable();
                    dataTable.Columns.Add("ID");
                    dataTable.Columns.Add("VipBirth");
                    dataTable.Columns.Add("CardNum");
                    dataTable.Columns.Add("QianK");
                    dataTable.Columns.Add("VipMobile");
                    dataTable.Columns.Add("VipName");
                    dataTable.Columns.Add("CardPwd");
                    dataTable.Columns.Add("CardIntegral");
                    dataTable.Columns.Add("Remark");
                    dataTable.Columns.Add("Sex");
                    dataTable.Columns.Add("JiFen");
                    dataTable.Columns.Add("VipNote");
                    dataTable.Columns.Add("IsShow");
                    dataTable.Columns.Add("CardMoney");
                    dataTable.Columns.Add("QiYyxq");
                    dataTable.Columns.Add("Daoqsj");
                    dataTable.Columns.Add("CardType");
                    dataTable.Columns.Add("CardName");
                    dataTable.Columns.Add("CreateTime");
                    dataTable.Columns.Add("CardTimes");
                    dataTable.Columns.Add("vipspell");
                    dataTable.Columns.Add("vipcode");
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["ID"] = vipInfo.ID;
                    dataRow["VipBirth"] = vipInfo.VipBirth;
                    dataRow["CardNum"] = vipInfo.CardNum;
                    dataRow["QianK"] = vipInfo.QianK;
                    dataRow["VipMobile"] = vipInfo.VipMobile;
                    dataRow["VipName"] = vipInfo.VipName;
                    dataRow["CardPwd"] = vipInfo.CardPwd;
                    dataRow["CardIntegral"] = vipInfo.CardIntegral;
                    dataRow["Remark"] = vipInfo.Remark;
                    dataRow["Sex"] = vipInfo.Sex;
                    dataRow["JiFen"] = vipInfo.JiFen;
                    dataRow["VipNote"] = vipInfo.VipNote;
                    dataRow["IsShow"] = vipInfo.IsShow;
                    dataRow["CardMoney"] = vipInfo.CardMoney;
                    dataRow["QiYyxq"] = vipInfo.QiYyxq;
                    dataRow["Daoqsj"] = vipInfo.Daoqsj;
                    dataRow["CardType"] = vipInfo.CardType;
                    dataRow["CardName"] = vipInfo.CardName;
                    dataRow["CreateTime"] = vipInfo.CreateTime;
                    dataRow["CardTimes"] = vipInfo.CardTimes;
                    dataRow["vipspell"] = vipInfo.VipSpell;
                    dataRow["vipcode"] = vipInfo.VipCode;
                    dataTable.Rows.Add(dataRow);
                    this.BindVipInfo(dataRow);
                }
                else
                {
                    // Takes the first record with this card number that is not already returned;
                    // CheckData has confirmed at least one exists.
                    DataSet list = this.dalvip.GetList("CardNum='" + SqlText(this.txtNote.Text.Trim()) + "' and IsLoss<>'退卡'");
                    if (list.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = list.Tables[0].Rows[0];
                        this.BindVipInfo(dr);
                        // A card found on the chip stays RF; otherwise the card type comes from
                        // the record's KaType column.
                        if (CardType != "射频卡")
                        {
                            this.CardType = dr["KaType"].ToString();
                        }
                        this.nudReturn.Focus();
                        this.nudReturn.Select(0, this.nudReturn.Text.Length);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the display boxes from a member row and sets the refund amounts. Both number boxes
        /// reject values outside their range, so a negative or non-numeric balance throws here.
        /// </summary>
        private void BindVipInfo(DataRow dr)
        {
            this.txtname.Text = dr["VipName"].ToString();
            this.txtmobile.Text = dr["VipMobile"].ToString();
            this.txtCreateTime.Text = dr["CreateTime"].ToString();
            this.txtcardtype.Text = dr["CardType"].ToString();
            // A times card (计次卡) shows its remaining uses as the balance and refunds the stored
            // card money, e.g. 5 uses bought for 200 show 5 and refund 200.
            if (dr["CardType"].ToString().Trim() == "计次卡")
            {
                this.txtCardYE.Text = dr["CardTimes"].ToString();
                this.createmoney = decimal.Parse(dr["CardMoney"].ToString());
                this.nudReturn.Value = this.createmoney;
                this.nudFact.Value = this.nudReturn.Value;
            }
            else
            {
                // For RF cards the balance on the chip wins over the database value.
                if (this.CardType == "射频卡")
                {
                    this.txtCardYE.Text = this.CardModal.CardMoney;
                }
                else
                {
                    this.txtCardYE.Text = dr["CardMoney"].ToString();
                }
                // Setting nudReturn also fires nudReturn_ValueChanged, which copies it to nudFact;
                // the next line sets it again directly.
                this.nudReturn.Value = decimal.Parse(this.txtCardYE.Text);
                this.nudFact.Value = this.nudReturn.Value;
            }
            this.txtQiank.Text = dr["QianK"].ToString();
            this.TxtCardNum.Text = dr["CardNum"].ToString();
            this.txtbirth.Text = dr["VipBirth"].ToString();
            this.txtcardname.Text = dr["CardName"].ToString();
            this.Spell = dr["ID"].ToString();
            this.vipspell = dr["vipspell"].ToString();
            this.vipcode = dr["vipcode"].ToString();
            this.nudFact.Focus();
            this.nudFact.Select(0, this.nudFact.Text.Length);
            // A package card (套餐卡) shows the total of its sub-items' Times, e.g. sub-items with 3
            // and 2 uses show 5; the refund amount set above is left unchanged.
            if (dr["CardType"].ToString().Trim() == "套餐卡")
            {
                MRMFDAL.VipTcSub dalTcSub = new MRMFDAL.VipTcSub();
                string code = dr["VipCode"].ToString();
                List<MRMFMDL.VipTcSub> subs = dalTcSub.GetModels4DataBack2(code);
                this.txtCardYE.Text = subs.Sum(sub => sub.Times).ToString();
            }
            // The row indexer throws when the Dianma column is absent, as in the network-mode row;
            // the empty catch leaves hydm as it was.
            try
            {
                this.hydm = dr["Dianma"].ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when the number is non-empty, the card is not reported lost
        /// (IsLoss='是'), and an active record (IsLoss not '退卡') exists; each failure shows a
        /// message and refocuses the number box.
        /// </summary>
        private bool CheckData()
        {
            if (this.txtNote.Text.Trim() == "" || this.txtNote.Text.Trim() == null)
            {
                this.dqlib.ShowExclamation("退卡的会员卡号不能为空！");
                this.txtNote.Focus();
                return false;
            }
            DataSet list = this.dalvip.GetList("CardNum='" + SqlText(this.txtNote.Text.Trim()) + "' and IsLoss='是'");
            if (list.Tables[0].Rows.Count > 0)
            {
                this.dqlib.ShowWarning("该卡为已挂失的会员卡 禁止退卡！");
                this.txtNote.Focus();
                return false;
            }
            DataSet dataSet2 = this.dalvip.GetList("CardNum='" + SqlText(this.txtNote.Text.Trim()) + "' and IsLoss<>'退卡'");
            if (dataSet2.Tables[0].Rows.Count <= 0)
            {
                this.dqlib.ShowExclamation("没有查询出该卡号的会员信息 请核实！");
                this.txtNote.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs a chain of guards, then writes the return, then does the follow-up steps; any guard
        /// that fails returns before anything is written.
        /// </summary>
        private void btnreturn_Click(object sender, EventArgs e)
        {
            if (Program.IsBack())
            {
                return;
            }
            if (this.txtNote.Text.Trim() == null || this.txtNote.Text.Trim() == "")
            {
                this.dqlib.ShowExclamation("卡号不能为空，请输入卡号！");
                this.txtNote.Focus();
                return;
            }
            // The typed number must match the one bound by the last lookup, so changing the box
            // without querying again blocks the return.
            if (this.txtNote.Text.Trim() != this.TxtCardNum.Text.Trim())
            {
                this.dqlib.ShowExclamation("退卡的会员卡号和显示信息不一致 请核实！");
                return;
            }
            // The shared flag ComLib.select holding "错误" blocks the return; it is reset to ""
            // after a successful return.
            if (ComLib.select.Trim() == "错误")
            {
                this.dqlib.ShowExclamation("卡设置有密码，输入有误 请核实 ！");
                return;
            }
            if (Comment.DianDiama!=hydm)
            {
                MessageBox.Show("此卡非本店会员，不能退卡");
                return;
            }
            if (this.checkBox1.Checked)
            {
                bool flag = false;
                // Builds the return SMS from its template; Enum.Parse throws if the displayed card
                // type text is not a FaCardType name.
                this.neirong = this.dataDuanXin.GetDuanXinYangben(DuanxinType.退卡, (FaCardType)Enum.Parse(typeof(FaCardType), this.txtcardtype.Text.Trim()), this.txtcardname.Text.Trim(), "", this.TxtCardNum.Text.Trim(), "", Comment.Phone, "", "", this.txtname.Text.Trim());
                // The message is long enough to need two parts when it exceeds 64 characters in SX
                // gateway mode or 70 trimmed characters otherwise, e.g. an 80-character text
                // triggers the prompt.
                if (GongGongData.Remark == "联网方式(SX)")
                {
                    if (this.neirong.Length > 0x40)
                    {
                        flag = true;
                    }
                }
                else if (this.neirong.Trim().Length > 70)
                {
                    flag = true;
                }
                if (flag)
                {
                    DialogResult result = MessageBox.Show("此短信过长，将分为两条发送给用户，\r\n 要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }
                if (this.txtmobile.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("请确认手机号，才能发短信！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            if (MessageBox.Show("确定要进行退卡操作吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Captured now because ClearTxt empties TxtCardNum before the chip is wiped below.
                string returnCardNum = this.TxtCardNum.Text.Trim();
                this.mdlreturn.CardName = this.txtcardname.Text.Trim();
                this.mdlreturn.CardNum = vipcode.Trim();
                this.mdlreturn.VipName = this.txtname.Text.Trim();
                this.mdlreturn.ReturnNote = this.txtCause.Text.Trim();
                this.mdlreturn.ReturnMoney = new decimal?(this.nudFact.Value);
                this.mdlreturn.FactReturn = new decimal?(this.nudFact.Value);
                this.mdlreturn.VipBirth = this.txtbirth.Text.Trim();
                this.mdlreturn.VipCode = vipcode;
                this.mdlreturn.VipMobile = this.txtmobile.Text.Trim();
                this.mdlreturn.VipSpell = vipspell;
                this.mdlreturn.BCardTime = this.txtCreateTime.Text.Trim();
                this.mdlreturn.CardType = this.txtcardtype.Text.Trim();
                this.mdlreturn.CreateID = Frm_MainForm.LoginID;
                this.mdlreturn.CreateName = Frm_MainForm.LoginName;
                this.mdlreturn.CreateTime = new DateTime?(DateTime.Now);
                // Both statements go to ExecuteOleDbTran together: the VipReturn history row and
                // the status change of the member record to '退卡'.
                List<string> cmdList = new List<string>();
                cmdList.Add("Insert Into VipReturn (VipCode,VipName,VipSpell,VipMobile,VipBirth,CardType,CardName,CardNum,ReturnNote,ReturnMoney,FactReturn,BCardTime,CreateID,CreateName,CreateTime) Values('" + SqlText(vipcode) + "','" + SqlText(this.txtname.Text.Trim()) + "','" + SqlText(this.vipspell) + "','" + SqlText(this.txtmobile.Text.Trim()) + "','" + SqlText(this.txtbirth.Text.Trim()) + "','" + SqlText(this.txtcardtype.Text.Trim()) + "','" + SqlText(this.txtcardname.Text.Trim()) + "','" + SqlText(vipcode.Trim()) + "','" + SqlText(this.txtCause.Text.Trim()) + "'," + this.nudFact.Value.ToString() + "," + this.nudFact.Value.ToString() + ",'" + SqlText(this.txtCreateTime.Text.Trim()) + "','" + Frm_MainForm.LoginID + "','" + SqlText(Frm_MainForm.LoginName.Trim()) + "','" + DateTime.Now.ToString() + "')");
                cmdList.Add("Update VipInfo Set isLoss='退卡' where CardNum='" + SqlText(this.TxtCardNum.Text.ToString()) + "'");
                int num = 0;
                if (Comment.IsWangluoban)
                {
                    // In network mode the remote return runs first, using the last displayed card
                    // number; if it reports failure nothing is written locally and no message is
                    // shown.
                    bool x= this.wlbhelper.Tuika(kahao);
                    if (!x)
                    {
                        return;
                    }
                    num = DbHelperOleDb.ExecuteOleDbTran(cmdList);
                }
                else
                {
                    num = DbHelperOleDb.ExecuteOleDbTran(cmdList);
                }
                // A positive count means the transaction ran; only then do the notification,
                // renaming, SMS and print steps happen.
                if (num > 0)
                {
                    string kahao;
                    try
                    {

                        // The push notice goes out only when a BFPwd setting exists and config.ini
                        // has WebChatOpenAndClose set to "1".
                        if (!string.IsNullOrEmpty(SeldeNiaPro.Properties.Settings.Default.BFPwd))
                        {
                            var path = Application.StartupPath;
                            var WebChatOpenAndClose = Comment.GetINI("config", "WebChatOpenAndClose", "0", path + "\\config.ini");
                            if (WebChatOpenAndClose == "1")
                            {
                                using (var Client = new WeChatPushClient())
                                {
                                 
                                   var Data = new TuiKMes();
                                    Data.Mobile = this.txtmobile.Text.Trim();
                                    Data.CardNum = this.TxtCardNum.Text;
                                    Data.CardType = this.txtcardtype.Text.Trim();
                                    Data.Name = this.txtname.Text.Trim();
                                    Data.JinE = this.nudFact.Value;
                                    Data.DianH = Comment.Phone;
                                    Data.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                                    Data.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                                    Client.TuiKPush(Data); 
                                }
                            }
                        }
                       
                    }
                    catch
                    {
                        // Any exception in the push step is caught here and the notice is stored
                        // through H_WeChatPushBll with statesss 2, so the return itself still
                        // completes.
                        BLL.H_WeChatPush model1 = new BLL.H_WeChatPush();
                        model1.statesss = 2;
                        model1 .Code = SeldeNiaPro.Properties.Settings.Default.Code;
                        model1.Pwd =SeldeNiaPro.Properties.Settings.Default.BFPwd;
                        model1.CardType = this.txtcardtype.Text.Trim();
                        model1.CardNum = this.TxtCardNum.Text;
                        model1.JinE = this.nudFact.Value.ToString();
                        model1.Mobile = this.txtmobile.Text.Trim();
                        model1.Names = this.txtname.Text.Trim();
                        BLL.H_WeChatPushBll z1 = new BLL.H_WeChatPushBll();
                        z1.Insert(model1);
                    }



               kahao = string.Empty;
                    // Runs after the status update because that update still matches the old card
                    // number; kahao receives the renamed number for the print query.
                    this.ClearVIPInfo(this.TxtCardNum.Text.Trim(), out kahao);
                    if (this.checkBox1.Checked)
                    {
                        MRMFDAL.SendList list = new MRMFDAL.SendList();
                        MRMFMDL.SendList jg = new MRMFMDL.SendList();
                        jg.NoteContent = this.neirong;
                        jg.AccepterPhone = this.txtmobile.Text.Trim();
                        jg.Accepter = this.txtname.Text;
                        jg.FaSongWay = "网关发送";
                        jg.DuanXinLeiXing = "退卡";
                        jg.Creater = Frm_MainForm.LoginName;
                        jg.CreateTime = new DateTime?(DateTime.Now);
                        // SX mode sends through the gateway and stores the outcome in the send
                        // list; otherwise LianJie receives the prepared record for modem sending.
                        if (GongGongData.Remark == "联网方式(SX)")
                        {
                            bool flag3 = new DuanXinHelp().DuanXinFaSong(this.txtmobile.Text.Trim(), this.neirong, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                            if (flag3)
                            {
                                jg.SendState = "成功";
                            }
                            else
                            {
                                jg.SendState = "失败";
                            }
                            list.Add(jg);
                        }
                        else
                        {
                            jg.FaSongWay = "短信猫发送";
                            this.dataDuanXin.LianJie(this.txtmobile.Text.Trim(), this.neirong, jg);
                        }
                    }
                  


                    this.dqlib.ShowExclamation("会员---【" + this.TxtCardNum.Text + "】退卡成功！");
                    ComLib.select = "";
                    if (this.isPrint == "是")
                    {
                        // Queried with the renamed number since the card's records no longer carry
                        // the old one.
                        DataSet vipReturnInfo = this.dalvreturn.GetVipReturnInfo("VipInfo.CardNum='" + SqlText(kahao) + "'");
                        if (MessageBox.Show("是否打印当前信息？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                        {
                            if (PrinterSettings.InstalledPrinters.Count <= 0)
                            {
                                this.dqlib.ShowExclamation("您的计算机尚没有安装打印机！");
                                return;
                            }
                            MiPrint print = new MiPrint();
                            print.Height = 500;
                            print.MiDataSetName = "DataSet2";
                            print.Run(vipReturnInfo.Tables[0], @"ZhiJiePrint\Report2.rdlc");
                        }
                    }
                    this.ClearTxt();
                    this.txtNote.Focus();
                }
                else
                {
                    this.dqlib.ShowExclamation("发生未知错误  退卡失败！");
                    return;
                }
                // Only after the database work succeeds is an RF chip wiped; a wipe failure shows
                // an error, but the database change stays.
                if (this.CardType == "射频卡")
                {
                    bool flag4 = this.ClearCardInfo(returnCardNum);
                    if (!flag4)
                    {
                        MessageBox.Show("射频卡读写错误！");
                        return;
                    }
                }
                // The checkbox choice is saved both to the app config and to
                // GongGongData.TuiKaState, which Frm_VipReturn_Load reads next time.
                if (this.checkBox1.Checked)
                {
                    GongGongData.SaveAppSettingConfig("退卡", "1");
                }
                else
                {
                    GongGongData.SaveAppSettingConfig("退卡", "0");
                }
                GongGongData.TuiKaState = new bool?(this.checkBox1.Checked);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Empties the display and input boxes and sets both amounts to zero; TextChanged fires on
        /// the bound boxes, but ThreadRool ignores empty text.
        /// </summary>
        private void ClearTxt()
        {
            this.txtNote.Text = "";
            this.txtCause.Text = "";
            this.txtname.Text = "";
            this.txtmobile.Text = "";
            this.txtCreateTime.Text = "";
            this.txtCardYE.Text = "";
            this.txtcardtype.Text = "";
            this.TxtCardNum.Text = "";
            this.txtcardname.Text = "";
            this.txtbirth.Text = "";
            this.nudFact.Value = this.nudReturn.Value = 0M;
        }

        /// <summary>
        /// Returns true only when the chip holds cardNum, its identity fields are blanked and its
        /// money reads back as "0". ExitIC runs on every path, including both early returns.
        /// </summary>
        private bool ClearCardInfo(string cardNum)
        {
            DcCardfei card = new DcCardfei();
            ShePinCardModal modal = new ShePinCardModal();
            card.InitIC();
            card.ReadCard(out modal);
            if (string.IsNullOrEmpty(modal.CardNums))
            {
                card.ExitIC();
                return false;
            }
            // A different card on the reader is left untouched.
            if (modal.CardNums != cardNum)
            {
                card.ExitIC();
                return false;
            }
            card.WriteCard_Diama_KaHao(new ShePinCardModal { 
                CardMoney = "0",
                CardName = "",
                CardNums = "",
                CardType = "",
                DianDaiMa = "",
                DianMing = "",
                LuMing = ""
            });
            card.WriteCard4Money("0");
            // Reads the chip again to confirm the zero balance was really written.
            card.ReadCard(out modal);
            if (modal.CardMoney == "0")
            {
                card.ExitIC();
                return true;
            }
            card.ExitIC();
            return false;
        }

        /// <summary>
        /// Frees the card number for reuse by giving the old records a new number built from
        /// cardNum and the current time, e.g. 8001 renamed at 3:04:05 PM ends "_…030405" because hh
        /// is the 12-hour clock. The same old-to-new rename runs on each listed table, one call
        /// after another.
        /// </summary>
        private void ClearVIPInfo(string cardNum,out string kahao)
        {
            MRMFDAL.VipInfo info = new MRMFDAL.VipInfo();
            MRMFMDL.VipInfo model = info.GetModel(cardNum);
            string newcardNum = cardNum + DateTime.Now.ToString("_yyyyMMddhhmmss");
            kahao = newcardNum;
            info.Update(cardNum, newcardNum);
            MRMFDAL.VipRecharge recharge = new MRMFDAL.VipRecharge();
            recharge.Update(cardNum, newcardNum);
            MRMFDAL.SaleMain main = new MRMFDAL.SaleMain();
            main.Update(cardNum, newcardNum);
            MRMFDAL.SaleDetail detail = new MRMFDAL.SaleDetail();
            detail.Update(cardNum, newcardNum);
            MRMFDAL.VipChange change = new MRMFDAL.VipChange();
            change.Update(cardNum, newcardNum);
            MRMFDAL.Shortcut shortcut = new MRMFDAL.Shortcut();
            shortcut.Update(cardNum, newcardNum);
            MRMFDAL.Vipkoubeibijilv vipkoubeibijilv = new MRMFDAL.Vipkoubeibijilv();
            vipkoubeibijilv.Update(cardNum, newcardNum);
            MRMFDAL.KoubeibiBill koubeibiBill = new MRMFDAL.KoubeibiBill();
            koubeibiBill.Update(cardNum, newcardNum);
        }

        private void Frm_VipReturn_Load(object sender, EventArgs e)
        {
            // Print settings come from the first shop row; with no rows the constructor defaults
            // ("否", "0") stay.
            DataSet list = this.dalshop.GetList("");
            if (list.Tables[0].Rows.Count > 0)
            {
                this.isPrint = list.Tables[0].Rows[0]["IsPrint"].ToString();
                this.GetPrintcount = list.Tables[0].Rows[0]["PrintCount"].ToString();
            }
            this.txtNote.Select();
            this.dqlib.SetIme(this);
            // The in-session state takes precedence; only on first opening is the app setting "退卡"
            // read, where "0" or empty means unchecked.
            if (!GongGongData.TuiKaState.HasValue)
            {
                string str = ConfigurationManager.AppSettings["退卡"].ToString();
                if ((str == "0") || (str == ""))
                {
                    this.checkBox1.Checked = false;
                }
                else
                {
                    this.checkBox1.Checked = true;
                }
                GongGongData.TuiKaState = new bool?(this.checkBox1.Checked);
            }
            else
            {
                this.checkBox1.Checked = GongGongData.TuiKaState.Value;
            }
            comBoxVip1.Focus();
            // The picker lists only members whose card is not returned; choosing one raises
            // GetCard, handled by ComBoxGetVip.
            DataTable dt = new MRMFDAL.VipInfo().GetList("IsLoss<>'退卡'").Tables[0];
            comBoxVip1.DataSoure = dt;
            comBoxVip1.GetCard += new UsersControls.ComBoxVip.GetCardNum(ComBoxGetVip);
        }
        private void txtNote_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the reader, reads once and closes it; a non-empty CardNums marks an RF card and
        /// copies its number into txtNote.
        /// </summary>
        private void GetKaHaoData(out ShePinCardModal CardModal)
        {
            DcCardfei fei = new DcCardfei();
            fei.InitIC();
            fei.ReadCard(out CardModal);
            fei.ExitIC();
            if (!string.IsNullOrEmpty(CardModal.CardNums))
            {
                this.CardType = "射频卡";
                this.txtNote.Text = CardModal.CardNums;
            }
        }

        private void nudFact_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.btnreturn.Focus();
            }
        }

        private void txtCause_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                this.btnreturn.Focus();
            }
        }

        /// <summary>
        /// Shared by both amount boxes so entering either selects its whole text for overtyping.
        /// </summary>
        private void nudReturn_Enter(object sender, EventArgs e)
        {
            NumericUpDown down = (NumericUpDown)sender;
            down.Select(0, down.Text.Length);
        }

        private void nudReturn_ValueChanged(object sender, EventArgs e)
        {
            // nudFact is disabled in the designer, so this copy is the only way it changes after
            // binding and the actual refund always equals the expected one.
            this.nudFact.Value = this.nudReturn.Value;
        }

        /// <summary>
        /// Keeps the SMS fragments in step with the bound boxes by swapping the previous value for
        /// the new one, e.g. "姓名您好，" becomes "Li您好，" and the next name replaces "Li". Empty text is
        /// skipped, so the last value stays in place.
        /// </summary>
        private void ThreadRool(object sender, EventArgs e)
        {
            if (sender == this.txtname)
            {
                if (this.txtname.Text.Length > 0)
                {
                    this.nameNeiRong = this.nameNeiRong.Replace(this.name, this.txtname.Text);
                    this.name = this.txtname.Text;
                }
            }
            else if (sender == this.txtcardname)
            {
                if (this.txtcardname.Text != "")
                {
                    this.KaMingNeiRong = this.KaMingNeiRong.Replace(this.kaming, this.txtcardname.Text);
                    this.kaming = this.txtcardname.Text;
                }
            }
            else if ((sender == this.TxtCardNum) && (this.TxtCardNum.Text.Length > 0))
            {
                this.KaHaoNeiRong = this.KaHaoNeiRong.Replace(this.kahao, this.TxtCardNum.Text);
                this.kahao = this.TxtCardNum.Text;
            }
        }
        /// <summary>
        /// Picker callback: a string sender is taken as a card number and looked up exactly like a
        /// typed one; any other sender is ignored.
        /// </summary>
        private object ComBoxGetVip(object sender, EventArgs e)
        {
            string kahao = sender as string;
            if (kahao != null)
            {
                this.txtNote.Text = kahao;
                btnQuery_Click(null, null);
            }
            return null;
        }


        private void richTextBox1_Click(object sender, EventArgs e)
        {
        }

        private void txtname_TextChanged(object sender, EventArgs e)
        {
            this.ThreadRool(sender, e);
        }

        private void comBoxVip1_Load(object sender, EventArgs e)
        {
        }


        private void TxtCardNum_TextChanged(object sender, EventArgs e)
        {
            this.ThreadRool(sender, e);
        }

        private void txtcardname_TextChanged(object sender, EventArgs e)
        {
            this.ThreadRool(sender, e);
        }
        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the window; txtNote and btnQuery are created hidden and nudFact disabled, so
        /// lookups come through the picker or the reader and the refund follows the expected
        /// amount.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm_VipReturn));
            this.txtCause = new TextBox();
            this.label2 = new Label();
            this.btnQuery = new Button();
            this.txtNote = new TextBox();
            this.label1 = new Label();
            this.nudFact = new NumericUpDown();
            this.label8 = new Label();
            this.nudReturn = new NumericUpDown();
            this.label7 = new Label();
            this.groupBox1 = new GroupBox();
            this.txtQiank = new TextBox();
            this.label6 = new Label();
            this.txtCardYE = new TextBox();
            this.label4 = new Label();
            this.txtcardname = new TextBox();
            this.txtcardtype = new TextBox();
            this.txtCreateTime = new TextBox();
            this.label28 = new Label();
            this.TxtCardNum = new TextBox();
            this.label5 = new Label();
            this.label19 = new Label();
            this.label20 = new Label();
            this.txtbirth = new TextBox();
            this.txtname = new TextBox();
            this.txtmobile = new TextBox();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label3 = new Label();
            this.btnreturn = new Button();
            this.button2 = new Button();
            this.checkBox1 = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.richTextBox1 = new RichTextBox();
            this.comBoxVip1 = new SeldeNiaPro.UsersControls.ComBoxVip();
            ((ISupportInitialize)this.nudFact).BeginInit();
            ((ISupportInitialize)this.nudReturn).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            base.SuspendLayout();
            this.txtCause.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtCause.Location = new Point(0x60, 0x15a);
            this.txtCause.MaxLength = 500;
            this.txtCause.Name = "txtCause";
            this.txtCause.Size = new Size(0x159, 0x15);
            this.txtCause.TabIndex = 4;
            this.txtCause.KeyDown += new KeyEventHandler(this.txtCause_KeyDown);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0x19, 349);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x41, 12);
            this.label2.TabIndex = 0x5f;
            this.label2.Text = "退卡原因：";
            this.btnQuery.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnQuery.ForeColor = Color.Black;
            this.btnQuery.Location = new Point(0x182, 0x20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(0x3a, 0x1b);
            this.btnQuery.TabIndex = 0x6b;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.txtNote.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtNote.Location = new Point(0xe8, 0x24);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(0x7d, 0x17);
            this.txtNote.TabIndex = 1;
            this.txtNote.Visible = false;
            this.txtNote.KeyDown += new KeyEventHandler(this.txtNote_KeyDown);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(0x58, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4d, 14);
            this.label1.TabIndex = 0x69;
            this.label1.Text = "会员卡号：";
            this.nudFact.DecimalPlaces = 2;
            this.nudFact.Enabled = false;
            this.nudFact.ForeColor = Color.Black;
            this.nudFact.Increment = new decimal(new int[] { 1, 0, 0, 0x20000 });
            this.nudFact.Location = new Point(0x13d, 0x12f);
            int[] bits = new int[] { -559939584, 902409669, 54, 0 };
            this.nudFact.Maximum = new decimal(bits);
            this.nudFact.Name = "nudFact";
            this.nudFact.Size = new Size(0x7c, 0x15);
            this.nudFact.TabIndex = 3;
            this.nudFact.Enter += new EventHandler(this.nudReturn_Enter);
            this.nudFact.KeyDown += new KeyEventHandler(this.nudFact_KeyDown);
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(0xfb, 0x133);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x41, 12);
            this.label8.TabIndex = 100;
            this.label8.Text = "实退金额：";
            this.nudReturn.DecimalPlaces = 2;
            this.nudReturn.ForeColor = Color.Black;
            this.nudReturn.Increment = new decimal(new int[] { 1, 0, 0, 0x20000 });
            this.nudReturn.Location = new Point(0x60, 0x12f);
            this.nudReturn.Maximum = new decimal(bits);
            this.nudReturn.Name = "nudReturn";
            this.nudReturn.Size = new Size(0x7b, 0x15);
            this.nudReturn.TabIndex = 2;
            this.nudReturn.ValueChanged += new EventHandler(this.nudReturn_ValueChanged);
            this.nudReturn.Enter += new EventHandler(this.nudReturn_Enter);
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(0x19, 0x133);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x41, 12);
            this.label7.TabIndex = 0x62;
            this.label7.Text = "应退金额：";
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.txtQiank);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCardYE);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtcardname);
            this.groupBox1.Controls.Add(this.txtcardtype);
            this.groupBox1.Controls.Add(this.txtCreateTime);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.TxtCardNum);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtbirth);
            this.groupBox1.Controls.Add(this.txtname);
            this.groupBox1.Controls.Add(this.txtmobile);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(2, 0x39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1c9, 0xe4);
            this.groupBox1.TabIndex = 0x61;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  会员资料";
            this.txtQiank.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtQiank.Location = new Point(0x5e, 0xc4);
            this.txtQiank.MaxLength = 50;
            this.txtQiank.Name = "txtQiank";
            this.txtQiank.ReadOnly = true;
            this.txtQiank.Size = new Size(0x7b, 0x15);
            this.txtQiank.TabIndex = 80;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label6.Location = new Point(28, 0xc7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x41, 12);
            this.label6.TabIndex = 0x4f;
            this.label6.Text = "欠款金额：";
            this.txtCardYE.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtCardYE.Location = new Point(0x13b, 0x9e);
            this.txtCardYE.MaxLength = 50;
            this.txtCardYE.Name = "txtCardYE";
            this.txtCardYE.ReadOnly = true;
            this.txtCardYE.Size = new Size(0x7c, 0x15);
            this.txtCardYE.TabIndex = 0x4e;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label4.Location = new Point(0xf3, 0xa1);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x47, 12);
            this.label4.TabIndex = 0x4d;
            this.label4.Text = "余额/余次：";
            this.txtcardname.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtcardname.Location = new Point(0x13b, 0x1c);
            this.txtcardname.Name = "txtcardname";
            this.txtcardname.ReadOnly = true;
            this.txtcardname.Size = new Size(0x7c, 0x15);
            this.txtcardname.TabIndex = 0x4c;
            this.txtcardname.TextChanged += new EventHandler(this.txtcardname_TextChanged);
            this.txtcardtype.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtcardtype.Location = new Point(0x5e, 0x1c);
            this.txtcardtype.Name = "txtcardtype";
            this.txtcardtype.ReadOnly = true;
            this.txtcardtype.Size = new Size(0x7b, 0x15);
            this.txtcardtype.TabIndex = 0x47;
            this.txtCreateTime.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtCreateTime.Location = new Point(0x5e, 0x9e);
            this.txtCreateTime.MaxLength = 50;
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.ReadOnly = true;
            this.txtCreateTime.Size = new Size(0x7b, 0x15);
            this.txtCreateTime.TabIndex = 0x49;
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label28.Location = new Point(0x1e, 0xa2);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x41, 12);
            this.label28.TabIndex = 0x48;
            this.label28.Text = "办卡时间：";
            this.TxtCardNum.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.TxtCardNum.ForeColor = Color.Red;
            this.TxtCardNum.Location = new Point(0x5e, 0x72);
            this.TxtCardNum.MaxLength = 50;
            this.TxtCardNum.Name = "TxtCardNum";
            this.TxtCardNum.ReadOnly = true;
            this.TxtCardNum.Size = new Size(0x7b, 0x15);
            this.TxtCardNum.TabIndex = 70;
            this.TxtCardNum.TextChanged += new EventHandler(this.TxtCardNum_TextChanged);
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label5.Location = new Point(30, 0x20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x41, 12);
            this.label5.TabIndex = 0x43;
            this.label5.Text = "办卡类型：";
            this.label19.AutoSize = true;
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label19.ForeColor = Color.Black;
            this.label19.Location = new Point(0x1c, 0x76);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x41, 12);
            this.label19.TabIndex = 0x44;
            this.label19.Text = "会员卡号：";
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label20.Location = new Point(0xf3, 0x20);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x41, 12);
            this.label20.TabIndex = 0x45;
            this.label20.Text = "会员卡名：";
            this.txtbirth.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtbirth.Location = new Point(0x13b, 0x73);
            this.txtbirth.MaxLength = 50;
            this.txtbirth.Name = "txtbirth";
            this.txtbirth.ReadOnly = true;
            this.txtbirth.Size = new Size(0x7c, 0x15);
            this.txtbirth.TabIndex = 0x3f;
            this.txtname.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtname.Location = new Point(0x5e, 0x47);
            this.txtname.MaxLength = 20;
            this.txtname.Name = "txtname";
            this.txtname.ReadOnly = true;
            this.txtname.Size = new Size(0x7b, 0x15);
            this.txtname.TabIndex = 0x1a;
            this.txtname.TextChanged += new EventHandler(this.txtname_TextChanged);
            this.txtmobile.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.txtmobile.Location = new Point(0x13b, 0x48);
            this.txtmobile.MaxLength = 11;
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.ReadOnly = true;
            this.txtmobile.Size = new Size(0x7c, 0x15);
            this.txtmobile.TabIndex = 0x1f;
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label14.Location = new Point(0xf3, 0x4c);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x41, 12);
            this.label14.TabIndex = 13;
            this.label14.Text = "会员电话：";
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label13.Location = new Point(0xf3, 0x77);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x41, 12);
            this.label13.TabIndex = 12;
            this.label13.Text = "会员生日：";
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(30, 0x4b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x41, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "会员姓名：";
            this.btnreturn.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnreturn.Location = new Point(0x84, 0x182);
            this.btnreturn.Name = "btnreturn";
            this.btnreturn.Size = new Size(0x57, 0x19);
            this.btnreturn.TabIndex = 5;
            this.btnreturn.Text = "退卡";
            this.btnreturn.UseVisualStyleBackColor = true;
            this.btnreturn.Click += new EventHandler(this.btnreturn_Click);
            this.button2.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.button2.Location = new Point(0xfd, 0x182);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x57, 0x19);
            this.button2.TabIndex = 6;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.checkBox1.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.checkBox1.Location = new Point(0x1b, 0x182);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(0x56, 0x12);
            this.checkBox1.TabIndex = 0x6c;
            this.checkBox1.Text = "发送短信";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.richTextBox1);
            this.groupBox3.Location = new Point(12, 0x1ca);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x1c5, 0x25);
            this.groupBox3.TabIndex = 0x6d;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "短信内容";
            this.richTextBox1.Location = new Point(9, 0x16);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(434, 0x2c);
            this.richTextBox1.TabIndex = 9;
            this.richTextBox1.Text = "";
            this.richTextBox1.Click += new EventHandler(this.richTextBox1_Click);
            this.comBoxVip1.BackColor = System.Drawing.Color.Transparent;
            this.comBoxVip1.DataSoure = null;
            this.comBoxVip1.Location = new System.Drawing.Point(156, 12);
            this.comBoxVip1.Name = "comBoxVip1";
            this.comBoxVip1.Size = new System.Drawing.Size(272, 27);
            this.comBoxVip1.TabIndex = 110;
            this.comBoxVip1.YanZMM = true;
            this.comBoxVip1.Load += new System.EventHandler(this.comBoxVip1_Load);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x1dd, 0x1b5);
            base.Controls.Add(this.comBoxVip1);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.btnreturn);
            base.Controls.Add(this.txtCause);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.btnQuery);
            base.Controls.Add(this.txtNote);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.nudFact);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.nudReturn);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Frm_VipReturn";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员退卡";
            base.Load += new EventHandler(this.Frm_VipReturn_Load);
            ((ISupportInitialize)this.nudFact).EndInit();
            ((ISupportInitialize)this.nudReturn).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
