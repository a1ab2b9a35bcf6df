/*
 * Builds a business summary for the period from GetStart to GetEnd and writes it into the fixed
 * node layout of the TVbusiness tree, plus three totals in TotalIncome, TotalExpenditure and
 * label6. Each figure is one aggregate read with DbHelperOleDb.GetValue from sales, card-opening,
 * recharge, payment-way and in-store income/expense tables. The query text changes on two
 * switches: the staff choice in cmbEmpcode and the Comment.IsWangluoban flag. The results are kept
 * as strings, some in form fields and some in locals, and only parsed to decimal when the tree
 * text and the totals are built. The first ShopInfo record then decides, through its JiaXiang and
 * JianXiang text, which figures count toward income and which toward expenditure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDAL;
using DevExpress.XtraEditors;
using MRMFMDL;
using MRMFDB;
using ICSharpCode.SharpZipLib.Zip;
namespace SeldeNiaPro
{
    public partial class Frm_BusinessInfo : Form
    {

        /// <summary>
        /// Runs every query in order, fills all tree nodes by position, then works out the
        /// shop-configured totals. It depends on fields assigned by the Get* helpers called near
        /// the end, so those calls must stay before the parse block. Any value that decimal.Parse
        /// cannot read throws FormatException, and the tree is left partly updated.
        /// </summary>
        private void InitialTreeview()
        {
            // These three mobile-payment sums are first taken over all staff. When one employee is
            // selected, the else branch below queries them again with the name filter, so the
            // unfiltered values are only kept for "全部". Every sales query here drops sales whose
            // VipCode belongs to a 计次卡 card.
            string weixinPayM = DbHelperOleDb.GetValue("select sum(WeiXinM) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            string zhifuPayM = DbHelperOleDb.GetValue("select sum(ZhiFuBaoM) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            string yinLianM = DbHelperOleDb.GetValue("select sum(YinLian) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            // The literal "全部" in the staff box means no employee filter. Any other text is
            // treated as a staff name and matched against the CreateName column.
            if (cmbEmpcode.Text.Trim() == "全部")
            {
                // khSpendmoney sums TotalFact from the V_SaleMain_detail view. The other checkout
                // figures sum one payment column each from SaleMain.
                khSpendmoney = DbHelperOleDb.GetValue("select sum(TotalFact) from V_SaleMain_detail where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                // Cash, card balance, YinLianMoney, coupon and other payments are summed
                // separately. They are added together later as the checkout total shown on the
                // root node.
                khSpendCash = DbHelperOleDb.GetValue("select sum(CashPay) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                khCardPay = DbHelperOleDb.GetValue("select sum(CardPay) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                shouyinyinlian = DbHelperOleDb.GetValue("select sum(YinLianMoney) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                shouyinquan = DbHelperOleDb.GetValue("select sum(QuanMoney) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                shouyinqita = DbHelperOleDb.GetValue("select sum(QiTaMoney) from SaleMain where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
            }
            else
            {
                // Each single quote is doubled so a name containing an apostrophe stays inside the
                // SQL string literal. For example, O'Li becomes O''Li in the query text.
                string yggh = cmbEmpcode.Text.Trim().Replace("'", "''");
                khSpendmoney = DbHelperOleDb.GetValue("select sum(TotalFact) from V_SaleMain_detail where CreateName='" + yggh + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                khSpendCash = DbHelperOleDb.GetValue("select sum(CashPay) from SaleMain where CreateName='" + yggh + "' and   CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                khCardPay = DbHelperOleDb.GetValue("select sum(CardPay) from SaleMain where CreateName='" + yggh + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                shouyinyinlian = DbHelperOleDb.GetValue("select sum(YinLianMoney) from  SaleMain where   CreateName='" + yggh + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                // These lines replace the all-staff values from the top of the method with this
                // employee's sums.
                weixinPayM = DbHelperOleDb.GetValue("select sum(WeiXinM) from SaleMain where   CreateName='" + yggh + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                zhifuPayM = DbHelperOleDb.GetValue("select sum(ZhiFuBaoM) from SaleMain where   CreateName='" + yggh + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                yinLianM = DbHelperOleDb.GetValue("select sum(YinLian) from SaleMain where   CreateName='" + yggh + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                shouyinquan = DbHelperOleDb.GetValue("select sum(QuanMoney) from SaleMain where   CreateName='" + yggh + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");
                shouyinqita = DbHelperOleDb.GetValue("select sum(QiTaMoney) from SaleMain where   CreateName='" + yggh + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') ");

            }

            // These default to "0" so they already hold a parsable value. Both branches below
            // assign them again.
            string createcardWeiXinMoney = "0";
            string createcardZhiFuBaoMoney = "0";
            string createcardYinLianMoney = "0";
            // The branch taken when Comment.IsWangluoban is false issues no Dianma condition. The
            // true branch adds Dianma = Comment.DianDiama to the VipInfo sums for FactMoney,
            // XianJinMoney, YinLianMoney and QuanMoney.
            if (!Comment.IsWangluoban)
            {
                if (cmbEmpcode.Text.Trim() == "全部")
                {
                    // createcard is the total card-opening amount (FactMoney). The four sums after
                    // it split card openings by payment column.
                    createcard = DbHelperOleDb.GetValue("select sum(FactMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# ");
                    // The "<> 0 and is not null" conditions only leave out rows that would add
                    // nothing to the sum.
                    createcardXianJin = DbHelperOleDb.GetValue("select sum(XianJinMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null ");
                    createcardYinLian = DbHelperOleDb.GetValue("select sum(YinLianMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null ");
                    createcardQuan = DbHelperOleDb.GetValue("select sum(QuanMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null");
                    createcardQiTa = DbHelperOleDb.GetValue("select sum(QiTaMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null");
                    // Card-opening mobile payments come from FukuaiWay, not VipInfo. Rows are
                    // picked by Fromnali = '办卡' and one Way value per query, and dated by
                    // xiaofeitime.
                    createcardWeiXinMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='微信'");
                    createcardZhiFuBaoMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='支付宝'");
                    createcardYinLianMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='银联'");


                }
                else
                {
                    // The same escaped name matches CreateName in VipInfo but the Remark column in
                    // FukuaiWay.
                    string Remark = cmbEmpcode.Text.Trim().Replace("'", "''");
                    createcard = DbHelperOleDb.GetValue("select sum(FactMoney) from VipInfo where  CreateName='" + Remark + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# ");
                    createcardXianJin = DbHelperOleDb.GetValue("select sum(XianJinMoney) from VipInfo where   CreateName='" + Remark + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null ");
                    createcardYinLian = DbHelperOleDb.GetValue("select sum(YinLianMoney) from VipInfo where  CreateName='" + Remark + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null ");
                    createcardQuan = DbHelperOleDb.GetValue("select sum(QuanMoney) from VipInfo where  CreateName='" + Remark + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null");
                    createcardQiTa = DbHelperOleDb.GetValue("select sum(QiTaMoney) from VipInfo where  CreateName='" + Remark + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null");
                    createcardWeiXinMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where   Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='微信'");
                    createcardZhiFuBaoMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where   Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='支付宝'");
                    createcardYinLianMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where   Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='银联'");
                }
            }
            else
            {
                if (cmbEmpcode.Text.Trim() == "全部")
                {

                    // Dianma is compared with Comment.DianDiama, and that value is inserted into
                    // the SQL as it is, without quote doubling.
                    createcard = DbHelperOleDb.GetValue("select sum(FactMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "#  and Dianma ='" + Comment.DianDiama + "'");
                    createcardXianJin = DbHelperOleDb.GetValue("select sum(XianJinMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null and Dianma ='" + Comment.DianDiama + "'");
                    createcardYinLian = DbHelperOleDb.GetValue("select sum(YinLianMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null and Dianma ='" + Comment.DianDiama + "'");
                    createcardQuan = DbHelperOleDb.GetValue("select sum(QuanMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null and Dianma ='" + Comment.DianDiama + "'");
                    createcardQiTa = DbHelperOleDb.GetValue("select sum(QiTaMoney) from VipInfo where CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null ");
                    // These FukuaiWay sums use the same conditions as in the branch without the
                    // flag.
                    createcardWeiXinMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='微信'");
                    createcardZhiFuBaoMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='支付宝'");
                    createcardYinLianMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='银联'");


                }
                else
                {
                    string Remark = cmbEmpcode.Text.Trim().Replace("'", "''");
                    createcard = DbHelperOleDb.GetValue("select sum(FactMoney) from VipInfo where  CreateName='" + Remark + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "#  and Dianma ='" + Comment.DianDiama + "'");
                    createcardXianJin = DbHelperOleDb.GetValue("select sum(XianJinMoney) from VipInfo where  CreateName='" + Remark + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null and Dianma ='" + Comment.DianDiama + "'");
                    createcardYinLian = DbHelperOleDb.GetValue("select sum(YinLianMoney) from VipInfo where  CreateName='" + Remark + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null and Dianma ='" + Comment.DianDiama + "'");
                    createcardQuan = DbHelperOleDb.GetValue("select sum(QuanMoney) from VipInfo where  CreateName='" + Remark + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null and Dianma ='" + Comment.DianDiama + "'");
                    createcardQiTa = DbHelperOleDb.GetValue("select sum(QiTaMoney) from VipInfo where  CreateName='" + Remark + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null ");
                    createcardWeiXinMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where   Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='微信'");
                    createcardZhiFuBaoMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where   Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='支付宝'");
                    createcardYinLianMoney = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where   Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '办卡' and Way='银联'");
                }
            }

            // This test is the reverse of the others: the filtered case comes first.
            if (cmbEmpcode.Text.Trim() != "全部")
            {
                string CreateName = cmbEmpcode.Text.Trim().Replace("'", "''");
                // Recharge figures come from the V_ShowVipRecharge view, whose columns start with
                // VR. No cash column is queried; recharge cash is worked out further down from
                // these four values.
                rechargeMoney = DbHelperOleDb.GetValue("select sum(VRFactMoney) from V_ShowVipRecharge where   VRCreateName='" + CreateName + "' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ");
                rechargeYinLian = DbHelperOleDb.GetValue("select sum(VRYinLianMoney) from V_ShowVipRecharge where VRCreateName='" + CreateName + "' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRYinLianMoney <> 0 and VRYinLianMoney is not null ");
                rechargeQuan = DbHelperOleDb.GetValue("select sum(VRQuanMoney) from V_ShowVipRecharge where  VRCreateName='" + CreateName + "' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRQuanMoney <> 0 and VRQuanMoney is not null");
                rechargeQiTa = DbHelperOleDb.GetValue("select sum(VRQiTaMoney) from V_ShowVipRecharge where VRCreateName='" + CreateName + "' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRQiTaMoney <> 0 and VRQiTaMoney is not null ");


            }
            else
            {
                rechargeMoney = DbHelperOleDb.GetValue("select sum(VRFactMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ");
                rechargeYinLian = DbHelperOleDb.GetValue("select sum(VRYinLianMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRYinLianMoney <> 0 and VRYinLianMoney is not null ");
                rechargeQuan = DbHelperOleDb.GetValue("select sum(VRQuanMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRQuanMoney <> 0 and VRQuanMoney is not null");
                rechargeQiTa = DbHelperOleDb.GetValue("select sum(VRQiTaMoney) from V_ShowVipRecharge where VRCreateTime between #" + GetStart + "# and #" + GetEnd + "#  and VRQiTaMoney <> 0 and VRQiTaMoney is not null ");

            }

            // These start empty. Both branches below assign them before they are parsed.
            string AddMoneyWeiXin = "";
            string AddMoneyzhifubao = "";
            string AddMoneyyinlian = "";
            if (cmbEmpcode.Text.Trim() == "全部")
            {
                // Dianneishouzhi holds in-store income and expense rows, split by Caozuotype '收入'
                // or '支出'. The bounds use >= and <=, which is inclusive on both ends like between.
                dianneishouru = DbHelperOleDb.GetValue("select sum(Duoshaomoney) from Dianneishouzhi where Caozuotype ='收入' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
                dianneizhichu = DbHelperOleDb.GetValue("select sum(Duoshaomoney) from Dianneishouzhi where Caozuotype ='支出' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
                // select distinct on (saleNum, cashpay) counts each sale's CashPay once even when
                // the view repeats it. For example, sale 1001 paying 80 in cash on three rows adds
                // 80, not 240. Walk-in sales (CardNum '散客') and 计次卡 cards are left out.
                vipmoney = DbHelperOleDb.GetValue("select sum(CashPay) from (select distinct saleNum,cashpay from V_VipExpenseInfo where CardType<>'计次卡' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客') ");
                // skmoney is walk-in cash read directly from SaleMain, where CardNum is '散客'.
                skmoney = DbHelperOleDb.GetValue("select sum(CashPay) from SaleMain where  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum ='散客' ");
                // Same FukuaiWay pattern as for card openings, but with Fromnali = '充值' to split
                // recharge mobile payments by Way.
                AddMoneyWeiXin = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='微信'");
                AddMoneyzhifubao = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='支付宝'");
                AddMoneyyinlian = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='银联'");




            }
            else
            {
                string Remark = cmbEmpcode.Text.Trim().Replace("'", "''");
                // For in-store income and expense, the staff name is matched against the YgName
                // column.
                dianneishouru = DbHelperOleDb.GetValue("select sum(Duoshaomoney) from Dianneishouzhi where YgName='" + Remark + "' and  Caozuotype ='收入' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
                dianneizhichu = DbHelperOleDb.GetValue("select sum(Duoshaomoney) from Dianneishouzhi where  YgName='" + Remark + "' and Caozuotype ='支出' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
                vipmoney = DbHelperOleDb.GetValue("select sum(CashPay) from (select distinct saleNum,cashpay from V_VipExpenseInfo where  CreateName='" + Remark + "' and  CardType<>'计次卡' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客') ");
                skmoney = DbHelperOleDb.GetValue("select sum(CashPay) from SaleMain where  CreateName='" + Remark + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum ='散客' ");
                AddMoneyWeiXin = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where  Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='微信'");
                AddMoneyzhifubao = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where  Remark='" + Remark + "' and  xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='支付宝'");
                AddMoneyyinlian = DbHelperOleDb.GetValue("select sum(Fumoney) from FukuaiWay where  Remark='" + Remark + "' and   xiaofeitime between #" + GetStart + "# and #" + GetEnd + "#  and Fromnali= '充值' and Way='银联'");


            }

            // These helpers run after every query above and before the parse block. That block
            // reads fields this method never assigns: returncard, buygoods, cancelgoods, JcSpend,
            // TcSpend, GetChange and the kuaijie figures.
            GetReturnCard();//退卡
            GetBuyGoods();
            GetReturnGoods();
            GetJcSpend();
            GetTcSpend();
            GetVipChange();
            GetKuaiJieXiaoFei();//快捷消费
            GetKuaiJieTuiKuai();//快捷退款
            // Recharge cash is what is left after the non-cash parts are taken off the total. For
            // example, 500 total − 100 YinLian − 50 coupon − 0 other = 350.00.
            rechargeXianJin = (decimal.Parse(rechargeMoney) - decimal.Parse(rechargeYinLian) - decimal.Parse(rechargeQuan) - decimal.Parse(rechargeQiTa)).ToString("0.00");
            // The checkout total adds the five SaleMain payment sums. For example, cash 300 + card
            // 200 + other 0 + coupon 20 + YinLian 80 = 600. It is written to the root node last.
            decimal jiesuanMoney = decimal.Parse(khSpendCash) + decimal.Parse(khCardPay) + decimal.Parse(shouyinqita) + decimal.Parse(shouyinquan) + decimal.Parse(shouyinyinlian);
            // Tree nodes are addressed by fixed index, so the designer-built tree must already
            // hold Nodes[0] to Nodes[14] and the child nodes used below. Reordering them in the
            // designer makes these lines label the wrong figures or throw.
            TVbusiness.Nodes[0].Nodes[0].Text = "收银现金【" + decimal.Parse(khSpendCash).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[1].Text = "收银卡内【" + decimal.Parse(khCardPay).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[2].Text = "收银银联【" + decimal.Parse(shouyinyinlian).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[3].Text = "收银券【" + decimal.Parse(shouyinquan).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[4].Text = "收银其它【" + decimal.Parse(shouyinqita).ToString("0.00") + "】元";
            // The three mobile-payment sums go under the YinLian child of the checkout node.
            TVbusiness.Nodes[0].Nodes[2].Nodes[0].Text = "收银微信【" + decimal.Parse(weixinPayM).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[2].Nodes[1].Text = "收银支付宝【" + decimal.Parse(zhifuPayM).ToString("0.00") + "】元";
            TVbusiness.Nodes[0].Nodes[2].Nodes[2].Text = "收银银联【" + decimal.Parse(yinLianM).ToString("0.00") + "】元";
            // JcSpend is labelled in 次 (times) but still goes through decimal.Parse and "0.00", so
            // a count of 5 shows as 5.00.
            TVbusiness.Nodes[1].Text = "计次消费【" + decimal.Parse(JcSpend).ToString("0.00") + "】次";
            TVbusiness.Nodes[2].Text = "套餐消费【" + decimal.Parse(TcSpend).ToString("0.00") + "】元";
            // Quick-consumption and quick-refund totals and their walk-in, member and count
            // children come from GetKuaiJieXiaoFei and GetKuaiJieTuiKuai.
            TVbusiness.Nodes[3].Text = "快捷消费【" + decimal.Parse(kuaijieXiaoFei).ToString("0.00") + "】元";
            TVbusiness.Nodes[3].Nodes[0].Text = "散客消费【" + decimal.Parse(kuaijiexiaofeiSK).ToString("0.00") + "】元";
            TVbusiness.Nodes[3].Nodes[1].Text = "会员消费【" + decimal.Parse(kuaijiexiaofeiVip).ToString("0.00") + "】元";
            TVbusiness.Nodes[3].Nodes[2].Text = "计次消费【" + decimal.Parse(jcKuaijiexiaofei).ToString("0.00") + "】次";
            TVbusiness.Nodes[4].Text = "快捷退款【" + decimal.Parse(kuaijieTuiKuai).ToString("0.00") + "】元";
            TVbusiness.Nodes[4].Nodes[0].Text = "散客退款【" + decimal.Parse(kuaijieTuiKuaiSK).ToString("0.00") + "】元";
            TVbusiness.Nodes[4].Nodes[1].Text = "会员退款【" + decimal.Parse(kuaijieTuiKuaiVip).ToString("0.00") + "】元";
            // Node 5 shows card openings, its four payment-column children, and the mobile split
            // under the YinLian child.
            TVbusiness.Nodes[5].Text = "办卡营业【" + decimal.Parse(createcard).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[0].Text = "办卡现金【" + decimal.Parse(createcardXianJin).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[1].Text = "办卡银联【" + decimal.Parse(createcardYinLian).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[2].Text = "办卡券【" + decimal.Parse(createcardQuan).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[3].Text = "办卡其它【" + decimal.Parse(createcardQiTa).ToString("0.00") + "】元";

            // These three use the FukuaiWay sums, so they can differ from the VipInfo YinLianMoney
            // shown on their parent.
            TVbusiness.Nodes[5].Nodes[1].Nodes[0].Text = "办卡微信【" + decimal.Parse(createcardWeiXinMoney).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[1].Nodes[1].Text = "办卡支付宝【" + decimal.Parse(createcardZhiFuBaoMoney).ToString("0.00") + "】元";
            TVbusiness.Nodes[5].Nodes[1].Nodes[2].Text = "办卡银联【" + decimal.Parse(createcardYinLianMoney).ToString("0.00") + "】元";

            // Node 6 shows the recharge figures, including the derived cash value from above.
            TVbusiness.Nodes[6].Text = "充值营业【" + decimal.Parse(rechargeMoney).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[0].Text = "充值现金【" + decimal.Parse(rechargeXianJin).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[1].Text = "充值银联【" + decimal.Parse(rechargeYinLian).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[2].Text = "充值券【" + decimal.Parse(rechargeQuan).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[3].Text = "充值其它【" + decimal.Parse(rechargeQiTa).ToString("0.00") + "】元";

            // The recharge mobile split comes from FukuaiWay rows marked '充值'.
            TVbusiness.Nodes[6].Nodes[1].Nodes[0].Text = "充值微信【" + decimal.Parse(AddMoneyWeiXin).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[1].Nodes[1].Text = "充值支付宝【" + decimal.Parse(AddMoneyzhifubao).ToString("0.00") + "】元";
            TVbusiness.Nodes[6].Nodes[1].Nodes[2].Text = "充值银联【" + decimal.Parse(AddMoneyyinlian).ToString("0.00") + "】元";


            // Nodes 7 to 10 show card replacement, card return, purchase and purchase-return
            // figures from the helper-filled fields.
            TVbusiness.Nodes[7].Text = "补卡营业【" + decimal.Parse(GetChange).ToString("0.00") + "】元";
            TVbusiness.Nodes[8].Text = "退卡营业【" + decimal.Parse(returncard).ToString("0.00") + "】元";
            TVbusiness.Nodes[9].Text = "商品采购【" + decimal.Parse(buygoods).ToString("0.00") + "】元";
            TVbusiness.Nodes[10].Text = "采购退货【" + decimal.Parse(cancelgoods).ToString("0.00") + "】元";
            // Cash income adds walk-in and member cash sales, card replacement, card-opening cash,
            // purchase returns, recharge cash and walk-in quick consumption. Node 11's seven
            // children show these same seven parts.
            totalCashIN = decimal.Parse(skmoney) + decimal.Parse(vipmoney) + decimal.Parse(GetChange) + decimal.Parse(createcardXianJin) + decimal.Parse(cancelgoods) + decimal.Parse(rechargeXianJin) + decimal.Parse(kuaijiexiaofeiSK);
            TVbusiness.Nodes[11].Text = "现金收入【" + totalCashIN.ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[0].Text = "散客消费【" + decimal.Parse(skmoney).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[1].Text = "会员消费【" + decimal.Parse(vipmoney).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[2].Text = "会员办卡【" + decimal.Parse(createcardXianJin).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[3].Text = "会员充值【" + decimal.Parse(rechargeXianJin).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[4].Text = "会员补卡【" + decimal.Parse(GetChange).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[5].Text = "采购退货【" + decimal.Parse(cancelgoods).ToString("0.00") + "】元";
            TVbusiness.Nodes[11].Nodes[6].Text = "快捷消费【" + decimal.Parse(kuaijiexiaofeiSK).ToString("0.00") + "】元";
            // Cash out adds card returns, purchases and walk-in quick refunds. For example, 100 +
            // 400 + 30 = 530.00.
            TotalCashOut = decimal.Parse(returncard) + decimal.Parse(buygoods) + decimal.Parse(kuaijieTuiKuaiSK);
            TVbusiness.Nodes[12].Text = "现金支出【" + TotalCashOut.ToString("0.00") + "】元";
            TVbusiness.Nodes[12].Nodes[0].Text = "退卡现金【" + decimal.Parse(returncard).ToString("0.00") + "】元";
            TVbusiness.Nodes[12].Nodes[1].Text = "商品采购【" + decimal.Parse(buygoods).ToString("0.00") + "】元";
            TVbusiness.Nodes[12].Nodes[2].Text = "快捷退款【" + decimal.Parse(kuaijieTuiKuaiSK).ToString("0.00") + "】元";
            // Nodes 13 and 14 show the Dianneishouzhi income and expense sums.
            TVbusiness.Nodes[13].Text = "日常收入【" + decimal.Parse(dianneishouru).ToString("0.00") + "】元";
            TVbusiness.Nodes[14].Text = "日常支出【" + decimal.Parse(dianneizhichu).ToString("0.00") + "】元";
            // TotalMoney is a running total kept in a field: checkout cash plus replacement, card
            // openings and recharges, minus returned cards and purchases, plus purchase returns,
            // plus walk-in quick consumption minus walk-in quick refunds. GetChange is trimmed
            // before parsing.
            TotalMoney = decimal.Parse(khSpendCash) + decimal.Parse(GetChange.Trim()) + decimal.Parse(createcard) + decimal.Parse(rechargeMoney) - decimal.Parse(returncard) - decimal.Parse(buygoods) + decimal.Parse(cancelgoods) + decimal.Parse(kuaijiexiaofeiSK) - decimal.Parse(kuaijieTuiKuaiSK);
            // The root checkout label is set only after every child node is filled.
            TVbusiness.Nodes[0].Text = "顾客结账【" + jiesuanMoney.ToString("0.00") + "】元";

            // Two types share the ShopInfo name: the MRMFDAL one reads records, and the MRMFMDL
            // one holds a loaded record.
            MRMFDAL.ShopInfo sh = new MRMFDAL.ShopInfo();
            MRMFMDL.ShopInfo SH = new MRMFMDL.ShopInfo();
            // Only the first row of the list is used, and its ID picks the record whose settings
            // drive the totals below.
            DataSet DS = sh.GetList("");
            // When there are no shop rows, TotalIncome, TotalExpenditure and label6 keep whatever
            // they showed before.
            if (DS.Tables[0].Rows.Count == 0)
            {


            }
            else
            {
                // The ID goes through ToString and Convert.ToInt32, so a null or non-numeric value
                // throws. An ID of zero or less skips the totals.
                int id = Convert.ToInt32(DS.Tables[0].Rows[0]["ID"].ToString());

                if (id > 0)
                {
                    SH = sh.GetModel(id);
                    decimal totalshouru = 0;
                    decimal totalzhichu = 0;
                    // JiaXiang is free text naming the figures to add to income. An empty value
                    // leaves income at 0.
                    if (string.IsNullOrEmpty(SH.JiaXiang))
                    {
                    }
                    else
                    {
                        // Each test is a substring match, so the labels can appear in any order or
                        // separator inside JiaXiang.
                        if (SH.JiaXiang.Contains("收银现金"))
                        {
                            totalshouru = totalshouru + decimal.Parse(khSpendCash);
                        }
                        if (SH.JiaXiang.Contains("收银卡内"))
                        {
                            totalshouru = totalshouru + decimal.Parse(khCardPay);
                        }
                        if (SH.JiaXiang.Contains("收银银联"))
                        {
                            totalshouru = totalshouru + decimal.Parse(shouyinyinlian);
                        }
                        if (SH.JiaXiang.Contains("收银券"))
                        {
                            totalshouru = totalshouru + decimal.Parse(shouyinquan);
                        }
                        if (SH.JiaXiang.Contains("收银其它"))
                        {
                            totalshouru = totalshouru + decimal.Parse(shouyinqita);
                        }
                        if (SH.JiaXiang.Contains("散客消费"))
                        {
                            totalshouru = totalshouru + decimal.Parse(kuaijiexiaofeiSK);
                        }
                        if (SH.JiaXiang.Contains("会员消费"))
                        {
                            totalshouru = totalshouru + decimal.Parse(kuaijiexiaofeiVip);
                        }
                        if (SH.JiaXiang.Contains("办卡现金"))
                        {
                            totalshouru = totalshouru + decimal.Parse(createcardXianJin);
                        }
                        if (SH.JiaXiang.Contains("办卡银联"))
                        {
                            totalshouru = totalshouru + decimal.Parse(createcardYinLian);
                        }
                        // This test looks for "卡券" and adds the card-opening coupon sum. A
                        // JiaXiang containing "办卡券" passes it, because "卡券" is a substring of that
                        // label.
                        if (SH.JiaXiang.Contains("卡券"))
                        {
                            totalshouru = totalshouru + decimal.Parse(createcardQuan);
                        }
                        if (SH.JiaXiang.Contains("办卡其它"))
                        {
                            totalshouru = totalshouru + decimal.Parse(createcardQiTa);
                        }
                        if (SH.JiaXiang.Contains("充值现金"))
                        {
                            totalshouru = totalshouru + decimal.Parse(rechargeXianJin);
                        }
                        if (SH.JiaXiang.Contains("充值银联"))
                        {
                            totalshouru = totalshouru + decimal.Parse(rechargeYinLian);
                        }
                        if (SH.JiaXiang.Contains("充值券"))
                        {
                            totalshouru = totalshouru + decimal.Parse(rechargeQuan);
                        }
                        if (SH.JiaXiang.Contains("充值其它"))
                        {
                            totalshouru = totalshouru + decimal.Parse(rechargeQiTa);
                        }
                        if (SH.JiaXiang.Contains("补卡营业"))
                        {
                            totalshouru = totalshouru + decimal.Parse(GetChange);
                        }
                        if (SH.JiaXiang.Contains("采购退货"))
                        {
                            totalshouru = totalshouru + decimal.Parse(cancelgoods);
                        }
                        if (SH.JiaXiang.Contains("日常收入"))
                        {
                            totalshouru = totalshouru + decimal.Parse(dianneishouru);
                        }
                    }
                    // JianXiang names the figures to add to expenditure. Only four labels are
                    // checked: 退卡现金, 商品采购, 快捷退款 and 日常支出.
                    if (string.IsNullOrEmpty(SH.JianXiang))
                    {
                    }
                    else
                    {
                        if (SH.JianXiang.Contains("退卡现金"))
                        {
                            totalzhichu = totalzhichu + decimal.Parse(returncard);
                        }
                        if (SH.JianXiang.Contains("商品采购"))
                        {
                            totalzhichu = totalzhichu + decimal.Parse(buygoods);
                        }
                        if (SH.JianXiang.Contains("快捷退款"))
                        {
                            totalzhichu = totalzhichu + decimal.Parse(kuaijieTuiKuaiSK);
                        }
                        if (SH.JianXiang.Contains("日常支出"))
                        {
                            totalzhichu = totalzhichu + decimal.Parse(dianneizhichu);
                        }
                    }
                    // Both totals are written with two decimals. The local totalIncome holds
                    // totalzhichu and is shown as the expenditure.
                    TotalIncome.Text = totalshouru.ToString("0.00");
                    decimal totalIncome = totalzhichu;
                    TotalExpenditure.Text = totalIncome.ToString("0.00");
                    // label6 is income minus expenditure, re-read from the two text boxes just
                    // filled. For example, 1200.00 − 300.00 = 900.00.
                    label6.Text = (decimal.Parse(TotalIncome.Text) - decimal.Parse(TotalExpenditure.Text)).ToString("0.00");
                }
                else
                {

                }

            }
        }
    }
}
