/*
 * Settles one timed-card sale: the caller passes the sale number, the card's remaining times and
 * the times to use, and the form shows the times used and the balance after them. On the settle
 * button, the code checks the count and, if the owning expense form asks for it, sends the member
 * a text message. It then commits three changes in one database transaction: it updates the sale
 * detail row, adds the sale header, and lowers the member's card times. After a commit it may
 * print a receipt and push a WeChat notice, then closes. The static ComLib.select flag tells the
 * caller how the form closed.
 */
namespace SeldeNiaPro
{
    using SeldeNiaPro.ZhiJiePrint;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for paying with a timed card. The form must be shown with a Frm_CustExpense as its
    /// Owner, because settlement reads that form's card and member fields.
    /// </summary>
    public class Frm_TimesAccount : Form
    {
        /// <summary>
        /// Times to spend, as text. Load parses it, so only the four-argument constructor fills
        /// everything Load reads.
        /// </summary>
        private string count;
        private IContainer components = null;
        private GroupBox groupBox1;
        /// <summary>
        /// Times left on the card before this sale, as text. Every balance shown is this value
        /// minus the times spent.
        /// </summary>
        private string GetTotaltimes = "0";
        private string GetNum = "";
        /// <summary>
        /// Optional receipt preview from the caller. Each change to the balance box rewrites its
        /// remaining-times figure.
        /// </summary>
        private RichTextBox richTextBox = null;
        private MRMFDAL.SaleMain dalsmain = new MRMFDAL.SaleMain();
        private MRMFMDL.SaleMain mdlsmain = new MRMFMDL.SaleMain();
        private MRMFDAL.SaleDetail dalsdetail = new MRMFDAL.SaleDetail();
        private MRMFMDL.SaleDetail mdlsdetail = new MRMFMDL.SaleDetail();
        private MRMFDAL.IntegralCard dalinte = new MRMFDAL.IntegralCard();
        private MRMFDB.ComLib dqlib = new MRMFDB.ComLib();
        private MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        private MRMFMDL.VipInfo mdlvip = new MRMFMDL.VipInfo();
        private MRMFDAL.ServeInfo dalser = new MRMFDAL.ServeInfo();
        private MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();
        /// <summary>
        /// Stays "否" unless the first shop row says otherwise. The print prompt only appears when
        /// this is "是".
        /// </summary>
        private string isPrint = "否";
        private string GetPrintcount = "0";
        /// <summary>
        /// Becomes true only after the settlement transaction commits, so the caller can tell a
        /// finished sale from a cancelled one.
        /// </summary>
        public bool jga = false;
        private string GetCardCode = string.Empty;
        private string GetCardName = string.Empty;
        private string GetVipTel = string.Empty;
        private string GetVipName = string.Empty;
        private string GetCardMoney = string.Empty;
        /// <summary>
        /// Copied into the sale detail and then into the new SaleMain row.
        /// </summary>
        public string SgNum = "";
        private Label label11;
        private Label label12;
        private Label label14;
        private Panel pnlTimes;
        private TextBox txtTime;
        private TextBox txtTimes;
        private Button btnAccount;
        private Button btnClose;

        public Frm_TimesAccount()
        {
            this.InitializeComponent();
        }

        public Frm_TimesAccount(string num, string times)
        {
            this.GetNum = num;
            this.GetTotaltimes = times;
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor the settlement flow relies on: count sets the times used, times sets the
        /// card balance, and richTextBox may be null.
        /// </summary>
        public Frm_TimesAccount(string count, string num, string times, RichTextBox richTextBox)
        {
            this.GetNum = num;
            this.count = count;
            this.GetTotaltimes = times;
            this.richTextBox = richTextBox;
            this.InitializeComponent();
        }

        /// <summary>
        /// Settles the sale. The steps run in order: validate, send the optional SMS, build the SQL
        /// batch, optionally update the online member record, run the transaction, then print, push
        /// and close. Any early return leaves the database unchanged.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            if (!Program.IsBack())
            {
                // Rejects a count above the balance. For example, balance 5 and count 6 give 6 - 5
                // = 1 > 0, so the count resets to 1.
                if (decimal.Parse(txtTime.Text) - decimal.Parse(GetTotaltimes) > 0)
                {
                    dqlib.ShowExclamation("卡内次数不足  请重新输入！");
                    txtTime.Text = "1";
                    return;
                }
                else if (txtTime.Text == "0")
                {
                    dqlib.ShowExclamation("消费次数不能为零  请重新输入！");
                    txtTime.Focus();
                    return;
                }
                else
                {
                    int num1 = 0;
                    // Shows the balance after the sale. For example, balance 10 and count 3 show
                    // 7, and this also raises txtTimes_TextChanged to refresh the preview.
                    txtTimes.Text = (decimal.Parse(GetTotaltimes) - decimal.Parse(txtTime.Text)).ToString();
                    DataSet snum = dalsdetail.GetList("SaleNum='" + SqlText(GetNum.Trim()) + "'");
                    // With no detail row for this sale number, the method returns before anything
                    // is written.
                    if (snum.Tables[0].Rows.Count <= 0) return;
                    Frm_CustExpense parentfrm = (Frm_CustExpense)Owner;
                    // The SMS is sent only when the owner form's CheckState is set. The text uses
                    // the owner's card label as a number: label 12 with 3 times gives 9.
                    if (parentfrm.CheckState)
                    {
                        GetCardCode = parentfrm.txtcardnum.Text.Trim();
                        GetCardName = parentfrm.lblcardname.Text.Trim();
                        GetVipTel = parentfrm.getviptel.Trim();
                        GetVipName = parentfrm.getvipname.Trim();
                        GetCardMoney = parentfrm.lblcomm.Text.Trim();
                        num1 = int.Parse(GetCardMoney) - int.Parse(txtTime.Text);
                        string message = new GongGongData().GetDuanXinYangben(DuanxinType.消费, FaCardType.计次卡, GetCardName, num1.ToString(), GetCardCode, "", Comment.Phone, txtTime.Text, "", GetVipName);

                        MRMFDAL.SendList sendDAL = new MRMFDAL.SendList();
                        MRMFMDL.SendList sendMDL = new MRMFMDL.SendList();
                        sendMDL.NoteContent = message;
                        sendMDL.AccepterPhone = GetVipTel;
                        sendMDL.Accepter = GetVipName;
                        sendMDL.FaSongWay = "网关发送";
                        sendMDL.DuanXinLeiXing = "消费";
                        sendMDL.Creater = Frm_MainForm.LoginName;
                        sendMDL.CreateTime = new DateTime?(DateTime.Now);
                        // When the setting is "联网方式(SX)", the message goes out through the gateway
                        // here and the send record is saved with its result. Otherwise the record
                        // goes to the owner's SMS modem helper.
                        if (GongGongData.Remark == "联网方式(SX)")
                        {
                            if (new DuanXinHelp().DuanXinFaSong(GetVipTel.Trim(), message, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd))
                            {
                                sendMDL.SendState = "成功";
                            }
                            else
                            {
                                sendMDL.SendState = "失败";
                            }
                            sendDAL.Add(sendMDL);
                        }
                        else
                        {
                            sendMDL.FaSongWay = "短信猫发送";
                            parentfrm.dataDuanXin.LianJie(GetVipTel.Trim(), message, sendMDL);
                        }
                    }
                    // Loads the full detail model for the first matching row, so its price, item
                    // code and client fields can feed the statements below.
                    this.mdlsdetail = this.dalsdetail.GetModel(int.Parse(snum.Tables[0].Rows[0]["ID"].ToString()));
                    this.mdlsdetail.SaleAmount = new decimal?(decimal.Parse(this.txtTime.Text));
                    this.mdlsdetail.SgNum = this.SgNum;
                    // Amount is price × times, rounded to one decimal with banker's rounding. For
                    // example, 25.35 × 2 = 50.70 becomes 50.7, and 12.25 becomes 12.2.
                    this.mdlsdetail.SaleMoney = new decimal?(Math.Round((decimal.Multiply(decimal.Parse(this.mdlsdetail.SalePrice.ToString()), decimal.Parse(this.mdlsdetail.SaleAmount.ToString()))), 1));
                    this.mdlsdetail.ShouldMoney = this.mdlsdetail.SaleMoney;
                    decimal num2 = 0;
                    decimal num3 = 0;
                    decimal num4 = 0;
                    DataSet set2 = this.dalser.GetList("ServeCode='" + SqlText(this.mdlsdetail.ItemsCode) + "'");
                    if (set2.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = set2.Tables[0].Rows[0];
                        if (this.mdlsdetail.AppointName.Trim() != "")
                        {
                            if (!string.IsNullOrEmpty(row["sfDeduct"].ToString().Trim()))
                            {
                                num2 = decimal.Parse(row["sfDeduct"].ToString().Trim());
                            }
                            else
                            {
                                num2 = 0M;
                            }
                            num3 = decimal.Add(num3, num2);
                        }
                        if (this.mdlsdetail.ZlSerName.Trim() != "")
                        {
                            if (!string.IsNullOrEmpty(row["zlDeduct"].ToString().Trim()))
                            {
                                num4 = decimal.Parse(row["zlDeduct"].ToString().Trim());
                            }
                            else
                            {
                                num4 = 0M;
                            }
                            num3 = decimal.Add(num3, num4);
                        }
                    }
                    List<string> strSql = new List<string>();
                    // First statement of the batch. It updates every saleDetail row carrying this
                    // sale number, not only the row loaded above.
                    strSql.Add("Update saleDetail set SaleAmount=" + this.txtTime.Text + ",SaleMoney=" + this.mdlsdetail.SaleMoney.ToString() + ",ShouldMoney=" + this.mdlsdetail.SaleMoney.ToString() + " where SaleNum='" + SqlText(this.GetNum.Trim()) + "'");

                    // Adds the sale header. All three totals equal ShouldMoney, CardPay and
                    // CashPay are 0, Rebate is 100, and XiaoFeiHouYE stores the balance after the
                    // sale. A null DanjuReamrk or Sex goes in as empty text, because string.Concat
                    // treats null as empty.
                    object[] objArray4 = new object[] { "insert into SaleMain(Danjuremark,Sex,SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate,ClientName,CardNum,CreateID,CreateName,CreateTime,XiaoFeiHouYE) Values('", SqlText(this.DanjuReamrk), "','", SqlText(this.Sex), "','", SqlText(this.GetNum), "','", SqlText(this.mdlsdetail.ClientTel.Trim()), "','", this.mdlsdetail.ShouldMoney.ToString(), "','", this.mdlsdetail.ShouldMoney.ToString(), "','", this.mdlsdetail.ShouldMoney.ToString(), "','", SqlText(this.mdlsdetail.VipCode), "','", SqlText(this.mdlsdetail.SgNum), "',0,0,100,'", SqlText(this.mdlsdetail.ClientName), "','", SqlText(this.mdlsdetail.CardNum), "','", SqlText(Frm_MainForm.LoginID), "','", SqlText(Frm_MainForm.LoginName), "','", DateTime.Now.ToString(), "','", SqlText(this.txtTimes.Text.Trim()), "') " };
                    strSql.Add(string.Concat(objArray4));
                    // Looks up the member by VipCode, skipping cards whose IsLoss is '退卡'. The
                    // card-times update below is only added when such a row exists.
                    DataSet set3 = this.dalvip.GetList("VipCode='" + SqlText(this.mdlsdetail.VipCode.Trim()) + "' and IsLoss<>'退卡'");
                    if (set3.Tables[0].Rows.Count > 0)
                    {
                        // In the online edition the remote record is updated first. If that fails,
                        // the method returns before the local transaction, so no local rows
                        // change.
                        if (Comment.IsWangluoban)
                        {
                            Wangluohelper helper = new Wangluohelper();
                            SeldeNiaPro.Webvip.VipInfo vip = null;
                            string kahao = set3.Tables[0].Rows[0]["CardNum"].ToString();
                            helper.Selvipbykahao(kahao, out vip, 0);
                            MRMFMDL.VipInfo dblocalVip = helper.Vipzhuanhuan(vip);
                            dblocalVip.CardTimes = new decimal?(decimal.Parse(this.txtTimes.Text.Trim()));
                            dblocalVip.LastTime = new DateTime?(DateTime.Now);
                            MRMFMDL.VipInfo vipInfo2 = dblocalVip;
                            decimal? nullable = vipInfo2.ExpenseTimes;
                            num2 = decimal.Parse(txtTime.Text);
                            // This is a nullable addition: a missing ExpenseTimes stays null
                            // instead of becoming the count.
                            vipInfo2.ExpenseTimes = nullable.HasValue ? new decimal?(nullable.GetValueOrDefault() + num2) : null;
                            string shuoming = string.Empty;
                            if (!helper.UpdateVip(dblocalVip, out shuoming))
                            {
                                MessageBox.Show(shuoming);
                                return;
                            }
                        }
                        int num5 = int.Parse(this.txtTime.Text);
                        // Sets the card balance to the new value and adds the count to
                        // ExpenseTimes in SQL, so the stored count grows from its current value.
                        strSql.Add("update VipInfo set CardTimes=" + this.txtTimes.Text.Trim() + ",LastTime='" + DateTime.Now.ToString() + "',ExpenseTimes=ExpenseTimes + " + num5.ToString() + " where  VipCode='" + SqlText(set3.Tables[0].Rows[0]["VipCode"].ToString().Trim()) + "'");
                    }
                    // All statements run as one transaction, and a non-zero result counts as
                    // success. Everything below runs only after a commit.
                    if (MRMFDB.DbHelperOleDb.ExecuteOleDbTran(strSql) != 0)
                    {
                        new MRMFDAL.VipInfo().SetTX(this.mdlsdetail.CardNum);
                        dqlib.ShowExclamation("单据结账成功！ 余额：" + txtTimes.Text.Trim() + "次");
                        jga = true;
                        DataSet print = this.dalvip.GetListForVipSale("SaleNum='" + SqlText(this.GetNum.Trim()) + "'");
                        // The print question is asked only when the shop's IsPrint is "是", and
                        // printing only runs if the user answers Yes.
                        if (isPrint.Trim() == "是" && System.Windows.Forms.MessageBox.Show("是否打印当前顾客的消费信息？", "信息提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes )
                        {
                            if (PrinterSettings.InstalledPrinters.Count <= 0)
                            {
                                this.dqlib.ShowExclamation("您的计算机尚没有安装打印机！");
                            }
                            int num6 = 0;
                            // Page height in cm is 10 + 0.625 per line, truncated. For 3 lines,
                            // 11.875 becomes 11cm, and the control height is 0x16e (366) + 3 × 20
                            // = 426.
                            num6 = (int)(10.0 + (print.Tables[0].Rows.Count * 0.625));
                            string reportPath = @"ZhiJiePrint\Report11.rdlc";
                            string str5 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportPath);
                            // Writes the page height into the report file on disk before MiPrint
                            // renders it.
                            SeldeNiaPro.ZhiJiePrint.Comment.SetPageHeight(str5, num6.ToString() + "cm");
                            MiPrint print2 = new MiPrint
                            {
                                Height = 0x16e + (print.Tables[0].Rows.Count * 20),
                                MiDataSetName = "DataSet1"
                            };
                            print2.Run(print.Tables[0], reportPath);
                        }
                        // The WeChat push is best effort. Any exception here, including one from a
                        // missing member row, is swallowed and the close still happens.
                        try
                        {
                            MRMFDAL.TimesCard cardAL = new MRMFDAL.TimesCard();
                            MRMFDAL.VipInfo vipAL = new MRMFDAL.VipInfo();
                            // The push needs both a non-empty BFPwd setting and
                            // WebChatOpenAndClose = "1" in config.ini next to the executable. The
                            // key defaults to "0" when it is absent.
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
                            {
                                string startupPath = Application.StartupPath;
                                string webChatSwitch = Comment.GetINI("config", "WebChatOpenAndClose", "0", startupPath + "\\config.ini");
                                if (webChatSwitch == "1")
                                {
                                    using (SeldeNiaPro.Push.WeChatPushClient client = new SeldeNiaPro.Push.WeChatPushClient())
                                    {
                                        DataSet cardDS = cardAL.GetList("CardName='" + SqlText(set3.Tables[0].Rows[0]["CardName"].ToString().Trim()) + "'");
                                        SeldeNiaPro.Push.JCXFMes yajinDeductFromICard = new SeldeNiaPro.Push.JCXFMes();
                                        yajinDeductFromICard.Mobile = set3.Tables[0].Rows[0]["VipMobile"].ToString();
                                        yajinDeductFromICard.CardNum = set3.Tables[0].Rows[0]["CardNum"].ToString();
                                        // The consumption text comes from the timed card type
                                        // whose CardName matches the member's card. It stays unset
                                        // when no such card type exists.
                                        if ((cardDS != null) && ((cardDS.Tables[0] != null) && (cardDS.Tables[0].Rows.Count > 0)))
                                        {
                                            yajinDeductFromICard.Consumption = cardDS.Tables[0].Rows[0]["ServeInfo"].ToString();
                                        }
                                        yajinDeductFromICard.TimeCount = int.Parse(this.txtTime.Text);
                                        yajinDeductFromICard.ResidualTimes = int.Parse(this.txtTimes.Text);
                                        yajinDeductFromICard.DianH = Comment.Phone;
                                        string str7 = Comment.DianMing;
                                        if (!string.IsNullOrEmpty(Comment.LuMing))
                                        {
                                            // The store label becomes "store(branch)" only when a
                                            // branch name is set.
                                            str7 = str7 + "(" + Comment.LuMing + ")";
                                        }
                                        yajinDeductFromICard.MenD = str7;
                                        yajinDeductFromICard.CardType = set3.Tables[0].Rows[0]["CardName"].ToString() + "(" + set3.Tables[0].Rows[0]["VipName"].ToString() + ")";
                                        yajinDeductFromICard.Code = Properties.Settings.Default.Code;
                                        yajinDeductFromICard.Pwd = Properties.Settings.Default.BFPwd;
                                        client.JCXFPush(yajinDeductFromICard);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Close raises FormClosing, which sets select to "关闭". The assignment
                        // after it runs later and clears the flag, so a successful settlement ends
                        // with an empty select.
                        this.PingJiaQi();
                        this.Close();
                        MRMFDB.ComLib.select = "";
                    }
                    else
                    {
                        this.dqlib.ShowExclamation("单据结账失败！");
                    }
                }
            }
        }

        /// <summary>
        /// Reads only the first basic-settings row. With no rows, or a PingJiaQi value of "不用", it
        /// stops there; any other value calls PingJiaQiPingLun.
        /// </summary>
        private void PingJiaQi()
        {
            MRMFDAL.JiBenDataSet jiBenDAL = new MRMFDAL.JiBenDataSet();
            DataTable table = jiBenDAL.GetList("").Tables[0];
            if (table != null && table.Rows.Count > 0)
            {
                MRMFMDL.JiBenDataSet jiBenMDL = jiBenDAL.DataRowToModel(table.Rows[0]);
                if (jiBenMDL.PingJiaQi == "不用")
                {
                    return;
                }
                this.PingJiaQiPingLun();
            }
        }

        private void PingJiaQiPingLun()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Marks every close, whether by the button, Escape or the title bar, with "关闭". A
        /// successful settlement overwrites this afterwards.
        /// </summary>
        private void Frm_TimesAccount_FormClosing(object sender, FormClosingEventArgs e)
        {
            MRMFDB.ComLib.select = "关闭";
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape even when a child control has focus.
        /// </summary>
        private void Frm_TimesAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Pressing Return runs the same settlement as the settle button.
        /// </summary>
        private void nudTimes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnAccount_Click(sender, e);
            }
        }

        /// <summary>
        /// Selects the whole text on entry, so typing replaces the value instead of appending to
        /// it.
        /// </summary>
        private void nudTimes_Enter(object sender, EventArgs e)
        {
            NumericUpDown upDown = (NumericUpDown)sender;
            upDown.Select(0, upDown.Text.Length);
        }

        /// <summary>
        /// The print settings come from the first shop row, if there is one. The two text boxes
        /// then show the count and the balance minus the count; for example, "10" and "3" give 3
        /// and 7.
        /// </summary>
        private void Frm_TimesAccount_Load(object sender, EventArgs e)
        {
            DataSet shopDS = dalshop.GetList("");
            if (shopDS.Tables[0].Rows.Count > 0)
            {
                isPrint = shopDS.Tables[0].Rows[0]["IsPrint"].ToString();
                GetPrintcount = shopDS.Tables[0].Rows[0]["PrintCount"].ToString().Trim();
            }

            txtTime.Text = count;
            txtTimes.Text = decimal.Subtract(decimal.Parse(GetTotaltimes), decimal.Parse(count)).ToString();
        }

        private void nudTimes_ValueChanged(object sender, EventArgs e)
        {
            if (decimal.Parse(count) - decimal.Parse(GetTotaltimes) > 0)
            {
                dqlib.ShowExclamation("卡内次数不足  请重新输入！");
                txtTime.Text = "1";
                return;
            }
            else
            txtTimes.Text = decimal.Subtract(decimal.Parse(GetTotaltimes), decimal.Parse(txtTime.Text)).ToString();
        }

        /// <summary>
        /// Updates the preview's remaining-times figure to match the balance box. For example,
        /// "...当前卡内剩余次数7次..." with a balance of 5 becomes "...当前卡内剩余次数5次...". The text is split on
        /// the marker and the digits before the first "次" after it are replaced.
        /// </summary>
        private void txtTimes_TextChanged(object sender, EventArgs e)
        {
            if (richTextBox != null)
            {
                int index = richTextBox.Text.IndexOf("当前卡内剩余次数", 0);
                if (index != -1)
                {
                    string[] parts = richTextBox.Text.Split(new string[] { "当前卡内剩余次数" }, StringSplitOptions.RemoveEmptyEntries);
                    StringBuilder builder = new StringBuilder();
                    if (parts.Length > 1)
                    {
                        string rest = parts[1];
                        string oldTimes = rest.Substring(0, rest.IndexOf("次"));
                        builder.Append(parts[0]);
                        builder.Append("当前卡内剩余次数");
                        builder.Append(txtTimes.Text + rest.Substring(rest.IndexOf("次"), rest.Length - rest.IndexOf("次")));
                        richTextBox.Text = builder.ToString();
                    }
                }
            }
        }

        private void pnlTimes_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; O'Neil becomes
        /// O''Neil. A null value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dialog. Both count boxes are read-only, so the times come only from the
        /// constructor. KeyPreview routes keys to the form's KeyDown handler first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm_TimesAccount));
            groupBox1 = new GroupBox();
            pnlTimes = new Panel();
            txtTime = new TextBox();
            btnClose = new Button();
            btnAccount = new Button();
            txtTimes = new TextBox();
            label14 = new Label();
            label12 = new Label();
            label11 = new Label();
            groupBox1.SuspendLayout();
            pnlTimes.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pnlTimes);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(436, 201);
            groupBox1.TabIndex = 18;
            groupBox1.TabStop = false;
            groupBox1.Text = "结算方式";
            // 
            // pnlTimes
            // 
            pnlTimes.Controls.Add(txtTime);
            pnlTimes.Controls.Add(btnClose);
            pnlTimes.Controls.Add(btnAccount);
            pnlTimes.Controls.Add(txtTimes);
            pnlTimes.Controls.Add(label14);
            pnlTimes.Controls.Add(label12);
            pnlTimes.Controls.Add(label11);
            pnlTimes.Dock = DockStyle.Fill;
            pnlTimes.Location = new Point(3, 17);
            pnlTimes.Name = "pnlTimes";
            pnlTimes.Size = new Size(430, 181);
            pnlTimes.TabIndex = 22;
            pnlTimes.Paint += new PaintEventHandler(pnlTimes_Paint);
            // 
            // txtTime
            // 
            txtTime.Location = new Point(171, 20);
            txtTime.Name = "txtTime";
            txtTime.ReadOnly = true;
            txtTime.Size = new Size(120, 21);
            txtTime.TabIndex = 27;
            txtTime.Text = "1";
            // 
            // btnClose
            // 
            btnClose.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnClose.Location = new Point(232, 128);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 29);
            btnClose.TabIndex = 4;
            btnClose.Text = "退出";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // btnAccount
            // 
            btnAccount.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnAccount.Location = new Point(126, 128);
            btnAccount.Name = "btnAccount";
            btnAccount.Size = new Size(75, 29);
            btnAccount.TabIndex = 3;
            btnAccount.Text = "结账";
            btnAccount.UseVisualStyleBackColor = true;
            btnAccount.Click += new EventHandler(btnAccount_Click);
            // 
            // txtTimes
            // 
            txtTimes.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txtTimes.Location = new Point(171, 79);
            txtTimes.Name = "txtTimes";
            txtTimes.ReadOnly = true;
            txtTimes.Size = new Size(120, 23);
            txtTimes.TabIndex = 2;
            txtTimes.Text = "0";
            txtTimes.TextChanged += new EventHandler(txtTimes_TextChanged);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label14.Location = new Point(77, 80);
            label14.Name = "label14";
            label14.Size = new Size(88, 16);
            label14.TabIndex = 25;
            label14.Text = "卡内余次：";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label12.Location = new Point(297, 25);
            label12.Name = "label12";
            label12.Size = new Size(24, 16);
            label12.TabIndex = 23;
            label12.Text = "次";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            label11.Location = new Point(77, 25);
            label11.Name = "label11";
            label11.Size = new Size(88, 16);
            label11.TabIndex = 23;
            label11.Text = "消费次数：";
            // 
            // Frm_TimesAccount
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            ClientSize = new Size(436, 201);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)manager.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_TimesAccount";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "计次结账";
            FormClosing += new FormClosingEventHandler(Frm_TimesAccount_FormClosing);
            Load += new EventHandler(Frm_TimesAccount_Load);
            KeyDown += new KeyEventHandler(Frm_TimesAccount_KeyDown);
            groupBox1.ResumeLayout(false);
            pnlTimes.ResumeLayout(false);
            pnlTimes.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Remark text written into the new SaleMain row. The caller should set it before settling.
        /// </summary>
        public string DanjuReamrk
        {
            get; set;
        }

        /// <summary>
        /// Sex value copied into the new SaleMain row at settlement.
        /// </summary>
        public string Sex
        {
            get; set;
        }
    }
}
