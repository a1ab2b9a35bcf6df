/*
 * Settles a sale that was opened in the owning Frm_CustExpense form. It reads amounts, card and
 * customer data from that owner and lets the cashier split the amount due across card, cash and
 * three other payment fields. Settlement collects SQL statements in StrList (sale header, stock
 * changes, card balance, integral or package-time updates) and runs them as one batch through
 * DbHelperOleDb.ExecuteOleDbTran. Around that batch it validates totals, sends SMS and push
 * messages, syncs member data in the network edition, rewrites radio-frequency card balances, and
 * afterwards optionally prints a receipt and warns about low stock. The Owner must be a
 * Frm_CustExpense before the form loads, because InitInfo and JieZhang_Way cast it directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Runtime.InteropServices;
using MRMFDAL ;
using MRMFMDL;
using MRMFDB;
using System.Text;
using System.Threading;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Drawing.Printing;

namespace SeldeNiaPro
{
    public partial class Frm_Account : Form
    {
        /// <summary>
        /// Data-access (MRMFDAL) and model (MRMFMDL) instances created once per form. The checkout
        /// path uses dalsdetail, dalstock, dalser, dalinte, dalvip, dalgoods, dalshop and dqlib
        /// from this group, while several methods create fresh DAL instances locally instead.
        /// </summary>
        MRMFMDL.SaleMain mdlsmain = new MRMFMDL.SaleMain();
        MRMFMDL.GoodsChange mdlgchange = new MRMFMDL.GoodsChange();
        MRMFDAL.GoodsChange dalgchange = new MRMFDAL.GoodsChange();
        MRMFDAL.GoodsInfo dalgoods = new MRMFDAL.GoodsInfo();
        MRMFDAL.ServeInfo dalser = new MRMFDAL.ServeInfo();
        MRMFDAL.StockInfo dalstock = new MRMFDAL.StockInfo();
        MRMFMDL.StockInfo mdlstock = new MRMFMDL.StockInfo();
        MRMFDAL.SaleMain dalsmain = new MRMFDAL.SaleMain();
        MRMFDAL.SaleDetail dalsdetail = new MRMFDAL.SaleDetail();
        MRMFMDL.SaleDetail mdlsdetail = new MRMFMDL.SaleDetail();
        MRMFDAL.IntegralCard dalinte = new MRMFDAL.IntegralCard();
        MRMFDB.ComLib dqlib = new MRMFDB.ComLib();
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        MRMFMDL.VipInfo mdlvip = new MRMFMDL.VipInfo();
        MRMFDAL.ShopInfo dalshop = new MRMFDAL.ShopInfo();

        #region 参数

        /// <summary>
        /// Sale context that InitInfo fills from the owning form, plus per-row scratch values
        /// (GetItemsCode, GetSaleAmount and the like) that the stock loop in JieZhang_Way
        /// overwrites for each detail row. GetIsVip carries the owner's Spell value: "SK" marks a
        /// walk-in sale, and any other value is used as the member code in VipTcSub queries.
        /// </summary>
        public string GetIsVip;
        public string GetSaleNum;
        public string GetHandNum;
        public string GetIsDebt;
        public string GetVipName;
        public string GetVipTel;
        public string GetCardCode;
        public string GetSaleNote;
        public string GetDetailNum;
        public string GetItemsCode;
        public string GetItemsName;
        public string GetSalePrice;
        public string GetSaleAmount;
        public string GetStoreCode;
        public string GetCardType;
        public string GetCardName;
        public string GetVipPhone;
        public bool isShow = false;
        /// <summary>
        /// Shop print switch read from ShopInfo; a receipt prompt follows checkout only when this
        /// equals "是", so the default "否" suppresses printing when no shop row exists.
        /// </summary>
        string isPrint = "否";
        string GetPrintcount = "0";
        public string GetRebate = "100";
        public string GetCardMoney = "0";
        public string GetCardGrant = "0";
        public string GetReturnTime = "";
        public string GetFactMoney = "0";
        public string getrmk = "";
        public string getwdm = "";
        //外店卡代码
        public string StrWaiDianCardDaiMa = string.Empty;

        string GetFlag = "";
        /// <summary>
        /// Cash amount as text, refreshed by InitInfo and by every nudCash value change;
        /// JieZhang_Way writes it unquoted into the CashPay column, so it must track nudCash before
        /// checkout runs.
        /// </summary>
        string GetCash = "0";
        /// <summary>
        /// Card name taken from the owner and passed into each SMS template built in JieZhang_Way.
        /// </summary>
        string kaming = "";
        /// <summary>
        /// Set to true only after the transaction succeeds, right before Close; every other way out
        /// of the form leaves it false.
        /// </summary>
        public bool jga = false;

        public string Danjureamrk { get; set; }
        public string Sex { get; set; }
        public string ClientClass { get; set; }
        #endregion
        RichTextBox richTextBox = null;
        MRMFDAL.VipTcSub dalVipTcSub = new MRMFDAL.VipTcSub();
        MRMFMDL.VipTcSub mdlVipTcSub = new MRMFMDL.VipTcSub();
        MRMFDAL.PackageCard dalpkgc = new MRMFDAL.PackageCard();
        /// <summary>
        /// Batch of SQL statements for one checkout, executed together by ExecuteOleDbTran.
        /// button1_Click clears it before each attempt, so statements queued by an earlier attempt
        /// that returned early are not run a second time.
        /// </summary>
        List<string> StrList = new List<string>();
        public Frm_Account()
        {
            InitializeComponent();
        }

        public Frm_Account(string Flag)
        {
            GetFlag = Flag;
            InitializeComponent();
        }
        public Frm_Account(RichTextBox richTextBox)
        {
            InitializeComponent();
            this.richTextBox = richTextBox;
        }

        /// <summary>
        /// Runs in a fixed order: selects the first payment channel, loads the shop's print
        /// settings, pulls sale data from the owner through InitInfo, then, when the Com setting is
        /// above zero, pushes the amount due to the serial device.
        /// </summary>
        private void Frm_Account_Load(object sender, EventArgs e)
        {
            comboBox3.SelectedIndex = 0;
            DataSet dsshop = new DataSet();
            // Only the first ShopInfo row is read; with no rows, isPrint and GetPrintcount keep
            // their defaults.
            dsshop = dalshop.GetList("");
            if (dsshop.Tables[0].Rows.Count > 0)
            {
                isPrint = dsshop.Tables[0].Rows[0]["IsPrint"].ToString();
                GetPrintcount = dsshop.Tables[0].Rows[0]["PrintCount"].ToString();
            }

            // InitInfo must run before ShiFouChongzhi and the serial output, because both read
            // values (GetCardType, txtShould) that only InitInfo sets.
            InitInfo();

            dqlib.SetIme(this);
            ShiFouChongzhi();
            // Serial output at load happens only when the Com setting is positive; FormClosing
            // sends its own sequences without this check.
            if (SeldeNiaPro.Properties.Settings.Default.Com > 0)
            {
                decimal jzeray = Convert.ToDecimal(txtShould.Text);
                // Two escape-prefixed strings go out through com_send: a fixed one, then one that
                // embeds the amount due as decimal text and ends with a carriage return, so an
                // amount due of 128.50 puts the characters 128.50 before char 13.
                string jz1 = ((char)27).ToString() + ((char)115).ToString() + "3";
                com_send(jz1, jz1.Length);
                string jz = "" + ((char)27).ToString() + ((char)81).ToString() + ((char)65).ToString() + "" + jzeray.ToString() + "" + ((char)13).ToString() + "";
                com_send(jz, jz.Length);
            }
        }
        /// <summary>
        /// For any card type other than "散客" it looks up the member record by GetCardCode and tests
        /// its KaType against "射频卡". It depends on InitInfo having set GetCardType first.
        /// </summary>
        void ShiFouChongzhi()
        {
            if (GetCardType.Trim() != "散客")
            {
                MRMFDAL.VipInfo vipDal = new MRMFDAL.VipInfo();
                MRMFMDL.VipInfo vipModel = vipDal.GetModel(GetCardCode);
                if (vipModel != null && vipModel.KaType == "射频卡")
                {
                }
            }
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each apostrophe, so a'b
        /// becomes a''b. Null passes through as null, which concatenates as an empty string.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies sale state from the owning Frm_CustExpense and pre-fills the payment split by
        /// card type. The first region re-shows the cash and card rows that the "套餐卡" branch below
        /// hides. Assigning txtCard.Value or nudCash.Value raises their ValueChanged handlers,
        /// which recompute txtFact; NumericUpDown throws if a value falls outside 0..1000000, the
        /// range these fields get in the designer.
        /// </summary>
        public void InitInfo()
        {
            #region Refresh

            label6.Visible = true;
            nudCash.Visible = true;
            label12.Visible = true;
            label5.Visible = true;
            txtCard.Visible = true;
            label11.Visible = true;

            #endregion

            // GetCardCode comes from getcardnum here but is replaced by txtcardnum in the non-"SK"
            // branch below, so for card customers the text box value is the one used.
            GetCardCode = ((Frm_CustExpense)this.Owner).getcardnum.Trim();
            GetCardType = ((Frm_CustExpense)this.Owner).GetCardType.Trim();

            GetSaleNum = ((Frm_CustExpense)this.Owner).txtNum.Text.Trim();
            StrWaiDianCardDaiMa = ((Frm_CustExpense)this.Owner).WaiDianKaDaiMa.Trim();
            GetHandNum = ((Frm_CustExpense)this.Owner).txtSgNum.Text.Trim();
            Danjureamrk = ((Frm_CustExpense)this.Owner).txtdanjubeizhu.Text.Trim();
            GetVipPhone = ((Frm_CustExpense)this.Owner).txtvipmobile.Text.Trim();
            GetIsVip = ((Frm_CustExpense)this.Owner).Spell.Trim();
            txtFact.Text = ((Frm_CustExpense)this.Owner).nudFact.Text.Trim();
            lblTotal.Text = ((Frm_CustExpense)this.Owner).lblShould.Text.Trim();
            txtShould.Text = ((Frm_CustExpense)this.Owner).nudFact.Text.Trim();
            kaming = ((Frm_CustExpense)this.Owner).kaming;
            // "SK" sales pay entirely in cash by default: nudCash gets the full amount due, and
            // the card field, debt box and recharge button are disabled.
            if (GetIsVip == "SK")
            {
                GetRebate = ((Frm_CustExpense)this.Owner).txtRebate.Text.Trim();
                GetVipTel = ((Frm_CustExpense)this.Owner).txtSkTel.Text.Trim();
                GetVipName = ((Frm_CustExpense)this.Owner).txtSkName.Text.Trim();
                button3.Enabled = false;
                nudCash.Value = decimal.Parse(txtShould.Text);
                ckbDebt.Enabled = false;
                txtCard.Enabled = false;
            }
            else
            {
                // Card customers get rebate 100, and GetCardMoney takes the owner's lblcomm text.
                // The branches below treat it as the card balance, and for "积分卡" JieZhang_Way uses
                // it as the starting point value.
                GetRebate = "100";
                GetCardCode = ((Frm_CustExpense)this.Owner).txtcardnum.Text.Trim();
                GetCardName = ((Frm_CustExpense)this.Owner).lblcardname.Text.Trim();

                GetVipTel = ((Frm_CustExpense)this.Owner).getviptel.Trim();
                GetVipName = ((Frm_CustExpense)this.Owner).getvipname.Trim();
                GetCardMoney = ((Frm_CustExpense)this.Owner).lblcomm.Text.Trim();
                // For "积分卡" the whole amount due defaults to cash and the card field is disabled.
                if (GetCardType == "积分卡")
                {
                    nudCash.Value = decimal.Parse(txtShould.Text);
                    txtCard.Enabled = false;
                }

                if (GetCardType == "储折卡" || GetCardType == "赠款卡")
                {


                    // When the balance is short, the card pays all of it and cash covers the rest:
                    // balance 80 and amount due 200 give txtCard 80 and nudCash 120. Otherwise the
                    // card pays the full amount due and cash keeps its previous value.
                    if (decimal.Parse(GetCardMoney) < decimal.Parse(txtShould.Text.Trim()))
                    {
                        nudCash.ReadOnly = false;
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(GetCardMoney);
                        nudCash.Value = decimal.Subtract(decimal.Parse(txtShould.Text), decimal.Parse(txtCard.Value.ToString()));
                    }
                    else
                    {
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(txtShould.Text);
                    }
                }
                // "外店卡" uses the same split rule as the stored-value branch above, with the
                // balance still taken from the owner's lblcomm.
                if (GetCardType == "外店卡")
                {
                    if (decimal.Parse(GetCardMoney) < decimal.Parse(txtShould.Text.Trim()))
                    {
                        nudCash.ReadOnly = false;
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(GetCardMoney);
                        nudCash.Value = decimal.Subtract(decimal.Parse(txtShould.Text), decimal.Parse(txtCard.Value.ToString()));
                    }
                    else
                    {
                        txtCard.Enabled = true;
                        txtCard.ReadOnly = false;
                        nudCash.Enabled = true;
                        txtCard.Value = decimal.Parse(txtShould.Text);
                    }
                }
                // "套餐卡" is settled by deducting package times, so all money fields are zeroed and
                // every payment control is hidden. Hiding checkBox1 is what makes button1_Click
                // skip its payment-method check.
                if (GetCardType == "套餐卡")
                {
                    string aaaa = ((Frm_CustExpense)this.Owner).lblShould.Text.Trim();
                    txtCard.Value = 0;
                    nudCash.Value = 0;
                    txtFact.Text = 0 + "";
                    txtShould.Text = 0 + "";
                    label6.Visible = false;
                    nudCash.Visible = false;
                    label12.Visible = false;
                    label5.Visible = false;
                    txtCard.Visible = false;
                    label11.Visible = false;
                    button5.Visible = false;
                    button6.Visible = false;
                    comboBox3.Visible = false;
                    label9.Visible = false;
                    label10.Visible = false;
                    label14.Visible = false;
                    label15.Visible = false;
                    label16.Visible = false;
                    label17.Visible = false;
                    checkBox1.Visible = false;
                    checkBox2.Visible = false;
                    checkBox4.Visible = false;
                    checkBox5.Visible = false;
                    numYinLian.Visible = false;
                    numQuan.Visible = false;
                    numQiTa.Visible = false;
                    label2.Visible = false;
                    label8.Visible = false;
                    txtFact.Visible = false;
                    checkBox1.Checked = false;
                    checkBox2.Checked = false;
                    checkBox4.Checked = false;
                    checkBox5.Checked = false;
                }
            }
            // Captures the cash value after all defaults are applied; for "套餐卡" this is 0.
            GetCash = nudCash.Value.ToString().Trim();
        }

        /// <summary>
        /// Checkout entry point; when Program.IsBack() returns true nothing happens. If the amount
        /// due minus card payment is non-zero and the payment checkboxes are visible, one of them
        /// must be ticked: amount due 200 with card 200 gives 0 and needs no method, while card 150
        /// leaves 50 and does. The SQL batch is then cleared, and only a Yes from Frm_Tip runs
        /// JieZhang_Way.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Program.IsBack())
            {
                return;
            }

            decimal xiaofei = decimal.Parse(txtShould.Text) - txtCard.Value;
            if (xiaofei != 0 && checkBox1.Visible)
            {
                if (!checkBox1.Checked && !checkBox2.Checked && !checkBox4.Checked && !checkBox5.Checked)
                {
                    MessageBox.Show("请选择支付方式");
                    return;
                }
            }

            StrList.Clear();
            SomeClass.Frm_Tip frmtip = new SomeClass.Frm_Tip();
            frmtip.ShowDialog(this);
            if (frmtip.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                JieZhang_Way();
            }
        }

        /// <summary>
        /// Settles the sale. It validates totals, queues the sale header, stock changes and card
        /// updates into StrList, performs the outside steps (SMS, remote sync, push, card write)
        /// and finally runs the batch in one transaction. Any return before ExecuteOleDbTran leaves
        /// no StrList statement executed, and pressing checkout again starts from a cleared batch.
        /// On success it prints, checks low stock and closes the form.
        /// </summary>
        void JieZhang_Way()
        {
            // Placeholder written unquoted into the XiaoFeiHouYE column of the default sale
            // header. It is later replaced by the remaining balance for stored-value cards, or by
            // 0 for the other types that use this header.
            string houYuE = "[余额]";

            if (nudCash.Text.ToString().Trim() == "")
            {
                nudCash.Value = 0;
            }


            // Card customers paying partly in cash must confirm; "SK" sales default to cash and
            // skip this prompt.
            if (GetIsVip != "SK")
            {
                if (Convert.ToDecimal(nudCash.Value.ToString().Trim()) > 0)
                {
                    if (MessageBox.Show("需要现金支付是否继续？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            // Overpayment only warns: Yes returns so the cashier can adjust, and No continues with
            // txtFact above txtShould.
            if (decimal.Parse(txtShould.Text) < decimal.Parse(txtFact.Text))
            {
                if (MessageBox.Show("单据实付大于单据应付 是否进行调整！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    return;
                }
            }

            // For "散客", txtFact must reach txtShould, so 180 against 200 fails. Other types except
            // "套餐卡" go through FuGouLeMa, which adds card, cash and the three other payment
            // fields. "套餐卡" gets no money check because its amounts were zeroed.
            if (GetCardType.Trim() == "散客")
            {
                if (decimal.Subtract(decimal.Parse(txtFact.Text.ToString().Trim()),
                    decimal.Parse(txtShould.Text.Trim())) < 0)
                {
                    dqlib.ShowExclamation("支付金额不足  请重新输入！");
                    nudCash.Focus();
                    return;
                }
            }
            else
            {
                if (GetCardType.Trim() != "套餐卡")
                {
                    if (!FuGouLeMa(decimal.Parse(txtCard.Value.ToString().Trim()), decimal.Parse(nudCash.Value.ToString().Trim())))
                    {
                        dqlib.ShowExclamation("总支付金额不足  请重新输入！");
                        return;
                    }
                }
            }

            //银联收银
            if (numYinLian.Value > 0)
            {
                BLL.FukuaiWay FukuaiManager = new BLL.FukuaiWay();
                decimal dee = numYinLian.Value;
                if (dee > 0)
                {
                    // A payment-way record is built with the channel text from comboBox3; the
                    // string returned by FukuaiManager.Add is queued in StrList and runs with the
                    // rest of the batch.
                    string yinlianpayFukuaiWay = FukuaiManager.Add(new Maticsoft.Model.FukuaiWay()
                    {
                        Fromnali = "消费",
                        Fumoney = dee.ToString(),
                        Kahao = GetCardCode,
                        Phone = GetVipTel,
                        Remark = Frm_MainForm.LoginName,
                        Way = comboBox3.Text.Trim(),
                        xiaofeitime = DateTime.Now,
                        xingming = GetVipName
                    });
                    StrList.Add(yinlianpayFukuaiWay);
                }
            }

            // Splits the single numYinLian amount into one header column only when checkBox5 is
            // ticked: combo index 0 fills weixinsum, 1 alipaysum and 2 yinliansum, in the
            // designer's item order. With checkBox5 clear, all three stay 0 even if numYinLian is
            // non-zero, while YinLianMoney still records that amount.
            decimal alipaysum = 0, weixinsum = 0, yinliansum = 0;

            decimal payvalue = numYinLian.Value;
            if (checkBox5.Checked)
            {
                switch (comboBox3.SelectedIndex)
                {
                    case 0:
                        weixinsum = payvalue;
                        break;
                    case 1:
                        alipaysum = payvalue;
                        break;
                    case 2:
                        yinliansum = payvalue;
                        break;
                }
            }
            // Three header shapes. "套餐卡" stores lblTotal as both money and amount due, with zero
            // fact, card and cash. "外店卡" stores StrWaiDianCardDaiMa, the fixed remark "外店卡" and no
            // XiaoFeiHouYE. All others include the [余额] placeholder. Numeric values are
            // concatenated unquoted, so txtShould, txtFact, lblTotal and GetRebate must hold plain
            // number text.
            if (GetCardType.Trim() == "套餐卡")
            {
                StrList.Add("insert into SaleMain(Danjuremark,Sex,ClientClass,SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate,ClientName,CardNum,CreateID,CreateName,CreateTime,Remark,WaiDianDaiMa) Values('" + SqlText(Danjureamrk) + "','" + SqlText(Sex) + "','" + SqlText(ClientClass) + "','" + SqlText(GetSaleNum) + "','" + SqlText(GetVipTel) + "'," + lblTotal.Text.Trim() + "," + lblTotal.Text.Trim() + ",0,'" + SqlText(GetIsVip) + "','" + SqlText(GetHandNum) + "',0,0," + GetRebate + ",'" + SqlText(GetVipName) + "','" + SqlText(GetCardCode) + "','" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName + "','" + System.DateTime.Now.ToString() + "','" + SqlText(getrmk) + "','" + SqlText(getwdm) + "') ");
            }
            else if (GetCardType.Trim() == "外店卡")
            {
                StrList.Add("insert into SaleMain(Danjuremark,Sex,ClientClass,SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate,ClientName,CardNum,CreateID,CreateName,CreateTime,YinLianMoney,QuanMoney,QiTaMoney,Remark,WaiDianDaiMa,ZhiFuBaoM,WeiXinM,YinLian) Values('" + SqlText(Danjureamrk) + "','" + SqlText(Sex) + "','" + SqlText(ClientClass) + "','" + SqlText(GetSaleNum) + "','" + SqlText(GetVipTel) + "'," + lblTotal.Text.Trim() + "," + txtShould.Text.Trim() + "," + txtFact.Text.Trim() + ",'" + SqlText(GetIsVip) + "','" + SqlText(GetHandNum) + "'," + txtCard.Value.ToString().Trim() + "," + GetCash + "," + GetRebate + ",'" + SqlText(GetVipName) + "','" + SqlText(GetCardCode) + "','" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName + "','" + DateTime.Now + "'," + numYinLian.Value + "," + numQuan.Value + "," + numQiTa.Value + ",'外店卡','" + SqlText(StrWaiDianCardDaiMa) + "'," + alipaysum + "," + weixinsum + "," + yinliansum + ")");
            }
            else
            {
                StrList.Add("insert into SaleMain(Danjuremark,Sex,ClientClass,SaleNum,ClientTel,TotalMoney,TotalShould,TotalFact,VipCode,SgNum,CardPay,CashPay,Rebate,ClientName,CardNum,CreateID,CreateName,CreateTime,YinLianMoney,QuanMoney,QiTaMoney,XiaoFeiHouYE,ZhiFuBaoM,WeiXinM,YinLian,Remark,WaiDianDaiMa) Values('" + SqlText(Danjureamrk) + "','" + SqlText(Sex) + "','" + SqlText(ClientClass) + "','" + SqlText(GetSaleNum) + "','" + SqlText(GetVipTel) + "'," + lblTotal.Text.Trim() + "," + txtShould.Text.Trim() + "," + txtFact.Text.Trim() + ",'" + SqlText(GetIsVip) + "','" + SqlText(GetHandNum) + "'," + txtCard.Value.ToString().Trim() + "," + GetCash + "," + GetRebate + ",'" + SqlText(GetVipName) + "','" + SqlText(GetCardCode) + "','" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName + "','" + DateTime.Now + "'," + numYinLian.Value + "," + numQuan.Value + "," + numQiTa.Value + "," + houYuE + "," + alipaysum + "," + weixinsum + "," + yinliansum + ",'" + SqlText(getrmk) + "','" + SqlText(getwdm) + "') ");
            }
            #region 库存处理
            decimal ProfitAmountTI = 0;
            decimal profitAmount = 0;
            // Detail rows of this sale drive stock changes, the goods and service totals used for
            // points, and the later low-stock warning. If the sale has no detail rows, everything
            // after this is skipped: no statement runs, no message is shown and the form stays
            // open.
            DataSet dsSaleDetail = dalsdetail.GetList("SaleNum='" + SqlText(GetSaleNum) + "' ");
            if (dsSaleDetail.Tables[0].Rows.Count > 0)
            {
                // Compute returns DBNull when no row matches the filter, and its text is empty, so
                // each total falls back to 0. ProfitAmountTI sums "商品销售" rows and profitAmount
                // sums "服务开单" rows.
                if (dsSaleDetail.Tables[0].Compute("Sum(ShouldMoney)", "ItemsNote='商品销售'").ToString() != "")
                {
                    ProfitAmountTI = decimal.Parse(dsSaleDetail.Tables[0].Compute("Sum(ShouldMoney)", "ItemsNote='商品销售'").ToString());
                }
                else
                {
                    ProfitAmountTI = 0;
                }

                if (dsSaleDetail.Tables[0].Compute("sum(ShouldMoney)", "ItemsNote='服务开单'").ToString() != "")
                {
                    profitAmount = decimal.Parse(dsSaleDetail.Tables[0].Compute("sum(ShouldMoney)", "ItemsNote='服务开单'").ToString());
                }
                else
                {
                    profitAmount = 0;
                }
                // Each detail row's code, name, amount, price and SuppName (which keys the stock
                // row) are copied into the Get* fields before the row is processed.
                foreach (DataRow row in dsSaleDetail.Tables[0].Rows)
                {
                    GetItemsCode = (row["ItemsCode"]).ToString();
                    GetItemsName = (row["ItemsName"]).ToString();
                    GetSaleAmount = (row["SaleAmount"]).ToString().Trim();
                    GetSalePrice = (row["SalePrice"]).ToString().Trim();
                    GetStoreCode = (row["SuppName"]).ToString();
                    string amount = "0";
                    decimal zcup = 0;
                    decimal zl = 0;
                    decimal sf = 0;
                    decimal sl = 0;
                    decimal zll = 0;
                    decimal sff = 0;
                    // Only rows whose ItemsNote contains "商品销售" change stock. The stock row is
                    // found by goods code plus SuppName, and a missing row or an empty GoodsAmount
                    // counts as 0.
                    if (row["ItemsNote"].ToString().IndexOf("商品销售") != -1)
                    {
                        DataSet dscu = dalstock.GetList("GoodsCode='" + SqlText(GetItemsCode.Trim()) + "' and SuppName='" + SqlText(GetStoreCode.Trim()) + "'");
                        if (dscu.Tables[0].Rows.Count > 0)
                        {
                            if (dscu.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                            {
                                amount = "0";
                            }
                            else
                            {
                                amount = dscu.Tables[0].Rows[0]["GoodsAmount"].ToString();
                            }
                        }
                        else
                        {
                            amount = "0";
                        }
                        // New stock is current minus sold, both parsed with Convert.ToInt32, so
                        // both must be whole-number text. Stock 10 and sale 3 queue a GoodsChange
                        // row with ChangeAmount 3 and CurrentAmount 7 and set StockInfo to 7;
                        // stock 0 with sale 2 stores -2. Both rows are marked "未上传" for the later
                        // upload.
                        int amout = Convert.ToInt32(amount) - Convert.ToInt32(GetSaleAmount);
                        StrList.Add("Insert into GoodsChange (GoodsCode,BuyNum,ChangeNote,ChangeAmount,CurrentAmount,CreateID,CreateName,CreateTime,State) values('" + SqlText(GetItemsCode) + "','" + SqlText(GetStoreCode) + "','商品销售'," + GetSaleAmount + "," + amout + ",'" + Frm_MainForm.LoginID + "','" + Frm_MainForm.LoginName + "','" + DateTime.Now.ToString() + "','未上传')");
                        StrList.Add("Update StockInfo set GoodsAmount=" + amout + ",State='未上传' where GoodsCode='" + SqlText(GetItemsCode.Trim()) + "' and SuppName='" + SqlText(GetStoreCode.Trim()) + "'");
                        DataSet posds = dalsdetail.GetList(" ID=" + row["ID"].ToString().Trim() + "");
                        if (row["appointName"].ToString().Trim() != "")
                        {
                            sf = decimal.Parse(posds.Tables[0].Rows[0]["sfDeduct"].ToString().Trim());
                            zcup = decimal.Add(decimal.Parse(zcup.ToString()), sf);
                        }
                        if (row["zlSerName"].ToString().Trim() != "")
                        {
                            zl = decimal.Parse(posds.Tables[0].Rows[0]["zlDeduct"].ToString().Trim());
                            zcup = decimal.Add(zcup, zl);
                        }


                    }
                    else
                    {
                        DataSet wdss = dalser.GetList("ServeCode='" + SqlText(GetItemsCode.Trim()) + "'");
                        if (wdss.Tables[0].Rows.Count > 0)
                        {
                            DataRow row1 = wdss.Tables[0].Rows[0];
                            if (row["appointName"].ToString().Trim() != "")
                            {
                                if (!String.IsNullOrEmpty(row["sfDeduct"].ToString().Trim()))
                                {
                                    sf = decimal.Parse(row["sfDeduct"].ToString().Trim());
                                    sff = decimal.Multiply(sf, decimal.Parse(GetSaleAmount));
                                }
                                else
                                {
                                    sf = 0;
                                }
                                zcup = decimal.Add(zcup, sff);
                            }
                            if (row["zlSerName"].ToString().Trim() != "")
                            {
                                if (!String.IsNullOrEmpty(row["zlDeduct"].ToString().Trim()))
                                {
                                    zl = decimal.Parse(row["zlDeduct"].ToString().Trim());
                                    sl = decimal.Multiply(zl, decimal.Parse(GetSaleAmount));
                                }
                                else
                                {
                                    zl = 0;
                                }
                                zcup = decimal.Add(zcup, sl);
                            }
                        }
                    }
                }

                #endregion

                string s = "";
                int s1 = 0;
                // Card-type settlement: stored-value cards debit the balance, "套餐卡" deducts
                // package times and "积分卡" updates points. "外店卡" has no branch here; its balance
                // changes only on the physical card further down.
                if (GetCardType.Trim() != "散客")
                {
                    if (GetCardType == "储折卡" || GetCardType == "赠款卡")
                    {

                        // A card payment above the stored balance stops checkout in every case.
                        // Yes opens Frm_Recharge and re-reads CardMoney from VipInfo, skipping
                        // rows marked "退卡"; No re-splits the payment onto the known balance.
                        // Either way the method returns, and the cashier reviews the new split and
                        // presses checkout again.
                        if ((decimal.Parse(GetCardMoney)) - decimal.Parse(txtCard.Value.ToString().Trim()) < 0)
                        {
                            if (MessageBox.Show("您卡内余额不足   是否要充值？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Frm_Recharge frm_Recharge = new Frm_Recharge(GetCardCode);
                                frm_Recharge.ShowDialog();
                                DataSet kds = dalvip.GetList(" CardNum='" + SqlText(GetCardCode) + "' and IsLoss<>'退卡'");
                                if (kds.Tables[0].Rows.Count > 0)
                                {
                                    GetCardMoney = kds.Tables[0].Rows[0]["CardMoney"].ToString();
                                }
                            }
                            else
                            {
                                // Re-split on the current balance: with balance 100, card 150 and
                                // txtFact 150, the difference is 0, so card becomes 100 and cash
                                // becomes amount due minus 100. Cash is set to 0 only when the
                                // card field exceeded txtFact.
                                if (decimal.Subtract(decimal.Parse(txtCard.Value.ToString().Trim()), decimal.Parse(txtFact.Text.Trim())) > 0)
                                {
                                    txtCard.Value = decimal.Parse(GetCardMoney);
                                    nudCash.Value = 0;
                                }
                                else
                                {
                                    txtCard.Value = decimal.Parse(GetCardMoney);
                                    nudCash.Value = decimal.Subtract(decimal.Parse(txtShould.Text.Trim()), decimal.Parse(GetCardMoney.Trim()));
                                }
                            }
                            return;
                        }
                        // Balance after this sale: 500 on the card and 120 charged give syje 380,
                        // which feeds the SMS, the remote sync, the VipInfo update, the push
                        // message and the [余额] placeholder.
                        string syje = (decimal.Parse(GetCardMoney.Trim()) - decimal.Parse(txtCard.Value.ToString().Trim())).ToString();
                        // SMS is sent only when the owner's CheckState is true, before the batch
                        // is executed. Enum.Parse needs GetCardType to match a FaCardType member
                        // name exactly. With GongGongData.Remark equal to "联网方式(SX)", the message
                        // goes through the gateway at once and is logged in SendList as "成功" or
                        // "失败"; otherwise it is handed, marked as modem sending, to the owner's
                        // dataDuanXin.LianJie.
                        if (((Frm_CustExpense)this.Owner).CheckState)
                        {
                            GongGongData gonggongData = new GongGongData();
                            string dxstr = gonggongData.GetDuanXinYangben(DuanxinType.消费, (FaCardType)Enum.Parse(typeof(FaCardType), GetCardType), kaming, syje, GetCardCode, "", Comment.Phone, txtCard.Value.ToString().Trim(), "", GetVipName);

                            MRMFDAL.SendList sendListDal = new MRMFDAL.SendList();
                            MRMFMDL.SendList model = new MRMFMDL.SendList();
                            model.NoteContent = dxstr;
                            model.AccepterPhone = GetVipTel;
                            model.Accepter = GetVipName;
                            model.FaSongWay = "网关发送";
                            model.DuanXinLeiXing = "消费";
                            model.Creater = Frm_MainForm.LoginName;
                            model.CreateTime = DateTime.Now;
                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                bool sendtrue = new DuanXinHelp().DuanXinFaSong(GetVipTel.Trim(), dxstr, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                                if (sendtrue)
                                {
                                    model.SendState = "成功";
                                }
                                else
                                {
                                    model.SendState = "失败";
                                }
                                sendListDal.Add(model);
                            }
                            else
                            {
                                model.FaSongWay = "短信猫发送";
                                ((Frm_CustExpense)this.Owner).dataDuanXin.LianJie(GetVipTel.Trim(), dxstr, model);
                            }
                        }

                        //这里扣除的时候 同步到平台去
                        if (Comment.IsWangluoban)
                        {
                            // Network edition: the remote member record is fetched by card number
                            // and given the new balance, visit time, one more expense and the paid
                            // amount. For "储折卡" it also gains the integer part of txtFact as
                            // JiFen, so 199.80 adds 199. A failed UpdateVip shows its message and
                            // returns before any local statement runs.
                            Wangluohelper wlh = new Wangluohelper();
                            Webvip.VipInfo vii = null;
                            wlh.Selvipbykahao(GetCardCode, out vii);
                            MRMFMDL.VipInfo vipmodel = wlh.Vipzhuanhuan(vii);
                            vipmodel.CardMoney = decimal.Parse(syje);
                            vipmodel.LastTime = DateTime.Now;
                            vipmodel.ExpenseTimes++;
                            vipmodel.ExpenseMoney = vipmodel.ExpenseMoney + decimal.Parse(txtFact.Text.Trim());
                            if (vipmodel.JiFen == null) vipmodel.JiFen = 0;
                            if (vipmodel.CardType == "储折卡")
                            {
                                vipmodel.JiFen = (vipmodel.JiFen + (int)decimal.Parse(txtFact.Text.Trim()));
                            }
                            string jgstr = string.Empty;
                            bool jgbool = wlh.UpdateVip(vipmodel, out jgstr);
                            if (!jgbool)
                            {
                                MessageBox.Show(jgstr);
                                return;
                            }
                        }

                        // Local balance update: CardMoney is written as quoted text, together with
                        // last time, expense count and expense money; it runs inside the batch.
                        StrList.Add("update VipInfo set CardMoney='" + syje + "', LastTime='" + DateTime.Now + "',ExpenseTimes=ExpenseTimes+1,ExpenseMoney=ExpenseMoney+" + decimal.Parse((txtFact.Text.Trim())) + " where  CardNum='" + SqlText(GetCardCode) + "'");


                        s = "剩余金额:" + syje;
                        #region 微信推送
                        // The push message is sent only when the BFPwd setting is non-empty and
                        // config.ini (section config, key WebChatOpenAndClose, default "0") reads
                        // "1". Any exception inside, including from the INI read or the push
                        // client, is swallowed, and an H_WeChatPush row with statesss 6 is
                        // inserted carrying the same card, amount and balance.
                        try
                        {
                            if (!String.IsNullOrEmpty(SeldeNiaPro.Properties.Settings.Default.BFPwd))
                            {
                                string appPath2 = Application.StartupPath;
                                string iniName = Comment.GetINI(
                                    "config",
                                    "WebChatOpenAndClose",
                                    "0",
                                    appPath2+ "\\config.ini");
                                if (iniName == ("1"))
                                {
                                    using (Push.WeChatPushClient wcclient = new Push.WeChatPushClient())
                                    {
                                        Push.XiaoFMes xiaofDTO = new Push.XiaoFMes();
                                        xiaofDTO.Mobile = GetVipPhone;
                                        xiaofDTO.KaNJinE = syje;
                                        xiaofDTO.CardNum = GetCardCode;
                                        xiaofDTO.JinE = decimal.Parse(txtFact.Text.Trim());
                                        string menDian = Comment.DianMing;
                                        if (!string.IsNullOrEmpty(Comment.LuMing)) { menDian += "(" + Comment.LuMing + ")"; }
                                        xiaofDTO.MenD = menDian;
                                        xiaofDTO.DianH = Comment.Phone;
                                        xiaofDTO.CardType = GetCardName + "(" + GetVipName + ")";
                                        xiaofDTO.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                                        xiaofDTO.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                                        wcclient.XiaoFPush(xiaofDTO);
                                    }
                                }
                            }
                        }
                        catch
                        {
                            BLL.H_WeChatPush model = new BLL.H_WeChatPush();
                            model.statesss = 6;
                            model.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                            model.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                            model.CardType = (GetCardName);
                            model.CardNum = GetCardCode;
                            model.JinE = (txtFact.Text.Trim());
                            model.Mobile = (GetVipPhone);
                            model.NCardNum = syje;
                            model.DianH = Comment.DianMing;
                            BLL.H_WeChatPushBll bl = new BLL.H_WeChatPushBll();
                            bl.Insert(model);
                        }
                        #endregion
                        // Replaces the first [余額]-style placeholder [余额] with the remaining
                        // balance; only the default header contains it, so break stops after that
                        // one match.
                        for (int i = 0; i < StrList.Count; i++)
                        {
                            if (StrList[i].Contains("[余额]"))
                            {
                                StrList[i] = StrList[i].Replace("[余额]", syje);
                                break;
                            }
                        }
                        // Stored-value cards also gain points equal to the whole part of txtFact,
                        // so 88.60 adds 88 to JiFen.
                        if (GetCardType == "储折卡" || GetCardType == "赠款卡")
                        {
                            StrList.Add(
                                "update VipInfo set JiFen=JiFen+" +
                                (int)decimal.Parse((txtFact.Text.Trim())) + " where  CardNum='" + SqlText(GetCardCode) + "'");
                        }
                    }
                    else if (GetCardType == "套餐卡")
                    {

                        // Collects one message per problem before deciding. For each row in the
                        // owner's sale grid it reads the remaining times from VipTcSub for member
                        // code GetIsVip where ValidTime is later than the database's date(), and
                        // reports the item when fewer times remain than SaleAmount (2 left for 3
                        // sold is reported). A second query reports any record of that item whose
                        // ValidTime has passed, with its expiry time.
                        List<string> vipss = new List<string>();
                        foreach (DataGridViewRow row in ((Frm_CustExpense)this.Owner).dgvSaleInfo.Rows)
                        {
                            string aa = string.Format("select times from VipTcSub where vipcode='{0}' and itemscode='{1}' and ValidTime>date()", SqlText(GetIsVip), SqlText(Convert.ToString(row.Cells["ItemsCode"].Value)));
                            DataTable yefff = dalVipTcSub.GetSingle(aa);
                            if (yefff.Rows.Count > 0)
                            {
                                int yepp = int.Parse(yefff.Rows[0]["Times"].ToString());
                                s1 = yepp;
                                if (yepp < int.Parse(row.Cells["SaleAmount"].Value.ToString()))
                                {
                                    vipss.Add(string.Format("\"{0}\"的次数剩余不足（剩余{1}次）", row.Cells["ItemsName"].Value, yepp));
                                }

                            }
                            string aaqq = string.Format("select * from VipTcSub where vipcode='{0}' and itemscode='{1}' and ValidTime<date()", SqlText(GetIsVip), SqlText(Convert.ToString(row.Cells["ItemsCode"].Value)));
                            DataTable qqq = dalVipTcSub.GetSingle(aaqq);
                            if (qqq.Rows.Count > 0)
                            {
                                DateTime dt1 = DateTime.Parse(qqq.Rows[0]["ValidTime"].ToString());
                                vipss.Add(string.Format("\"{0}\"的有效时间已过期（过期时间{1}）", row.Cells["ItemsName"].Value, dt1));
                            }
                        }
                        // Any shortage or expiry blocks checkout: the joined messages are shown,
                        // Yes opens Frm_VipRecharge, and either answer returns without running the
                        // batch.
                        if (vipss.Count > 0)
                        {
                            if (MessageBox.Show(string.Join(",\n", vipss) + ",  充值后才能消费！", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                Frm_VipRecharge frm_Recharge = new Frm_VipRecharge(GetCardCode);
                                frm_Recharge.ShowDialog();

                            }

                            return;
                        }
                        // Queues one decrement of VipTcSub times per grid row, so 5 remaining with
                        // 2 sold becomes 3 once the batch runs. SaleAmount is converted by
                        // Convert.ToInt32 again in the statement, outside the try that guards s1,
                        // so a non-integer cell throws there.
                        foreach (DataGridViewRow row in ((Frm_CustExpense)this.Owner).dgvSaleInfo.Rows)
                        {
                            try
                            {
                                s1 = s1 - Convert.ToInt32(row.Cells["SaleAmount"].Value);
                            }
                            catch { }
                            string str = string.Format("update VipTcSub set times=times-{0} where vipcode='{1}' and itemscode='{2}'", Convert.ToInt32(row.Cells["SaleAmount"].Value), SqlText(GetIsVip), SqlText(Convert.ToString(row.Cells["ItemsCode"].Value)));
                            StrList.Add(str);

                        }
                        // "套餐卡" records no money balance: "0" is used as the balance in the SMS,
                        // the VipInfo CardMoney update and the push message, while the amount
                        // reported is lblTotal.
                        string yestrue = "0";

                        if (((Frm_CustExpense)this.Owner).CheckState)
                        {
                            string dxstr = new GongGongData().GetDuanXinYangben(DuanxinType.消费, (FaCardType)Enum.Parse(typeof(FaCardType), GetCardType), kaming, yestrue, GetCardCode, "", Comment.Phone,
                              lblTotal.Text.Trim(), "", GetVipName);
                            MRMFDAL.SendList sendListDal = new MRMFDAL.SendList();
                            MRMFMDL.SendList model = new MRMFMDL.SendList();
                            model.NoteContent = dxstr;
                            model.AccepterPhone = GetVipTel;
                            model.Accepter = GetVipName;
                            model.FaSongWay = "网关发送";
                            model.DuanXinLeiXing = "消费";
                            model.Creater = Frm_MainForm.LoginName;
                            model.CreateTime = DateTime.Now;
                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                bool sendtrue = new DuanXinHelp().DuanXinFaSong(GetVipTel.Trim(), dxstr, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                                if (sendtrue)
                                {
                                    model.SendState = "成功";
                                }
                                else
                                {
                                    model.SendState = "失败";
                                }
                                sendListDal.Add(model);
                            }
                            else
                            {
                                model.FaSongWay = "短信猫发送";
                                ((Frm_CustExpense)this.Owner).dataDuanXin.LianJie(GetVipTel.Trim(), dxstr, model);
                            }
                        }

                        StrList.Add("update VipInfo set CardMoney='" + yestrue + "',LastTime='" + System.DateTime.Now + "',ExpenseTimes=ExpenseTimes+1,ExpenseMoney=ExpenseMoney+" + decimal.Parse(lblTotal.Text.Trim()) + " where  CardNum='" + SqlText(GetCardCode) + "'");
                        #region 微信推送
                        try
                        {
                            if (!String.IsNullOrEmpty(SeldeNiaPro.Properties.Settings.Default.BFPwd))
                            {
                                string appPath2 = Application.StartupPath;
                                string iniName = Comment.GetINI(
                                    "config",
                                    "WebChatOpenAndClose",
                                    "0",
                                    appPath2 + "\\config.ini");
                                if (iniName == ("1"))
                                {
                                    using (Push.WeChatPushClient wcclient = new Push.WeChatPushClient())
                                    {
                                        Push.XiaoFMes xiaofDTO = new Push.XiaoFMes();
                                        xiaofDTO.Mobile = GetVipPhone;
                                        xiaofDTO.KaNJinE = yestrue;
                                        xiaofDTO.CardNum = GetCardCode;
                                        xiaofDTO.JinE = decimal.Parse(lblTotal.Text.Trim());
                                        string menDian = Comment.DianMing;
                                        if (!string.IsNullOrEmpty(Comment.LuMing)) { menDian += "(" + Comment.LuMing + ")"; }
                                        xiaofDTO.MenD = menDian;
                                        xiaofDTO.CardType = GetCardName + "(" + GetVipName + ")";
                                        xiaofDTO.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                                        xiaofDTO.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                                        wcclient.XiaoFPush(xiaofDTO);
                                    }
                                }
                            }
                        }
                        catch
                        {
                            BLL.H_WeChatPush model = new BLL.H_WeChatPush();
                            model.statesss = 6;
                            model.Mobile = (GetVipPhone);
                            model.NCardNum = yestrue;
                            model.CardNum = GetCardCode;
                            model.JinE = (lblTotal.Text.Trim());
                            model.DianH = Comment.DianMing;
                            model.CardType = (GetCardName);
                            model.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                            model.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                            BLL.H_WeChatPushBll bl = new BLL.H_WeChatPushBll();
                            bl.Insert(model);
                        }
                        #endregion
                    }
                    else if (GetCardType == "积分卡")
                    {
                        // Points calculation from the IntegralCard rule for this card name.
                        // Example: goods rule 10 money to 1 point, service rule 20 to 2, stored
                        // value 100, goods 55, services 30. The goods step is round(10/1,1)=10 and
                        // 55≥10, giving 100+round(5.5,1)×1=105.5. The service step is 10 and
                        // 30≥10, adding round(1.5,1)×2=3 for 108.5. The stored value is added
                        // once, by whichever part applies first; decimal.Round rounds midpoints to
                        // even.
                        decimal goodsmoney = 0, goodsintegral = 0, servemoney = 0, serveintegral = 0, nudintegral = 0;
                        DataSet ds3 = dalinte.GetList("CardName='" + SqlText(GetCardName.Trim()) + "'");
                        if (ds3.Tables[0].Rows.Count > 0)
                        {
                            goodsmoney = decimal.Parse(ds3.Tables[0].Rows[0]["GoodsMoney"].ToString());
                            goodsintegral = decimal.Parse(ds3.Tables[0].Rows[0]["GoodsIntegral"].ToString());
                            servemoney = decimal.Parse(ds3.Tables[0].Rows[0]["ServeMoney"].ToString());
                            serveintegral = decimal.Parse(ds3.Tables[0].Rows[0]["ServeIntegral"].ToString());

                        }

                        decimal GetShouldMoney = decimal.Parse(txtShould.Text.Trim());
                        if (goodsmoney != 0 && goodsintegral != 0)
                        {
                            decimal leixing2 = decimal.Round(goodsmoney / goodsintegral, 1);
                            if (ProfitAmountTI >= leixing2)
                            {
                                nudintegral = decimal.Parse(GetCardMoney) +
                                 decimal.Multiply(decimal.Round(ProfitAmountTI / goodsmoney, 1), goodsintegral);
                            }

                        }
                        if (servemoney != 0 && serveintegral != 0)
                        {
                            decimal leixing2 = decimal.Round(servemoney / serveintegral, 1);
                            if (profitAmount >= leixing2)
                            {
                                if (nudintegral == 0)
                                    nudintegral = nudintegral + decimal.Parse(GetCardMoney) +
                                            decimal.Multiply(decimal.Round(decimal.Divide(profitAmount, servemoney), 1), serveintegral);
                                else
                                    nudintegral = nudintegral +
                                             decimal.Multiply(decimal.Round(decimal.Divide(profitAmount, servemoney), 1), serveintegral);
                            }

                        }
                        // With no rule row at all and nothing computed, the stored value is kept
                        // as it is.
                        if (nudintegral == 0 && ds3.Tables[0].Rows.Count <= 0)
                        {
                            nudintegral = decimal.Parse(GetCardMoney);
                        }

                        if (((Frm_CustExpense)this.Owner).CheckState)
                        {
                            string zyjffzzsin = new GongGongData().GetDuanXinYangben(DuanxinType.消费, (FaCardType)Enum.Parse(typeof(FaCardType), GetCardType), kaming, "", GetCardCode, "", Comment.Phone, txtShould.Text.Trim(), "", GetVipName);
                            MRMFDAL.SendList sendListDal = new MRMFDAL.SendList();
                            MRMFMDL.SendList model = new MRMFMDL.SendList();
                            model.NoteContent = zyjffzzsin;
                            model.AccepterPhone = GetVipTel;
                            model.Accepter = GetVipName;
                            model.FaSongWay = "网关发送";
                            model.DuanXinLeiXing = "消费";
                            model.Creater = Frm_MainForm.LoginName;
                            model.CreateTime = DateTime.Now;
                            if (GongGongData.Remark == "联网方式(SX)")
                            {
                                bool sendtrue = new DuanXinHelp().DuanXinFaSong(GetVipTel.Trim(), zyjffzzsin, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
                                if (sendtrue)
                                {
                                    model.SendState = "成功";
                                }
                                else
                                {
                                    model.SendState = "失败";
                                }
                                sendListDal.Add(model);
                            }
                            else
                            {
                                model.FaSongWay = "短信猫发送";
                                ((Frm_CustExpense)this.Owner).dataDuanXin.LianJie(GetVipTel.Trim(), zyjffzzsin, model);
                            }
                        }

                        // The money reported for this visit is the goods plus service detail
                        // totals rather than txtFact; it feeds the remote sync, the push message
                        // and ExpenseMoney.
                        decimal zongjine = profitAmount + ProfitAmountTI;
                        //这里扣除的时候 同步到平台去
                        if (Comment.IsWangluoban)
                        {
                            Wangluohelper wlh = new Wangluohelper();
                            Webvip.VipInfo vii = null;
                            wlh.Selvipbykahao(GetCardCode, out vii);
                            MRMFMDL.VipInfo vipmodel = wlh.Vipzhuanhuan(vii);
                            vipmodel.CardIntegral = nudintegral;
                            vipmodel.LastTime = DateTime.Now;
                            vipmodel.ExpenseTimes++;
                            vipmodel.ExpenseMoney = vipmodel.ExpenseMoney + zongjine;
                            string jgstr = string.Empty;
                            bool jgbool = wlh.UpdateVip(vipmodel, out jgstr);
                            if (!jgbool)
                            {
                                MessageBox.Show(jgstr);
                                return;
                            }

                        }
                        #region 微信推送
                        try
                        {
                            if (!String.IsNullOrEmpty(SeldeNiaPro.Properties.Settings.Default.BFPwd))
                            {
                                string appPath2 = Application.StartupPath;
                                string iniName = Comment.GetINI(
                                    "config",
                                    "WebChatOpenAndClose",
                                    "0",
                                    appPath2 + "\\config.ini");
                                if (iniName == ("1"))
                                {
                                    using (Push.WeChatPushClient wcclient = new Push.WeChatPushClient())
                                    {
                                        Push.XiaoFMes xiaofDTO = new Push.XiaoFMes();
                                        xiaofDTO.Mobile = GetVipPhone;
                                        xiaofDTO.KaNJinE = "0";
                                        xiaofDTO.CardNum = GetCardCode;
                                        xiaofDTO.JinE = zongjine;
                                        string menDian = Comment.DianMing;
                                        if (!string.IsNullOrEmpty(Comment.LuMing)) { menDian += "(" + Comment.LuMing + ")"; }
                                        xiaofDTO.MenD = menDian;
                                        xiaofDTO.CardType = GetCardName + "(" + GetVipName + ")";
                                        xiaofDTO.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                                        xiaofDTO.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                                        wcclient.XiaoFPush(xiaofDTO);
                                    }
                                }
                            }
                        }
                        catch
                        {
                            BLL.H_WeChatPush model = new BLL.H_WeChatPush();
                            model.statesss = 6;
                            model.Code = SeldeNiaPro.Properties.Settings.Default.Code;
                            model.Pwd = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                            model.CardType = (GetCardName);
                            model.CardNum = GetCardCode;
                            model.JinE = (zongjine.ToString());
                            model.Mobile = (GetVipPhone);
                            model.NCardNum = "0";
                            model.DianH = Comment.DianMing;
                            BLL.H_WeChatPushBll bl = new BLL.H_WeChatPushBll();
                            bl.Insert(model);
                        }
                        #endregion


                        // Writes the computed points into CardIntegral, using the decimal's text
                        // directly, along with the visit data.
                        StrList.Add("update VipInfo set CardIntegral=" + nudintegral + ",LastTime='" + DateTime.Now + "',ExpenseTimes=ExpenseTimes+1,ExpenseMoney=ExpenseMoney+" + zongjine + " where  CardNum='" + SqlText(GetCardCode) + "'");

                    }
                }
                // The card write-back happens only when the card actually pays something. "外店卡"
                // goes through the chain-store card check; other member cards go to
                // UpdateLocalSheiPinCard, which passes at once unless the member's KaType is
                // "射频卡". A false result shows a read/write error and returns before the batch
                // runs.
                if (GetCardType.Trim() == "外店卡" && txtCard.Value > 0)
                {
                    bool isCan = UpdateWaiDianSheiPinCard(GetCardCode);
                    if (!isCan)
                    {
                        MessageBox.Show("射频卡读写错误！");
                        return;
                    }
                }
                else if (GetCardType.Trim() != "散客" && txtCard.Value > 0)
                {
                    bool isCan = UpdateLocalSheiPinCard(GetCardCode);
                    if (!isCan)
                    {
                        MessageBox.Show("射频卡读写错误！");
                        return;
                    }

                }
                // For walk-in and "积分卡" sales the placeholder is still present here and becomes 0,
                // so XiaoFeiHouYE always receives a number.
                for (int i = 0; i < StrList.Count; i++)
                {
                    if (StrList[i].Contains("[余额]"))
                    {
                        StrList[i] = StrList[i].Replace("[余额]", "0");
                        break;
                    }
                }
                // All queued statements run in one transaction, and a non-zero result counts as
                // success. On zero only a failure message is shown and the form stays open.
                if (DbHelperOleDb.ExecuteOleDbTran(StrList) != 0)
                {
                    // After the commit the member card gets SetTX, and the success message appends
                    // s, which holds "剩余金额:" plus the new balance only for stored-value cards.
                    new MRMFDAL.VipInfo().SetTX(GetCardCode);
                    dqlib.ShowExclamation("单据结账成功！" + s);
                    if (Comment.IsWangluoban)
                    {
                        Wangluohelper wanghelper = new Wangluohelper();
                        // Network edition: stock rows and GoodsChange rows still marked "未上传" are
                        // uploaded on a thread-pool thread, so closing the form does not wait for
                        // them. Each upload that succeeds marks exactly the collected IDs as
                        // uploaded, and a failed upload leaves them marked for a later run. The
                        // closure uses only new DAL objects and static Comment values, not this
                        // form's controls.
                        ThreadPool.QueueUserWorkItem((d) =>
                        {
                            MRMFDAL.BuyCancel bc = new MRMFDAL.BuyCancel();
                            DataTable dt = bc.GetListByView("State='未上传'").Tables[0];
                            List<Webvip.GoodStock> goodstack = new List<Webvip.GoodStock>();
                            List<int> ids = new List<int>();
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                Webvip.GoodStock sss = new Webvip.GoodStock()
                                {
                                    Dianma = Comment.DianDiama,
                                    Dianming = Comment.DianMing,
                                    GoodCode = row["GoodsCode"].ToString(),
                                    GoodsAmount = int.Parse(row["GoodsAmount"].ToString()),
                                    GoodsName = row["GoodsName"].ToString(),
                                    GoodsSpel = row["GoodsSpell"].ToString(),
                                    Luming = Comment.LuMing,
                                    Remark = "",
                                    SalePrice = decimal.Parse(row["SalePrice"].ToString()),
                                    SortCode = row["SortCode"].ToString(),
                                    SortName = row["SortName"].ToString(),
                                    State = "未上传",
                                    SuppCode = row["SuppCode"].ToString(),
                                    SuppName = row["SuppName"].ToString()
                                };
                                goodstack.Add(sss);
                                ids.Add(int.Parse(row["ID"].ToString()));
                            }
                            string reslog = "上传失败！";
                            bool upres = wanghelper.Shangchuankucun(goodstack, out reslog);
                            if (upres && ids.Count > 0)
                            {
                                MRMFDAL.StockInfo bbb = new MRMFDAL.StockInfo();
                                bbb.Updatyishangchuan(ids);
                            }
                            MRMFDAL.GoodsChange change = new MRMFDAL.GoodsChange();
                            DataTable cds = change.GetList("State = '未上传'").Tables[0];
                            List<Webvip.GoodsChange> goodschange = new List<Webvip.GoodsChange>();
                            List<int> ids2 = new List<int>();
                            for (int i = 0; i < cds.Rows.Count; i++)
                            {
                                DataRow row = cds.Rows[i];

                                Webvip.GoodsChange sss1 = new Webvip.GoodsChange()
                                {
                                    Dianma = Comment.DianDiama,
                                    Dianming = Comment.DianMing,
                                    Luming = Comment.LuMing,
                                    Note = row["Note"].ToString(),
                                    BuyNum = row["BuyNum"].ToString(),
                                    ChangeAmount = int.Parse(row["ChangeAmount"].ToString()),
                                    ChangeNote = row["ChangeNote"].ToString(),
                                    CreateID = row["CreateID"].ToString(),
                                    CreateName = row["CreateName"].ToString(),
                                    CreateTime = DateTime.Parse(row["CreateTime"].ToString()),
                                    CurrentAmount = int.Parse(row["CurrentAmount"].ToString()),
                                    DanId = int.Parse(row["ID"].ToString()),
                                    GoodsCode = row["GoodsCode"].ToString(),
                                    GoodsName = "",
                                    SortName = "",
                                    SuppName = ""
                                };
                                // Goods and sort names for a change row come from the BuyCancel
                                // view by goods code; without a match they stay empty.
                                var aq = bc.GetListByView("GoodsCode='" + SqlText(sss1.GoodsCode) + "'").Tables[0];
                                if (aq != null && aq.Rows.Count > 0)
                                {
                                    sss1.GoodsName = aq.Rows[0]["GoodsName"].ToString();
                                    sss1.SortName = aq.Rows[0]["SortName"].ToString();
                                }
                                goodschange.Add(sss1);
                                ids2.Add(int.Parse(row["ID"].ToString()));
                            }
                            upres = wanghelper.Shangchuanchange(goodschange, out reslog);
                            if (upres && ids2.Count > 0)
                            {
                                MRMFDAL.GoodsChange ccc = new MRMFDAL.GoodsChange();
                                ccc.Updatyishangchuan(ids2);
                            }
                        });
                    }

                    ((Frm_CustExpense)this.Owner).tvTC.Enabled = false;
                    // Receipt printing is offered only when the shop's IsPrint is "是". Walk-in
                    // sales ("散客" as card code) use Report8 with customer data. Page height grows
                    // by 0.625 cm per row and is truncated, so 4 rows on Report8 give
                    // (int)(11+2.5)=13 cm and a viewer height of 410+80=490.
                    if (isPrint.Trim() == "是")
                    {

                        DataSet ds2 = dalvip.GetListForCust(" SaleNum='" + SqlText(GetSaleNum.Trim()) + "'");

                        if (MessageBox.Show("是否打印当前顾客的消费信息？", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (PrinterSettings.InstalledPrinters.Count <= 0)
                            {
                                dqlib.ShowExclamation("您的计算机尚没有安装打印机！");
                            }
                            if (GetCardCode == "散客")
                            {
                                int hhhh = 0;
                                hhhh = 0;



                                hhhh = (int)(11 + ds2.Tables[0].Rows.Count * 0.625);

                                string RepotPath1 = "ZhiJiePrint\\Report8.rdlc";
                                string reportPath2 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, RepotPath1);
                                ZhiJiePrint.Comment.SetPageHeight(reportPath2, hhhh + "cm");
                                ZhiJiePrint.MiPrint report = new ZhiJiePrint.MiPrint();

                                report.Height = 410 + ds2.Tables[0].Rows.Count * 20;
                                report.MiDataSetName = "DataSet1";
                                report.Run(ds2.Tables[0], RepotPath1);
                            }
                            else
                            {
                                DataSet ds3 = dalvip.GetListForVipSale(" SaleNum='" + SqlText(GetSaleNum.Trim()) + "'");
                                // Member receipts: "积分卡" uses Report12 with a 13 cm base and
                                // height 470. The others use Report9, or Report9_taocan for "套餐卡",
                                // with a 14 cm base and height 499; each adds 0.625 cm and 20 per
                                // row.
                                if (GetCardType.Trim() == "积分卡")
                                {
                                    int hhhh = 0;
                                    hhhh = 0;



                                    hhhh = (int)(13 + ds3.Tables[0].Rows.Count * 0.625);

                                    string RepotPath1 = "ZhiJiePrint\\Report12.rdlc";
                                    string reportPath2 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, RepotPath1);
                                    ZhiJiePrint.Comment.SetPageHeight(reportPath2, hhhh + "cm");
                                    ZhiJiePrint.MiPrint report = new ZhiJiePrint.MiPrint();

                                    report.Height = 470 + ds3.Tables[0].Rows.Count * 20;
                                    report.MiDataSetName = "DataSet1";
                                    report.Run(ds3.Tables[0], RepotPath1);
                                }
                                else
                                {
                                    int hhhh = 0;
                                    hhhh = 0;



                                    hhhh = (int)(14 + ds3.Tables[0].Rows.Count * 0.625);

                                    string RepotPath1 = "ZhiJiePrint\\Report9.rdlc";
                                    if (GetCardType.Trim() == "套餐卡")
                                    {
                                        RepotPath1 = "ZhiJiePrint\\Report9_taocan.rdlc";
                                    }
                                    string reportPath2 = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, RepotPath1);
                                    ZhiJiePrint.Comment.SetPageHeight(reportPath2, hhhh + "cm");
                                    ZhiJiePrint.MiPrint report = new ZhiJiePrint.MiPrint();
                                    report.Height = 499 + ds3.Tables[0].Rows.Count * 20;
                                    report.MiDataSetName = "DataSet1";

                                    // Rewrites column 2 of each row before printing. The text is
                                    // split on '/': the digits of the middle part drop by one
                                    // (never below 0) and are rejoined with that part's Chinese
                                    // characters, so "a/3次/b" becomes "a/2次/b" and parts after the
                                    // third are dropped. Text with fewer than three parts, or no
                                    // digits in the middle, throws inside the try and the cell
                                    // keeps its value.
                                    for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
                                    {
                                        DataRow row = ds3.Tables[0].Rows[i];
                                        string yueqaa = row[2].ToString();
                                        int yue = 0;
                                        try
                                        {
                                            int yue1 = Convert.ToInt32(Regex.Replace(yueqaa.Split('/')[1], "[^0-9]+", ""));
                                            if (yue1 > 0)
                                            {
                                                yue1 = yue1 - 1;
                                            }
                                            else
                                            {
                                                yue1 = 0;
                                            }

                                            yue = yue1;
                                            yueqaa = yueqaa.Split('/')[0] + "/" + yue + GetChineseInfo(yueqaa.Split('/')[1]) + "/" + yueqaa.Split('/')[2];

                                        }
                                        catch (Exception ex)
                                        {

                                        }
                                        ds3.Tables[0].Rows[i][2] = yueqaa;


                                    }
                                    report.Run(ds3.Tables[0], RepotPath1);
                                }
                            }
                        }
                    }
                    PingJiaQi();

                    #region 库存预警

                    // Low-stock warning for goods flagged IsTiXing. The stock list from
                    // Return_BuyCancels is loaded at most once, and only when a flagged item
                    // appears. An item is named when its GoodsAmount is at or below MinimumStock.
                    // The item codes come from the detail set read before the batch.
                    List<GoodsHaveNum> CheckList = null;//有效库存为0的商品列表,null表示未检查
                    DataSet dsSaleDetail1 = dalvip.GetListForCust(" SaleNum='" + SqlText(GetSaleNum.Trim()) + "'");

                    if (dsSaleDetail.Tables[0].Compute("Sum(ShouldMoney)", "ItemsNote='商品销售'").ToString() != "")
                    {

                        string strLjkm = "";
                        for (int i = 0; i < dsSaleDetail.Tables[0].Rows.Count; i++)
                        {
                            string itemscode = dsSaleDetail.Tables[0].Rows[i]["ItemsCode"].ToString();
                            MRMFMDL.GoodsInfo goodsModel = dalgoods.GetModel(itemscode);
                            if (goodsModel != null && goodsModel.IsTiXing == true)
                            {
                                if (CheckList == null)
                                {
                                    MRMFDAL.BuyCancel bllcheck = new MRMFDAL.BuyCancel();
                                    CheckList = bllcheck.Return_BuyCancels();
                                }
                                if (CheckList != null)
                                {
                                    var selmos = CheckList.Find(d => d.GoodsCode == itemscode);
                                    if (selmos != null && selmos.GoodsAmount <= goodsModel.MinimumStock)
                                    {
                                        strLjkm += selmos.GoodsName + ",";
                                    }
                                }
                            }
                        }
                        if (!String.IsNullOrEmpty(strLjkm))
                        {
                            // Drops the trailing comma, so "A,B," becomes "A,B" before the
                            // message.
                            strLjkm = strLjkm.Remove(strLjkm.Length - 1, 1);
                            MessageBox.Show(strLjkm + "商品库存不足");
                        }
                    }
                    #endregion
                    // Close raises FormClosing, which sends the serial reset and sets
                    // ComLib.select to "关闭"; the assignment after Close then sets it to an empty
                    // string, so only a successful checkout leaves it empty.
                    jga = true;
                    this.Close();
                    ComLib.select = "";
                }
                else
                {

                    dqlib.ShowExclamation("单据结账失败！");
                    return;
                }

            }
        }
        /// <summary>
        /// Returns only the characters in the range U+4E00–U+9FFF, concatenated in order: "3次ab"
        /// gives "次", and text without such characters gives an empty string.
        /// </summary>
        static string GetChineseInfo(string s)//过滤中文
        {
            string pattern = @"[\u4E00-\u9FFF]+";
            MatchCollection matches = Regex.Matches(s, pattern, RegexOptions.IgnoreCase);
            StringBuilder result = new StringBuilder();
            foreach (Match s1 in matches)
            {
                result.Append(s1.Value);
            }
            return result.ToString();
        }
        void PingJiaQiPingLun()
        {
        }
        /// <summary>
        /// Reads the first JiBenDataSet row. When its PingJiaQi value is "不用" it returns; otherwise
        /// it calls PingJiaQiPingLun. With no rows, neither happens.
        /// </summary>
        void PingJiaQi()
        {
            MRMFDAL.JiBenDataSet dalkk = new MRMFDAL.JiBenDataSet();
            var A1 = dalkk.GetList("").Tables[0];
            if (A1 != null && A1.Rows.Count > 0)
            {
                var bbb = dalkk.DataRowToModel(A1.Rows[0]);
                if (bbb.PingJiaQi == "不用")
                {
                    return;
                }
                else
                {
                    PingJiaQiPingLun();
                }

            }
        }
        #region 外店射频卡消费
        /// <summary>
        /// Charges a chain-store card through the reader. The card read must carry a card number
        /// and a store code that differs from this store's own and is contained in
        /// Comment.WaiDianDaiMa. It must also be the card being charged and hold at least txtCard.
        /// The new balance is written, read back and compared as text, and every path calls ExitIC
        /// before returning.
        /// </summary>
        bool UpdateWaiDianSheiPinCard(string GetCardCode)
        {
            ShePinCardModal model = new ShePinCardModal();
            DcCardfei fei = new DcCardfei();
            fei.InitIC();
            fei.ReadCard(out model);
            if (model == null || string.IsNullOrEmpty(model.CardNums) || model.DianDaiMa == Comment.DianDiama || !Comment.WaiDianDaiMa.Contains(model.DianDaiMa))
            {
                MessageBox.Show("此射频卡不属于连锁店内卡，不能消费！");
                fei.ExitIC();
                return false;
            }

            if (model.CardNums != GetCardCode)
            {
                MessageBox.Show("要消费的不是该卡，请查看！");
                fei.ExitIC();
                return false;
            }

            else
            {
                if (decimal.Parse(model.CardMoney) < txtCard.Value)
                {
                    MessageBox.Show("卡内金额不足！");
                    fei.ExitIC();
                    return false;
                }
                else
                {

                    // The balance text keeps the decimal scale of the subtraction, so "300.00"
                    // minus 120 gives "180.00", and the read-back must return exactly that string
                    // for success.
                    string syje = (decimal.Parse(model.CardMoney) - txtCard.Value).ToString();
                    //消费后余额

                    fei.WriteCard4Money(syje);
                    fei.ReadCard(out model);
                    if (model.CardMoney == syje)
                    {
                        fei.ExitIC();
                        return true;
                    }
                    else
                    {

                        fei.ExitIC();
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// 射频卡消费
        /// </summary>
        bool UpdateLocalSheiPinCard(string kahao)
        {
            // Uses the reader only when VipInfo marks the member card "射频卡"; other members pass
            // with true and no reader access. For reader cards, the card-number, balance and
            // write-read-compare steps match the chain-store version, without the store-code test.
            MRMFDAL.VipInfo d1 = new MRMFDAL.VipInfo();
            MRMFMDL.VipInfo dd1 = d1.GetModel(kahao);
            if (dd1.KaType != "射频卡")
            {
                return true;
            }
            ShePinCardModal model = new ShePinCardModal();
            DcCardfei fei = new DcCardfei();
            fei.InitIC();
            fei.ReadCard(out model);
            if (model.CardNums != kahao)
            {
                MessageBox.Show("要消费的不是该卡，请查看！");
                fei.ExitIC();
                return false;
            }

            else
            {
                if (decimal.Parse(model.CardMoney) < txtCard.Value)
                {
                    MessageBox.Show("卡内金额不足！");
                    fei.ExitIC();
                    return false;
                }
                else
                {

                    string syje = (decimal.Parse(model.CardMoney) - txtCard.Value).ToString();
                    //消费后余额

                    fei.WriteCard4Money(syje);
                    fei.ReadCard(out model);
                    if (model.CardMoney == syje)
                    {
                        fei.ExitIC();
                        return true;
                    }
                    else
                    {

                        fei.ExitIC();
                        return false;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// True when card (p) plus cash (p_2) plus numYinLian, numQuan and numQiTa reach the amount
        /// due: 100+50+0+30+20=200 passes against 200, and a total of 199.99 fails.
        /// </summary>
        bool FuGouLeMa(decimal p, decimal p_2)
        {
            decimal shiyingjine = decimal.Parse(txtShould.Text.Trim());
            if (p + p_2 + numYinLian.Value + numQuan.Value + numQiTa.Value >= shiyingjine)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }





        /// <summary>
        /// When ticked, each of the four payment checkboxes puts the amount not covered by the card
        /// into its own field and zeroes the other three. Amount due 200 with card 150 gives 50;
        /// with card 250 the negative remainder is replaced by the full 200. Unticking changes
        /// nothing, and ticking a second box leaves the first ticked while the amount moves. Each
        /// assignment raises that field's handler, which recomputes txtFact.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox5.Checked)
            {
                decimal yec1 = decimal.Parse(txtShould.Text) - txtCard.Value;
                if (yec1 < 0)
                {
                    yec1 = Convert.ToDecimal(txtShould.Text);
                }
                nudCash.Value = 0;
                numQuan.Value = 0;
                numYinLian.Value = yec1;
                numQiTa.Value = 0;
            }
        }

        /// <summary>
        /// Same rule as checkBox5_CheckedChanged, with numQiTa receiving the remainder.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                decimal yec1 = decimal.Parse(txtShould.Text) - txtCard.Value;
                if (yec1 < 0)
                {
                    yec1 = Convert.ToDecimal(txtShould.Text);
                }
                nudCash.Value = 0;
                numQuan.Value = 0;
                numYinLian.Value = 0;
                numQiTa.Value = yec1;
            }
        }

        /// <summary>
        /// Same rule as checkBox5_CheckedChanged, with numQuan receiving the remainder.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                decimal yec1 = decimal.Parse(txtShould.Text) - txtCard.Value;
                if (yec1 < 0)
                {
                    yec1 = Convert.ToDecimal(txtShould.Text);
                }
                nudCash.Value = 0;
                numQuan.Value = yec1;
                numYinLian.Value = 0;
                numQiTa.Value = 0;
            }
        }

        /// <summary>
        /// Same rule as checkBox5_CheckedChanged, with the cash field receiving the remainder.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                decimal yec1 = decimal.Parse(txtShould.Text) - txtCard.Value;
                if (yec1 < 0)
                {
                    yec1 = Convert.ToDecimal(txtShould.Text);
                }
                nudCash.Value = yec1;
                numQuan.Value = 0;
                numYinLian.Value = 0;
                numQiTa.Value = 0;
            }
        }

        private void txtCash_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Keeps GetCash in step with the cash field and recomputes txtFact as the sum of all five
        /// payment fields, so cash 50, card 150 and zero elsewhere give 200.
        /// </summary>
        void nudCash_ValueChanged()
        {
            if (nudCash.Value.ToString().Trim() == "")
            {
                nudCash.Value = 0;
            }
            if (nudCash.Text.ToString().Trim() == "")
            {
                nudCash.Value = 0;
            }
            GetCash = nudCash.Value.ToString().Trim();
            lblzl.Visible = false;
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }
        /// <summary>
        /// Card field handler wired to ValueChanged. It recomputes txtFact from the five payment
        /// fields with the same formula as the cash handler but leaves GetCash alone.
        /// </summary>
        private void txtCard_TextChanged(object sender, EventArgs e)
        {
            if (txtCard.Value.ToString().Trim() == "")
            {
                txtCard.Value = 0;
            }
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }
        /// <summary>
        /// Maps the hidden debt checkbox to GetIsDebt "是" or "否"; clearing it also empties
        /// GetReturnTime.
        /// </summary>
        private void ckbDebt_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbDebt.Checked)
            {
                GetIsDebt = "是";
            }
            else
            {
                GetIsDebt = "否";
                GetReturnTime = "";
            }
        }

        /// <summary>
        /// Mirrors the hidden cash-drawer checkbox into isTake, which starts as "是" to match the
        /// box's designer Checked state.
        /// </summary>
        private void ckbOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbOpen.Checked)
            {
                isTake = "是";

            }
            else if (!ckbOpen.Checked)
            {
                isTake = "否";
            }
        }
        string isTake = "是";
        /// <summary>
        /// On every close, whether after checkout, the close button or Escape, it sends the same
        /// two serial strings as Load with 0 as the amount, then sets ComLib.select to "关闭".
        /// </summary>
        private void Frm_Account_FormClosing(object sender, FormClosingEventArgs e)
        {
            {
                string jz = ((char)27).ToString() + ((char)115).ToString() + "3";
                com_send(jz, jz.Length);
                string jz2 = "" + ((char)27).ToString() + ((char)81).ToString() + ((char)65).ToString() + "" + 0.ToString() + "" + ((char)13).ToString() + "";
                com_send(jz2, jz2.Length);
            }
            ComLib.select = "关闭";
        }
        private void Frm_Account_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Opens card creation prefilled with this sale's phone and name; nothing from that dialog
        /// flows back into the current split.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (Program.IsBack())
            {
                return;
            }
            Frm_CreateCard frmCreateCard = new Frm_CreateCard();
            frmCreateCard.VIPPhone = GetVipTel;
            frmCreateCard.VIPName = GetVipName;
            frmCreateCard.ShowDialog();
        }

        /// <summary>
        /// Recharge for the current card, refused for "积分卡". After Frm_VipRecharge closes, the
        /// balance is re-read from VipInfo (ignoring "退卡" rows) and the split is redone. Balance
        /// 300 against amount due 200 gives card 200 and cash 0; balance 200 also gives card 200
        /// and cash 0 through the else branch; balance 120 gives card 120 and cash 80. txtFact is
        /// then set to cash plus card.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (Program.IsBack())
            {
                return;
            }
            if (GetCardType == "积分卡")
            {
                dqlib.ShowExclamation("积分卡禁止充值操作！");
                return;
            }
            Frm_VipRecharge frm_Recharge = new Frm_VipRecharge(GetCardCode);
            frm_Recharge.ShowDialog();
            DataSet kds = dalvip.GetList("CardNum='" + SqlText(GetCardCode) + "' and IsLoss<>'退卡'");
            if (kds.Tables[0].Rows.Count > 0)
            {
                GetCardMoney = kds.Tables[0].Rows[0]["CardMoney"].ToString();
                if (decimal.Subtract(decimal.Parse(GetCardMoney.Trim()), decimal.Parse(txtShould.Text.Trim())) > 0)
                {
                    txtCard.Value = decimal.Parse(txtShould.Text.Trim());
                    nudCash.Value = 0;
                }
                else
                {
                    txtCard.Value = decimal.Parse(GetCardMoney);
                    nudCash.Value = decimal.Subtract(decimal.Parse(txtShould.Text.Trim()), decimal.Parse(GetCardMoney.Trim()));
                }
                txtFact.Text = decimal.Add(nudCash.Value, txtCard.Value).ToString();
            }
        }

        private void txtCard_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void nudCash_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Designer-wired cash handler that delegates to nudCash_ValueChanged().
        /// </summary>
        private void nudCash_ValueChanged_1(object sender, EventArgs e)
        {
            nudCash_ValueChanged();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void txtFact_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three other payment fields share one rule: any change recomputes txtFact as the sum
        /// of all five payment fields.
        /// </summary>
        private void numYinLian_ValueChanged(object sender, EventArgs e)
        {
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }

        private void numQuan_ValueChanged(object sender, EventArgs e)
        {
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }

        private void numQiTa_ValueChanged(object sender, EventArgs e)
        {
            txtFact.Text = (nudCash.Value + txtCard.Value + numYinLian.Value + numQuan.Value + numQiTa.Value).ToString();
        }

        /// <summary>
        /// Builds a single column definition bound to SaleNum with header text "测试".
        /// </summary>
        private List<DocumentDisplay> GetDocuments()
        {
            List<DocumentDisplay> dds = new List<DocumentDisplay>();
            dds.Add(new DocumentDisplay()
            {
                Name = "SaleNum",
                DataPropertyName = "SaleNum",
                HeaderText = "测试"
            });
            return dds;
        }

        /// <summary>
        /// Serial entry points in API_COM.DLL; in this form only com_send is called, with the
        /// string and its length.
        /// </summary>
        [DllImport("API_COM.DLL")]
        public static extern bool com_init(short port, int baud);
        [DllImport("API_COM.DLL")]
        public static extern bool com_rest();
        [DllImport("API_COM.DLL")]
        public static extern bool com_send(string buf, int leng);
        #region 银联收银
        /// <summary>
        /// Requires a positive numYinLian amount, then opens the Frmweixinzz dialog with that
        /// amount; nothing from the dialog is read back into this form.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            decimal numYinLian1 = numYinLian.Value;
            if (numYinLian1 <= 0)
            {
                MessageBox.Show("请在银联|支付宝|微信 中输入要扣的金额！");
                numYinLian.Focus();
                return;
            }
            zhifu.Frmweixinzz frmzzs = new zhifu.Frmweixinzz();
            frmzzs.Money = numYinLian1;
            frmzzs.ShowDialog();

        }

        /// <summary>
        /// After an OK confirmation it prints a payment code through PrintSaoma; the designer hides
        /// this button.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (Program.IsBack())
            {
                return;
            }
            System.Windows.Forms.DialogResult result;
            result = System.Windows.Forms.MessageBox.Show("要打印支付扫码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.OK)
            {
                zhifu.PrintSaoma myprint = new zhifu.PrintSaoma();
                myprint.MyPrintSaoma();
               
            }
        }
        #endregion
    }
}
