/*
 * Builds a one-day cash and revenue summary and returns it as an MRMFMDL.DianBill. InitialTreeview
 * first fixes the day window in GetStart and GetEnd, then runs a fixed series of private query
 * methods. Each of those methods passes a filter string containing that window to a data-access
 * object, sums one column of the first returned table with DataTable.Compute, and stores the
 * result as text in an instance field. Once every field is filled, InitialTreeview parses them
 * into the bill's properties and derives the combined checkout, cash-in and cash-out figures. All
 * steps share these instance fields, so the window must be set before any query runs, and each
 * call overwrites the previous day's values.
 */
using System;
using System.Collections.Generic;
using MRMFDAL;
using System.Data;

namespace SeldeNiaPro
{
    /// <summary>
    /// Each instance holds one set of data-access objects and one set of text totals.
    /// InitialTreeview is the entry point; GetTcSpend is the only other public method.
    /// </summary>
    public class ZongbuBillHelper
    {

        /// <summary>
        /// The data-access objects are created with the helper and reused by every query. dalVip
        /// serves the card-creation, recharge, spend, package-spend and card-change queries, while
        /// dalsm supplies the rows whose CashPay, CardPay, TotalFact and similar columns are
        /// summed.
        /// </summary>
        MRMFDAL.EmpInfo dalEmp = new EmpInfo();
        MRMFDAL.VipInfo dalVip = new VipInfo();
        MRMFDAL.GoodsInfo dalgoods = new GoodsInfo();
        MRMFDAL.VipReturn dalreturn = new VipReturn();
        MRMFDAL.BuyCancel dalcancel = new BuyCancel();
        MRMFDAL.SaleMain dalsm = new SaleMain();
        /// <summary>
        /// GetStart and GetEnd are the inclusive bounds of the reporting day as text, and every
        /// filter places them between # date delimiters. They stay null until InitialTreeview sets
        /// them.
        /// </summary>
        private string GetStart;
        private string GetEnd;
        /// <summary>
        /// Every total is kept as a decimal number in text, starting at "0". That way the
        /// double.Parse and Convert.ToDecimal calls in InitialTreeview receive a number even for a
        /// total that a query never assigned.
        /// </summary>
        string JcSpend = "0";
        string TcSpend = "0";
        string cancelgoods = "0";
        string buygoods = "0";

        /// <summary>
        /// 操作提示
        /// </summary>
        private void ShowShuoMing(string mag)
        {
        }

        //本页快捷消费记录
        private void GetAllKuaiJie(int p)
        {
            // p selects the record kind: 0 queries XiaoFeiType '0' rows and any other value
            // queries XiaoFeiType '-1' rows, both newest first. The same two codes separate
            // GetKuaiJieXiaoFei from GetKuaiJieTuiKuai.
            if (p == 0)
            {
                DataSet collectionds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0'  order by XiaoFeiTime desc ", "");
                if (collectionds != null && collectionds.Tables[0] != null && collectionds.Tables[0].Rows.Count > 0)
                {
                }
            }
            else
            {
                DataSet collectionds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  order by XiaoFeiTime desc ", "");
                if (collectionds != null && collectionds.Tables[0] != null && collectionds.Tables[0].Rows.Count > 0)
                {
                }
            }



        }
        //本页快捷消费记录
        private void GetAllKuaiJieSKOrVip(string SkOrVip, string xiaoFeiOrTuiKuai)
        {
            // SkOrVip chooses the card filter, compared case-sensitively. "SK" keeps rows whose
            // KaHao is empty or null. "VIP" keeps rows that have a KaHao and an item other than
            // '计次卡快捷消费'. Any other value keeps rows that have a KaHao and whose item is exactly
            // '计次卡快捷消费'. xiaoFeiOrTuiKuai is placed inside quotes as the XiaoFeiType value, such
            // as "0" or "-1".
            if (SkOrVip == "SK")
            {
                DataSet collectionds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and ( KaHao ='' or KaHao is null ) and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                if (collectionds != null && collectionds.Tables[0] != null && collectionds.Tables[0].Rows.Count > 0)
                {
                }
            }
            else if (SkOrVip == "VIP")
            {
                DataSet collectionds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiXiangMu <> '计次卡快捷消费' and  KaHao <> '' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                if (collectionds != null && collectionds.Tables[0] != null && collectionds.Tables[0].Rows.Count > 0)
                {
                }
            }
            else
            {
                DataSet collectionds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and KaHao <> ''and XiaoFeiXiangMu = '计次卡快捷消费' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                if (collectionds != null && collectionds.Tables[0] != null && collectionds.Tables[0].Rows.Count > 0)
                {
                }
            }



        }
        /// <summary>
        /// 采购退货
        /// </summary>
        private void GetReturnGoods()
        {


            // Purchase-return rows for the day are matched on BCCreateTime. The resulting
            // cancelgoods is later counted as cash coming in and added to TotalMoney.
            DataSet goodsret = dalcancel.GetListForCancel("BCCreateTime between #" + GetStart + "# and #" + GetEnd + "#  order by BCCreateTime desc ");

            if (goodsret.Tables[0].Rows.Count > 0)
            {
                // Compute returns DBNull when every CancelMoney is null, and DBNull.ToString()
                // gives an empty string, so the comparison with "" catches that case and the total
                // falls back to "0". The same guard recurs in most sum methods below.
                if (goodsret.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString() != "")
                {
                    cancelgoods = goodsret.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString();
                }
                else
                {
                    cancelgoods = "0";
                }
            }
            else
            {
                cancelgoods = "0";
            }
        }
        /// <summary>
        /// 采购
        /// </summary>
        private void GetBuyGoods()
        {
            // Rows with a null BuyDetailMoney are excluded by the query itself, and the day is
            // matched on BuyDate. buygoods is later counted as cash going out and subtracted in
            // TotalMoney.
            DataSet goods = dalgoods.GetListBuyGoodsByView("BuyDate between #" + GetStart + "# and #" + GetEnd + "# and BuyDetailMoney is not null   order by BuyDate desc ");

            if (goods.Tables[0].Rows.Count > 0)
            {
                if (goods.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString() != "")
                {
                    buygoods = goods.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString();
                }
                else
                {
                    buygoods = "0";
                }
            }
            else
            {
                buygoods = "0";
            }
        }
        /// <summary>
        /// 退卡业绩
        /// </summary>
        private void GetReturnCard()
        {
             // Card returns are matched on VipReturn.CreateTime, qualified with the table name
             // inside the filter. The FactReturn sum becomes returncard, which feeds both
             // Tuikayingye and the cash-out total.
             DataSet vipRet = dalreturn.GetVipReturnList("VipReturn.CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by VipReturn.CreateTime desc");

             if (vipRet.Tables[0].Rows.Count > 0)
             {
                 if (vipRet.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString() != "")
                 {
                     returncard = vipRet.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString();
                 }
                 else
                 {
                     returncard = "0";
                 }
             }
             else
             {
                 returncard = "0";
             }
        }
        /// <summary>
        /// 充值
        /// </summary>
        private void GetVipRecharge()
        {

            // The overall recharge figure sums VRFactMoney over every recharge of the day, while
            // the four methods below each narrow the rows to one payment column. The filter and
            // the ordering clause go to GetListForRechar as separate arguments.
            DataSet viprecharge = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ", " Order by VRCreateTime desc");

            if (viprecharge.Tables[0].Rows.Count > 0)
            {
                if (viprecharge.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString() != "")
                {
                    rechargeMoney = viprecharge.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeMoney = "0";
                }
            }
            else
            {
                rechargeMoney = "0";
            }
        }
        /// <summary>
        /// 充值
        /// </summary>
        private void GetVipRechargeXianJin()
        {

            // Only rows with a positive VRXinJinMoney are fetched, so zero and null amounts never
            // reach the sum; for example, amounts 100, 0 and null give "100". rechargeXianJin is
            // the recharge part that InitialTreeview adds to cash income.
            DataSet viprecharge = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRXinJinMoney > 0 and VRXinJinMoney is not null ", " Order by VRCreateTime desc");

            if (viprecharge.Tables[0].Rows.Count > 0)
            {
                if (viprecharge.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString() != "")
                {
                    rechargeXianJin = viprecharge.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeXianJin = "0";
                }
            }
            else
            {
                rechargeXianJin = "0";
            }
        }
        /// <summary>
        /// 充值
        /// </summary>
        private void GetVipRechargeYinLian()
        {

            // Same pattern on VRYinLianMoney. The sum goes only to chongzhiyinlian and is not part
            // of totalCashIN.
            DataSet viprecharge = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRYinLianMoney > 0 and VRYinLianMoney is not null ", " Order by VRCreateTime desc");

            if (viprecharge.Tables[0].Rows.Count > 0)
            {
                if (viprecharge.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString() != "")
                {
                    rechargeYinLian = viprecharge.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeYinLian = "0";
                }
            }
            else
            {
                rechargeYinLian = "0";
            }
        }
        /// <summary>
        /// 充值
        /// </summary>
        private void GetVipRechargeQuan()
        {

            // Same pattern on VRQuanMoney, producing rechargeQuan, which is reported as
            // chonghziquan.
            DataSet viprecharge = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQuanMoney > 0 and VRQuanMoney is not null ", " Order by VRCreateTime desc");

            if (viprecharge.Tables[0].Rows.Count > 0)
            {
                if (viprecharge.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString() != "")
                {
                    rechargeQuan = viprecharge.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeQuan = "0";
                }
            }
            else
            {
                rechargeQuan = "0";
            }
        }
        /// <summary>
        /// 充值
        /// </summary>
        private void GetVipRechargeQiTa()
        {

            // Same pattern on VRQiTaMoney, producing rechargeQiTa, which is reported as
            // chonogzhiqita.
            DataSet viprecharge = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQiTaMoney > 0 and VRQiTaMoney is not null ", " Order by VRCreateTime desc");

            if (viprecharge.Tables[0].Rows.Count > 0)
            {
                if (viprecharge.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString() != "")
                {
                    rechargeQiTa = viprecharge.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString();
                }
                else
                {
                    rechargeQiTa = "0";
                }
            }
            else
            {
                rechargeQiTa = "0";
            }
        }
        /// <summary>
        /// 办卡
        /// </summary>
        private void GetCreateCard()
        {
            DataTable dtCreateCard = new DataTable();
            DataSet ccdm = new DataSet(); ;
            // Comment.IsWangluoban decides whether the card-creation query is narrowed: when it is
            // true, the filter also requires Dianma to equal Comment.DianDiama; otherwise every
            // row created that day is counted. The FactMoney sum becomes createcard, used for
            // Bankayingye and TotalMoney.
            if (!Comment.IsWangluoban)
            {
                
                 ccdm = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            }
            else
            {
                 ccdm =  dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and Dianma ='"+Comment.DianDiama +"' order by CreateTime desc");
            }
            if (ccdm.Tables[0].Rows.Count > 0)
            {
                if (ccdm.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString() != "")
                {
                    createcard = ccdm.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString();
                }
                else
                {
                    createcard = "0";
                }
            }
            else
            {
                createcard = "0";
            }
        }
        /// <summary>
        /// 办卡
        /// </summary>
        private void GetCreateCardXianJin()
        {
            DataTable dtCreateCard = new DataTable();
            // The payment-column breakdowns filter only on the day and their own column and do not
            // consult Comment.IsWangluoban. createcardXianJin is the part counted in totalCashIN
            // and reported as huiyanbanka.
            DataSet ccdm = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney > 0 and XianJinMoney is not null order by CreateTime desc");

            if (ccdm.Tables[0].Rows.Count > 0)
            {
                if (ccdm.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString() != "")
                {
                    createcardXianJin = ccdm.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString();
                }
                else
                {
                    createcardXianJin = "0";
                }
            }
            else
            {
                createcardXianJin = "0";
            }
        }
        /// <summary>
        /// 办卡
        /// </summary>
        private void GetCreateCardYinLian()
        {
            DataTable dtCreateCard = new DataTable();
            // Same pattern on YinLianMoney. The result is reported only as bankayinlian.
            DataSet ccdm = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney > 0 and YinLianMoney is not null order by CreateTime desc");

            if (ccdm.Tables[0].Rows.Count > 0)
            {
                if (ccdm.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    createcardYinLian = ccdm.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else
                {
                    createcardYinLian = "0";
                }
            }
            else
            {
                createcardYinLian = "0";
            }
        }
        /// <summary>
        /// 办卡
        /// </summary>
        private void GetCreateCardQuan()
        {
            DataTable dtCreateCard = new DataTable();
            // Same pattern on QuanMoney. The result is reported only as bankaquan.
            DataSet ccdm = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney > 0 and QuanMoney is not null order by CreateTime desc");

            if (ccdm.Tables[0].Rows.Count > 0)
            {
                if (ccdm.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    createcardQuan = ccdm.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else
                {
                    createcardQuan = "0";
                }
            }
            else
            {
                createcardQuan = "0";
            }
        }
        /// <summary>
        /// 办卡
        /// </summary>
        private void GetCreateCardQiTa()
        {
            DataTable dtCreateCard = new DataTable();
            // Same pattern on QiTaMoney. The result is reported only as bankaqita.
            DataSet ccdm = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney > 0 and QiTaMoney is not null order by CreateTime desc");

            if (ccdm.Tables[0].Rows.Count > 0)
            {
                if (ccdm.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    createcardQiTa = ccdm.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else
                {
                    createcardQiTa = "0";
                }
            }
            else
            {
                createcardQiTa = "0";
            }
        }
         //消费 原来消费
        private void GetVipExpense()
        {

            // Member cash spending is found in two steps. First the spend list is filtered to card
            // types other than '计次卡' with a positive CashPay. Then the sale numbers in that list
            // are used to fetch matching dalsm rows, whose CashPay is summed into vipmoney.
            DataSet getvipsplist1 = dalVip.GetListVipSpend(" CardType<>'计次卡' and CashPay>0 and CashPay is not null and CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            if (getvipsplist1.Tables[0].Rows.Count > 0)
            {

                // GetSaleNum is a shared field, so it is cleared here before the list is rebuilt
                // for this day.
                GetSaleNum = "";//清空单号
                foreach (DataRow dr in getvipsplist1.Tables[0].Rows)
                {
                    // A sale number is appended only if its text is not already in the list, so a
                    // sale that appears in several spend rows is listed once; each number is
                    // quoted and followed by a comma. Example: rows S1, S1 and T2 build
                    // "'S1','T2',".
                    if (!GetSaleNum.Contains(dr["SaleNum"].ToString()))
                    {
                        GetSaleNum += "'" + dr["SaleNum"].ToString() + "',";
                    }
                }
                //去掉最后一个逗号
                if (GetSaleNum.Length > 0 && GetSaleNum.IndexOf(',') != -1)
                {
                    // Removing the last comma turns "'S1','T2'," into "'S1','T2'", ready for the
                    // IN clause.
                    GetSaleNum = GetSaleNum.Remove(GetSaleNum.LastIndexOf(','), 1);
                }
                // The second query repeats the day window and drops '散客' rows. CashPay is then
                // summed from the dalsm rows rather than from the spend rows.
                DataSet getvipsp = dalsm.GetList(" SaleNum in (" + GetSaleNum + ")"+ " and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc");

                if (getvipsp.Tables[0].Rows.Count > 0)
                {
                    if (getvipsp.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                    {
                        vipmoney = getvipsp.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();
                    }
                    else
                    {
                        vipmoney = "0";
                    }
                }
                else
                {
                    vipmoney = "0";
                }
            }
            else
            {
                vipmoney = "0";
            }
        }

        /// <summary>
        /// 散客现金消费
        /// </summary>
        private void GetSkExpense() {
            // colldm, from the customer spend view filtered to CardNum '散客', only decides whether
            // there is anything to sum. The amount itself comes from Skdm, the dalsm rows for '散客'
            // with a positive CashPay.
            DataSet colldm = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum='散客'  order by CreateTime desc");
            DataSet Skdm = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum ='散客' and CashPay>0 and CashPay is not null  order by CreateTime desc");

            if (colldm.Tables[0].Rows.Count > 0)
            {
                // The Compute filter repeats CardNum='散客', matching what the query already
                // selected. If colldm has rows but Skdm has none, Compute yields DBNull and
                // skmoney becomes "0".
                if (Skdm.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString() != "")
                {
                    skmoney = Skdm.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString();
                }
                else
                {
                    skmoney = "0";
                }
            }
            else
            {
                skmoney = "0";
            }
        }

        /// <summary>
        /// 补卡
        /// </summary>
        private void GetVipChange()
        {
            // Card-change rows are summed on VFactMoney whenever any row exists. GetChange feeds
            // Bukayingye, huiyuanbuka, totalCashIN and TotalMoney.
            DataSet dvc = dalVip.GetListForChange("VCreateTime BETWEEN #" + GetStart + "# AND #" + GetEnd + "#  ");
            if (dvc.Tables[0].Rows.Count>0)
            {
                GetChange = dvc.Tables[0].Compute("SUM(VFactMoney)","1=1").ToString();
            }
            else
            {
                GetChange = "0";
            }
        }
        /// <summary>
        /// 店内现金收入
        /// </summary>
        private void Dianneishouzhi4shouru()
        {
            DataSet dianneishouzhi = null;
            // Store income rows are those with Caozuotype '收入'. The window is written as >= and <=
            // rather than between, which covers the same inclusive range. The Duoshaomoney sum
            // becomes dianneishouru.
            dianneishouzhi = shouzhibll.GetList("Caozuotype ='收入' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
            if (dianneishouzhi.Tables[0].Rows.Count > 0)
            {
                if (dianneishouzhi.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString() != "")
                {
                    dianneishouru = dianneishouzhi.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString();
                }
                else
                {
                    dianneishouru ="0";
                }
            }
            else
            {
                dianneishouru = "0";
            }
        }
        /// <summary>
        /// 店内现金支出
        /// </summary>
        private void Dianneishouzhi4zhichu()
        {
            DataSet dianneishouzhi = null;
            // Same query with Caozuotype '支出', summed into dianneizhichu. Neither store figure
            // enters totalCashIN or TotalCashOut.
            dianneishouzhi = shouzhibll.GetList("Caozuotype ='支出' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
            if (dianneishouzhi.Tables[0].Rows.Count > 0)
            {
                if (dianneishouzhi.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString() != "")
                {
                    dianneizhichu =  dianneishouzhi.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString();
                }
                else
                {
                    dianneizhichu = "0";
                }
            }
            else
            {
                dianneizhichu = "0";
            }
        }
        /// <summary>
        /// shouzhibll serves the two store income and expense queries, and shortcutDal serves every
        /// XiaoFei query.
        /// </summary>
        BLL.Dianneishouzhi shouzhibll = new BLL.Dianneishouzhi();
        Shortcut shortcutDal = new Shortcut();
        /// <summary>
        /// Text totals set by the query methods. vipmoney and skmoney hold cash spending split by
        /// card, khSpendmoney, khSpendCash and khCardPay hold checkout sums, and the shouyin fields
        /// hold the YinLianMoney, QuanMoney and QiTaMoney sums.
        /// </summary>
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
        /// Holds the quoted, comma-separated sale numbers that GetVipExpense builds for its IN
        /// clause.
        /// </summary>
        string GetSaleNum = "";

        string dianneishouru = "0";
        string dianneizhichu = "0";

        string kuaijieXiaoFei = "0";
        string kuaijiexiaofeiSK = "0";
        string kuaijiexiaofeiVip = "0";
        string jcKuaijiexiaofei = "0";
        string kuaijieTuiKuai = "0";
        string kuaijieTuiKuaiSK = "0";
        string kuaijieTuiKuaiVip = "0";

        /// <summary>
        /// These decimal totals are computed in InitialTreeview. totalCashIN and TotalCashOut are
        /// copied into the bill, and all three keep their values from the last call.
        /// </summary>
        decimal totalCashIN = 0;
        decimal TotalCashOut = 0;
        decimal TotalMoney = 0;

        string GetChange = "0";

        /// <summary>
        /// Only the date part of now is used: the window runs from 00:00:00 to 23:59:59 of that
        /// date, formatted as yyyy-MM-dd followed by the time.
        /// </summary>
        public MRMFMDL.DianBill InitialTreeview(DateTime now)
        {
            GetStart = now.ToString("yyyy-MM-dd 00:00:00");
            GetEnd= now.ToString("yyyy-MM-dd 23:59:59");
            // Every query method runs here before any field is read below, because the bill is
            // built entirely from the fields they set.
            GetCustExpense();
            GetCustExpenseCash();
            GetCustExpenseCardpay();
            GetCustExpenseYinLian();

            GetCustExpenseQuan();
            GetCustExpenseQiTa();
            //办卡
            GetCreateCard();//加
            GetCreateCardXianJin();
            GetCreateCardYinLian();
            GetCreateCardQuan();
            GetCreateCardQiTa();
            //充值
            GetVipRecharge();//加
            GetVipRechargeXianJin();
            GetVipRechargeYinLian();
            GetVipRechargeQuan();
            GetVipRechargeQiTa();

            Dianneishouzhi4shouru();//店内现金收入
            Dianneishouzhi4zhichu();//店内现金支出

            GetReturnCard();
            GetBuyGoods();
            GetReturnGoods();
            GetVipExpense();
            GetSkExpense();
            GetJcSpend();
            GetTcSpend();
            GetVipChange();

            GetKuaiJieXiaoFei();
            GetKuaiJieTuiKuai();
            // A new bill is created and filled on every call.
            MRMFMDL.DianBill db = new MRMFMDL.DianBill();
            // total adds the five checkout payment parts. Example: cash 100, stored value 50,
            // QiTaMoney 0, QuanMoney 20 and YinLianMoney 30 give 200, which is stored as
            // Gukejiezhang.
            decimal total = Convert.ToDecimal(khSpendCash)//结账现金
                + Convert.ToDecimal(khCardPay)//结账卡内储值
                + Convert.ToDecimal(shouyinqita)//收银其他
               + Convert.ToDecimal(shouyinquan)
            + Convert.ToDecimal(shouyinyinlian);
            // Each text total is parsed with double.Parse. The values were produced by ToString on
            // Compute results, so formatting and parsing both follow the current culture.
            db.jiezhangxianjin = double.Parse(khSpendCash);//结账现金
            db.jiezhangkanei = double.Parse(khCardPay);//结账卡内储值
            db.jiezhangyinlian = double.Parse(shouyinyinlian);//收银银联
            db.jiezhangquan = double.Parse(shouyinquan);//收银劵
            db.jiezhangqita = double.Parse(shouyinqita);//收银其他

            // JcSpend and TcSpend are the day's spending on '计次卡' and '套餐卡' cards, from GetJcSpend
            // and GetTcSpend.
            db.Jicixiaofei = double.Parse(JcSpend);//计次消费
            db.Taocaixiaofei = double.Parse(TcSpend);//套餐消费

            // The shortcut figures come from GetKuaiJieXiaoFei (type '0') and GetKuaiJieTuiKuai
            // (type '-1'). Only the KaHao-less parts, kuaijiexiaofeiSK and kuaijieTuiKuaiSK, also
            // enter the cash totals below.
            db.Kuaijiexiaofei = double.Parse(kuaijieXiaoFei);
            db.sankekuaijie = double.Parse(kuaijiexiaofeiSK);
            db.huiyuankuaijie = double.Parse(kuaijiexiaofeiVip);
            db.jicikuaijie = double.Parse(jcKuaijiexiaofei);
            db.Kuaijietuikuai = double.Parse(kuaijieTuiKuai);
            db.sanketuikuai = double.Parse(kuaijieTuiKuaiSK);
            db.huiyuantuikuai = double.Parse(kuaijieTuiKuaiVip);

            // The overall card-creation and recharge sums go to Bankayingye and Chongzhiyingye,
            // each followed by its per-payment-column breakdown.
            db.Bankayingye = double.Parse(createcard);//办卡
            db.bankaxianjin = double.Parse(createcardXianJin);
            db.bankayinlian = double.Parse(createcardYinLian);
            db.bankaquan = double.Parse(createcardQuan);
            db.bankaqita = double.Parse(createcardQiTa);

            db.Chongzhiyingye = double.Parse(rechargeMoney);//充值
            db.chongzhixianjin = double.Parse(rechargeXianJin);
            db.chongzhiyinlian = double.Parse(rechargeYinLian);
            db.chonghziquan = double.Parse(rechargeQuan);
            db.chonogzhiqita = double.Parse(rechargeQiTa);

            db.Bukayingye = double.Parse(GetChange);//补卡
            db.Tuikayingye = double.Parse(returncard);//退卡
            db.Shangpincaigou = double.Parse(buygoods);//商品采购
            db.Caigoutuihuo = double.Parse(cancelgoods);//采购退货
            db.Dianneizhichu = double.Parse(dianneizhichu);//店内现金支出
            db.Dianneishouru = double.Parse(dianneishouru);//店内现金收入
            // Cash income adds seven figures: '散客' cash spending, member cash spending, card
            // changes, the cash part of card creation, purchase returns, the cash part of
            // recharges, and shortcut spending without a KaHao. Example: 10+20+5+100+0+50+15 gives
            // 200.
            totalCashIN = Convert.ToDecimal(skmoney) + Convert.ToDecimal(vipmoney) + Convert.ToDecimal(GetChange) + Convert.ToDecimal(createcardXianJin) + Convert.ToDecimal(cancelgoods)//采购退货
                 + Convert.ToDecimal(rechargeXianJin) + Convert.ToDecimal(kuaijiexiaofeiSK); //快捷消费
            // The decimal sum reaches the bill through its string form, so the double is parsed
            // from the same digits the decimal shows.
            db.Xianjinsshouru = double.Parse(totalCashIN.ToString());//现金收入
            db.sankexiaofei = double.Parse(skmoney);//散客消费
            db.huiyuanxiaofei = double.Parse(vipmoney);//会员消费
            db.huiyanbanka = double.Parse(createcardXianJin);//会员办卡
            db.huiyuanchongzhi = double.Parse(rechargeXianJin);//会员充值
            db.huiyuanbuka = double.Parse(GetChange);//会员补卡
            db.xianjincaigoutuhuo = double.Parse(cancelgoods);//现金采购退货
            db.xianjinkuaijiexiaofei = double.Parse(kuaijiexiaofeiSK);//现金快捷消费

             // Cash out adds card returns, goods purchases and KaHao-less shortcut refunds. For
             // example, 30 + 200 + 10 gives 240, stored as Xianjinzhichu.
             TotalCashOut =Convert.ToDecimal(returncard) + Convert.ToDecimal(buygoods) +Convert.ToDecimal(kuaijieTuiKuaiSK);
            db.Xianjinzhichu = double.Parse(TotalCashOut.ToString());//现金支出
            db.tuikaxianjin = double.Parse(returncard);//退卡现金
            db.zhichushangpincai = double.Parse(buygoods);//支出商品采购
            db.zhifukuaijietuikuai = double.Parse(kuaijieTuiKuaiSK);
            // TotalMoney starts from checkout cash, card changes, card creation and recharge, then
            // subtracts card returns and purchases, adds purchase returns and KaHao-less shortcut
            // spending, and subtracts KaHao-less shortcut refunds. GetChange is trimmed first.
            // Example: 100+5+300+200−30−200+0+15−10 gives 380.
            TotalMoney = Convert.ToDecimal(khSpendCash) + Convert.ToDecimal(GetChange.Trim()) + Convert.ToDecimal(createcard) + Convert.ToDecimal(rechargeMoney)
                            - Convert.ToDecimal(returncard) - Convert.ToDecimal(buygoods) + Convert.ToDecimal(cancelgoods) + Convert.ToDecimal(kuaijiexiaofeiSK)
                            - Convert.ToDecimal(kuaijieTuiKuaiSK);


            // The checkout total also goes through its string form before being stored, and then
            // the filled bill is returned.
            db.Gukejiezhang = double.Parse(total.ToString());
            return db;
        }

        /// <summary>
        /// 消耗现金
        /// </summary>
        private void GetCustExpenseCash( )
        {

            // Checkout cash uses a two-query pattern shared by the methods down to
            // GetCustExpenseQiTa. The customer spend view only decides whether the day has
            // matching rows, and the sum is taken from the dalsm rows with the same filter. Both
            // queries exclude rows whose VipCode belongs to a '计次卡' card through a subquery on
            // VipInfo, and here both also require a positive CashPay.
            DataSet getvipsplist = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay>0 and CashPay is not null  order by CreateTime desc ");
            DataSet SkkxDb = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay>0 and CashPay is not null  order by CreateTime desc ");

            // If the view has rows but the dalsm list is empty, Compute returns DBNull and
            // khSpendCash becomes "0".
            if (getvipsplist.Tables[0].Rows.Count > 0)
            {
                if (SkkxDb.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                {
                    khSpendCash = SkkxDb.Tables[0].Compute("Sum(CashPay)","1=1").ToString();
                }
                else
                {
                    khSpendCash = "0";
                }
            }
            else
            {
                khSpendCash = "0";
            }
        }
          //消耗卡内储值
        private void GetCustExpenseCardpay( )
        {
            // Same pattern on CardPay. The result, khCardPay, is reported as jiezhangkanei and
            // counts toward the checkout total.
            DataSet getvipsplist = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay>0 and CardPay is not null order by CreateTime desc ");
            DataSet SkkxDb = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd +
    "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay>0 and CardPay is not null  order by CreateTime desc ");

            if (getvipsplist.Tables[0].Rows.Count > 0)
            {
                if (SkkxDb.Tables[0].Compute("Sum(CardPay)", "1=1").ToString() != "")
                {
                    khCardPay = SkkxDb.Tables[0].Compute("Sum(CardPay)", "1=1").ToString();
                }
                else
                {
                    khCardPay = "0";
                }
            }
            else
            {
                khCardPay = "0";
            }
        }
        //消耗现金+储值
        private void GetCustExpense( )
        {
            // With no payment-column filter, this sums TotalFact over the non-'计次卡' dalsm rows
            // that have a TotalFact. The view query applies no TotalFact condition, so it only
            // gates the sum.
            DataSet getvipsplist = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') " +
                " order by CreateTime desc ");
            DataSet SkkxDb = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and TotalFact is not null" +
    " and VipCode not in (select VipCode from VipInfo where CardType='计次卡') " +
    " order by CreateTime desc ");

            if (getvipsplist.Tables[0].Rows.Count > 0)
            {
                if (SkkxDb.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString() != "")
                {
                    khSpendmoney = SkkxDb.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString();
                }
                else
                {
                    khSpendmoney = "0";
                }
            }
            else
            {
                khSpendmoney = "0";
            }
        }
        /// <summary>
        /// 计次消费
        /// </summary>
        private void GetJcSpend()
        {
            
            // Spending on '计次卡' cards is selected by CardNum through a VipInfo subquery, with '散客'
            // excluded. SaleAmount is summed from this spend list itself, not from dalsm rows as
            // in the checkout methods.
            DataSet jichiSpend = dalVip.GetListVipSpend(" CardNum in (select CardNum from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            DataSet jichidb = dalsm.GetList("VipCode in (select VipCode from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");

            if (jichiSpend.Tables[0].Rows.Count > 0)
            {
                // An all-null SaleAmount column yields DBNull, so the "" check sets JcSpend to
                // "0".
                if (jichiSpend.Tables[0].Compute("Sum(SaleAmount)", "1=1").ToString() != "")
                {
                        JcSpend = jichiSpend.Tables[0].Compute("Sum(SaleAmount)", "1=1").ToString();

                }
                else
                {
                    JcSpend ="0";
                }
            }
            else
            {
                JcSpend = "0";

            }

        }
        /// <summary>
        /// 套餐卡消费
        /// </summary>
        public void GetTcSpend()
        {
            
            
            // The GetListTcVipSpend rows for '套餐卡' cards decide whether to sum, and the amount is
            // TotalShould from the dalsm rows for the same cards, selected by VipCode. Because
            // this method is public, it reads whatever window the last InitialTreeview call left
            // in GetStart and GetEnd.
            DataSet tcSpend = dalVip.GetListTcVipSpend(" CardNum in (select CardNum from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + 
                GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
           DataSet tcdb = dalsm.GetList("VipCode in (select VipCode from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + 
               "# and CardNum<>'散客'  order by CreateTime desc ");

            if (tcSpend.Tables[0].Rows.Count > 0)
            {
                if (tcdb.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString() != "")
                {
                    TcSpend = tcdb.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString();

                }
                else
                {

                    TcSpend = "0";
                }
            }
            else
            {
                TcSpend ="0";

            }

        }
        /// <summary>
        /// 银联消费
        /// </summary>
        private void GetCustExpenseYinLian( )
        {
            // The YinLianMoney part of non-'计次卡' sales, using the same gate-then-sum pattern.
            // shouyinyinlian becomes jiezhangyinlian and counts toward Gukejiezhang.
            DataSet getvipsplist = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney>0 and YinLianMoney is not null  order by CreateTime desc ");
            DataSet SkkxDb = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd +
                "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and YinLianMoney>0 and YinLianMoney is not null  order by CreateTime desc ");

            if (getvipsplist.Tables[0].Rows.Count > 0)
            {
                if (SkkxDb.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    shouyinyinlian = SkkxDb.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinyinlian = "0";
                }
            }
            else
            {
                shouyinyinlian = "0";
            }
        }
          //劵类消费
        private void GetCustExpenseQuan( )
        {
            // Same pattern on QuanMoney. shouyinquan becomes jiezhangquan and counts toward
            // Gukejiezhang.
            DataSet getvipsplist = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney>0 and QuanMoney is not null  order by CreateTime desc ");
            DataSet SkkxDb = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd +
                "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QuanMoney>0 and QuanMoney is not null  order by CreateTime desc ");

            if (getvipsplist.Tables[0].Rows.Count > 0)
            {
                if (SkkxDb.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    shouyinquan = SkkxDb.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinquan = "0";
                }
            }
            else
            {
                shouyinquan = "0";
            }
        }
         //其他消费
        private void GetCustExpenseQiTa( )
        {
            // Same pattern on QiTaMoney. shouyinqita becomes jiezhangqita and counts toward
            // Gukejiezhang.
            DataSet getvipsplist = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
               "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney>0 and QiTaMoney is not null  order by CreateTime desc ");
            DataSet SkkxDb = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd +
                "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and QiTaMoney>0 and QiTaMoney is not null  order by CreateTime desc ");

            if (getvipsplist.Tables[0].Rows.Count > 0)
            {
                if (SkkxDb.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    shouyinqita = SkkxDb.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else
                {
                    shouyinqita = "0";
                }
            }
            else
            {
                shouyinqita = "0";
            }
        }
        /// <summary>
        /// 快捷消费-消费   不包括计次快捷消费
        /// </summary>
        private void GetKuaiJieXiaoFei()
        {
            // Spending rows are XiaoFeiType '0' within the day, excluding the items '[外店消费]' and
            // '[外店充值]'. This first list gates the breakdowns and gives the overall kuaijieXiaoFei.
            DataSet getshortcut = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd +
                "# and XiaoFeiType='0' and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");

            // The four results are reset before querying because the inner branches below assign
            // nothing when their list is empty. Without the reset, a previous call's value would
            // survive a repeat call.
            kuaijiexiaofeiSK = "0";
            kuaijiexiaofeiVip = "0";
            jcKuaijiexiaofei = "0";
            kuaijieXiaoFei = "0";
            if (getshortcut.Tables[0].Rows.Count > 0)
            {
                // The overall total leaves out '计次卡快捷消费' rows through the Compute filter rather
                // than the query, so those rows still count toward the Rows.Count gate.
                if (getshortcut.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString() != "")
                {
                    kuaijieXiaoFei = getshortcut.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString();
                }
                else
                {
                    kuaijieXiaoFei = "0";
                }
                // KaHao-less rows are queried separately, with a filter that checks only type and
                // card number and does not apply the two item exclusions. Their full sum is
                // kuaijiexiaofeiSK, the part counted as cash.
                DataSet SkkxDb = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and ( KaHao=''or KaHao is null )  " + 
                 " order by XiaoFeiTime desc ", "");
                if (SkkxDb.Tables[0].Rows.Count > 0)
                {
                    if (SkkxDb.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijiexiaofeiSK = SkkxDb.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijiexiaofeiSK = "0";
                    }
                }

                // Rows with a KaHao are fetched once and split with two Compute filters: items
                // other than '计次卡快捷消费' give kuaijiexiaofeiVip, and items equal to it give
                // jcKuaijiexiaofei. Example: a 50 row with another item and a 30 row with that
                // item give "50" and "30".
                DataSet VIPdb = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0' and KaHao<>''and KaHao is not null "+ 
                  " and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                if (VIPdb.Tables[0].Rows.Count > 0)
                {
                    if (VIPdb.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString() != "")
                    {
                        kuaijiexiaofeiVip = VIPdb.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu<>'计次卡快捷消费'").ToString();
                    }
                    else
                    {
                        kuaijiexiaofeiVip = "0";
                    }
                    if (VIPdb.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu='计次卡快捷消费'").ToString() != "")
                    {
                        jcKuaijiexiaofei = VIPdb.Tables[0].Compute("Sum(XiaoFeiJine)", "XiaoFeiXiangMu='计次卡快捷消费'").ToString();
                    }
                    else
                    {
                        jcKuaijiexiaofei = "0";
                    }
                }
            }
            else
            {
                khSpendmoney = "0";
            }
        }
        /// <summary>
        /// 快捷消费-退款   不包括计次快捷消费   计次卡快捷消费属于退次
        /// </summary>
        private void GetKuaiJieTuiKuai()
        {
            // Refunds follow the same steps with XiaoFeiType '-1'. Unlike GetKuaiJieXiaoFei, the
            // overall refund sum uses no Compute filter, so '计次卡快捷消费' rows are included.
            DataSet getshortcut = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]' order by XiaoFeiTime desc ", "");
            // Reset for the same reason as in GetKuaiJieXiaoFei: the inner branches leave these
            // untouched when their lists are empty.
            kuaijieTuiKuaiSK = "0";
            kuaijieTuiKuaiVip = "0";
            kuaijieTuiKuai = "0";
            if (getshortcut.Tables[0].Rows.Count > 0)
            {
                if (getshortcut.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                {
                    kuaijieTuiKuai = getshortcut.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                }
                else
                {
                    kuaijieTuiKuai = "0";
                }
                // KaHao-less refunds, without the item exclusions, form kuaijieTuiKuaiSK. It is
                // counted as cash out and subtracted from TotalMoney.
                DataSet SkkxDb = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and" + 
                    " XiaoFeiType='-1' and ( KaHao=''or KaHao is null )   order by XiaoFeiTime desc ", "");
                if (SkkxDb.Tables[0].Rows.Count > 0)
                {
                    if (SkkxDb.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiSK = SkkxDb.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiSK = "0";
                    }
                }

                // Refunds with a KaHao are summed in full into kuaijieTuiKuaiVip, which is
                // reported only as huiyuantuikuai.
                DataSet VIPdb = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and" + 
                    " XiaoFeiType='-1' and KaHao<>''and KaHao is not null " + 
                    " and XiaoFeiXiangMu <>'[外店消费]' and XiaoFeiXiangMu <>'[外店充值]'  order by XiaoFeiTime desc ", "");
                if (VIPdb.Tables[0].Rows.Count > 0)
                {
                    if (VIPdb.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString() != "")
                    {
                        kuaijieTuiKuaiVip = VIPdb.Tables[0].Compute("Sum(XiaoFeiJine)", "1=1").ToString();
                    }
                    else
                    {
                        kuaijieTuiKuaiVip = "0";
                    }
                }
            }
            else
            {
                khSpendmoney = "0";
            }
        }
    }
}
