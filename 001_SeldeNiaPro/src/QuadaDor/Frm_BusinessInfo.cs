/*
 * Loads the lists of a business-report form: each loader builds a filter string from the employee
 * combo box and the GetStart/GetEnd date bounds, asks a data-access object for a DataSet, and
 * binds its first table to a grid. Most loaders also sum one money column of a result with
 * DataTable.Compute and store the sum as text in a string field, and they reset that field to "0"
 * when nothing is found. Every loader writes a row count into the shared status label tsslcount,
 * and several loaders share one grid, so whichever ran last decides what the label and that grid
 * show. The combo text 全部 drops the employee condition.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace SeldeNiaPro
{
    public partial class Frm_BusinessInfo : Form
    {
        /// <summary>
        /// Fills dgvKuaiJieSanKe with quick-entry records of one XiaoFeiType, newest first. A p of
        /// 0 selects type '0', and any other value selects '-1'.
        /// </summary>
        void GetAllKuaiJie(int p)
        {

            // The label is reset first so that it reads 0 when the query finds nothing. Only the
            // non-empty branch overwrites it.
            tsslcount.Text = "0";
            if (p == 0)
            {
                DataSet ds=null;
                // Doubling apostrophes keeps a name such as O'Neil, sent as O''Neil, from closing
                // the quoted literal it is placed in.
                string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
                // Any other combo text is used as a name, including an empty box, which produces
                // YuanGongName='' and so does not mean all employees.
                if (strEmpName!= "全部")
                {
                    // GetStart and GetEnd are wrapped in # as date literals. The between test
                    // includes both bounds.
                    ds = shortcutDal.GetListXiaoFei("YuanGongName='" + strEmpName + "' and  XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0'  order by XiaoFeiTime desc ", "");
                }
                else {
                     ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='0'  order by XiaoFeiTime desc ", "");
                }
                // The DataSet and its table are checked before use. An empty result unbinds the
                // grid so that the previous list does not stay on screen.
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count>0)
                {
                    // With AutoGenerateColumns off, the grid keeps its designer-defined columns
                    // instead of adding one column for each column of the table.
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    // Here the count is read from the grid after binding, while most loaders below
                    // read it from the table.
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                }
            }
            else 
            {
                DataSet ds = null;
                string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
                if (strEmpName != "全部")
                {
                    // This query is identical to the p == 0 query except for XiaoFeiType '-1'. A
                    // change to one filter needs the same change in its twin and in both
                    // all-employee forms.
                    ds = shortcutDal.GetListXiaoFei("YuanGongName='" + strEmpName + "' and XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  order by XiaoFeiTime desc ", "");
                }
                else
                {
                     ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiType='-1'  order by XiaoFeiTime desc ", "");
                }
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count>0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                }
            }
           
        }
        /// <summary>
        /// 获取现金快捷，卡项快捷
        /// </summary>
        void GetAllKuaiJieSKOrVip(string SkOrVip,string xiaoFeiOrTuiKuai)
        {
            // SkOrVip chooses both the filter and the grid. "SK" keeps rows whose KaHao is empty
            // or null and shows them in dgvKuaiJieSanKe. "VIP" keeps rows that have a card number
            // and whose XiaoFeiXiangMu is not 计次卡快捷消费. Any other value keeps rows that have a card
            // number and whose XiaoFeiXiangMu equals that literal. Both of the last two cases bind
            // dgvKuaiJieVip.
            if (SkOrVip == "SK")
            {
                DataSet ds = null;
                string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
                if (strEmpName != "全部")
                {
                    // xiaoFeiOrTuiKuai goes unchanged into the XiaoFeiType comparison, the same
                    // column GetAllKuaiJie fixes to '0' or '-1'. The parentheses keep the or on
                    // KaHao from binding against the surrounding and conditions.
                    ds = shortcutDal.GetListXiaoFei("YuanGongName='" + strEmpName + "' and XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and ( KaHao ='' or KaHao is null ) and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                }
                else {
                    ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and ( KaHao ='' or KaHao is null ) and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                }
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count>0)
                {
                    dgvKuaiJieSanKe.AutoGenerateColumns = false;
                    dgvKuaiJieSanKe.DataSource = ds.Tables[0];
                    dgvKuaiJieSanKe.ClearSelection();
                    tsslcount.Text = dgvKuaiJieSanKe.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieSanKe.DataSource = null;
                    // This method does not reset the label at the start, unlike GetAllKuaiJie, so
                    // every empty branch sets it to "0" here.
                    tsslcount.Text = "0";
                }
            }
            else if (SkOrVip == "VIP")
            {
                DataSet ds = null;
                string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
                if (strEmpName != "全部")
                {
                    ds = shortcutDal.GetListXiaoFei("YuanGongName='" + strEmpName + "' and XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiXiangMu <> '计次卡快捷消费' and  KaHao <> '' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                }
                else {
                    ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and XiaoFeiXiangMu <> '计次卡快捷消费' and  KaHao <> '' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                }
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count>0)
                {
                    dgvKuaiJieVip.AutoGenerateColumns = false;
                    dgvKuaiJieVip.DataSource = ds.Tables[0];
                    dgvKuaiJieVip.ClearSelection();
                    tsslcount.Text = dgvKuaiJieVip.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieVip.DataSource = null;
                    tsslcount.Text = "0";
                }
            }
            else 
            {
                // This branch is reached for any SkOrVip other than "SK" and "VIP", including
                // null.
                DataSet ds = null;
                string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
                if (strEmpName != "全部")
                {
                    ds = shortcutDal.GetListXiaoFei("YuanGongName='" + strEmpName + "' and  XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and KaHao <> ''and XiaoFeiXiangMu = '计次卡快捷消费' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                }
                else {
                    ds = shortcutDal.GetListXiaoFei("XiaoFeiTime between #" + GetStart + "# and #" + GetEnd + "# and KaHao <> ''and XiaoFeiXiangMu = '计次卡快捷消费' and KaHao is not null and XiaoFeiType='" + xiaoFeiOrTuiKuai + "'  order by XiaoFeiTime desc ", "");
                }
                if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                {
                    dgvKuaiJieVip.AutoGenerateColumns = false;
                    dgvKuaiJieVip.DataSource = ds.Tables[0];
                    dgvKuaiJieVip.ClearSelection();
                    tsslcount.Text = dgvKuaiJieVip.Rows.Count.ToString();
                }
                else
                {
                    dgvKuaiJieVip.DataSource = null;
                    tsslcount.Text = "0";
                }
            }
        }
        //卡金消费
        void GetCustExpenseCardpay()
        {
            // Lists card-paid customer spending in dgvExpense and stores the CardPay total in
            // khCardPay. The subquery drops records whose VipCode belongs to a card of type 计次卡,
            // and rows with a CardPay of zero or null are left out.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                // Employee filtering in these customer-spending queries uses CreateName, while the
                // quick-entry queries use YuanGongName and the recharge queries use VRCreateName.
                ds = dalVip.GetCustSpendListByView("CreateName='"+strEmpName+"' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay <>0 and CardPay is not null order by CreateTime desc ");
            }
            else
            {
                ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay <>0 and CardPay is not null order by CreateTime desc ");
            }
            // The total comes from a second query through dalsm that has no employee condition.
            // khCardPay therefore sums the CardPay of every employee in the range, even when the
            // grid shows only one employee.
            DataSet dstotalfactke = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CardPay<>0 and CardPay is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                // Compute returns DBNull when no row has a value, and DBNull.ToString() gives an
                // empty string, so that case stores "0". For CardPay values of 30, null and 20,
                // the sum is 50 and its text is stored.
                if (dstotalfactke.Tables[0].Compute("Sum(CardPay)", "1=1").ToString() != "")
                {
                    khCardPay = dstotalfactke.Tables[0].Compute("Sum(CardPay)", "1=1").ToString();
                }
                else
                {
                    khCardPay = "0";
                }
                // When an employee is chosen, tsslcount counts the filtered grid rows, which can
                // be fewer than the rows behind khCardPay.
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                // The total is reset together with the grid, so an empty range never keeps the
                // figure from an earlier load.
                khCardPay = "0";
                tsslcount.Text = "0";
            }
        }
        void GetCustExpenseCash()
        {
            // Follows the same pattern as GetCustExpenseCardpay but for CashPay and writes
            // khSpendCash. It binds the same dgvExpense grid, so the last customer-spending loader
            // called decides the grid contents.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds = dalVip.GetCustSpendListByView("CreateName='" + strEmpName + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay<>0 and CashPay is not null  order by CreateTime desc ");
            }
            else
            {
                ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay<>0 and CashPay is not null  order by CreateTime desc ");
            }
            // As with the card total, this total query has no employee condition.
            DataSet dstotalfactke = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡') and CashPay<>0 and CashPay is not null  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                if (dstotalfactke.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                {
                    khSpendCash = dstotalfactke.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();
                }
                else
                {
                    khSpendCash = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khSpendCash = "0";
                tsslcount.Text = "0";
            }
        }
        /// <summary>
        ///  客户消费
        /// </summary>
        void GetCustExpense()
        {
            // Lists all customer spending that does not belong to a count card, with no
            // payment-type condition, and totals TotalFact into khSpendmoney.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds =dalVip.GetCustSpendListByView("CreateName='"+strEmpName+"' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡')  order by CreateTime desc ");
            }
            else {
                ds = dalVip.GetCustSpendListByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and VipCode not in (select VipCode from VipInfo where CardType='计次卡')  order by CreateTime desc ");
            }
            // Only this total query requires TotalFact is not null. The grid query keeps rows
            // whatever their TotalFact holds.
            DataSet dstotalfactke = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and TotalFact is not null and VipCode not in (select VipCode from VipInfo where CardType='计次卡')  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvExpense.AutoGenerateColumns = false;
                dgvExpense.DataSource = ds.Tables[0];
                // Compute is evaluated twice, once for the test and once for the value, and both
                // calls read the same unchanged table.
                if (dstotalfactke.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString() != "")
                {
                    khSpendmoney = dstotalfactke.Tables[0].Compute("Sum(TotalFact)", "1=1").ToString();
                }
                else
                {
                    khSpendmoney ="0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvExpense.ClearSelection();
            }
            else
            {
                dgvExpense.DataSource = null;
                khSpendmoney ="0";
                tsslcount.Text = "0";
            }
            
        }
        //计次消费
        void GetJcSpend()
        {
            // Selects the opposite set from the customer-spending loaders: only records whose
            // CardNum belongs to a 计次卡 card, excluding CardNum 散客, shown in DGVtimes.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                // The count-card and package-card loaders match CardNum against VipInfo, while the
                // customer-spending loaders match VipCode.
                ds = dalVip.GetListVipSpend(" CreateName='"+strEmpName+"' and CardNum in (select CardNum from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            }
            else {
                ds = dalVip.GetListVipSpend(" CardNum in (select CardNum from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            }
            DataSet dstotalfactke = dalsm.GetList("VipCode in (select VipCode from VipInfo where CardType='计次卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DGVtimes.AutoGenerateColumns = false;
                DGVtimes.DataSource = ds.Tables[0];
                // JcSpend sums SaleAmount from the grid's own table, unlike the customer-spending
                // totals, so it follows the employee filter.
                if (ds.Tables[0].Compute("Sum(SaleAmount)", "1=1").ToString() != "")
                {
                    JcSpend = ds.Tables[0].Compute("Sum(SaleAmount)", "1=1").ToString();
                }
                else
                {
                    JcSpend = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVtimes.DataSource = null;
                JcSpend = "0";
                tsslcount.Text = "0";
            }
        }
        //套餐消费
        public void GetTcSpend()
        {
            // Has the same shape as GetJcSpend but covers cards of type 套餐卡. It loads through
            // GetListTcVipSpend into DGVTc and is the only public loader here.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds = dalVip.GetListTcVipSpend("  CreateName='"+strEmpName+"' and CardNum in (select CardNum from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            }
            else {
                ds = dalVip.GetListTcVipSpend(" CardNum in (select CardNum from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            }
            // The ternary adds the employee condition to this total query, so TcSpend follows the
            // same employee as the grid. The prefix ends in "and " so the rest of the clause
            // attaches to it, and 全部 yields no prefix.
            DataSet dstotalfactke = dalsm.GetList((strEmpName != "全部" ? "CreateName='" + strEmpName + "' and " : "") + "VipCode in (select VipCode from VipInfo where CardType='套餐卡') and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc ");
            if (ds.Tables[0].Rows.Count > 0)
            {
                DGVTc.AutoGenerateColumns = false;
                DGVTc.DataSource = ds.Tables[0];
                // TcSpend sums TotalShould from the second query rather than a column of the
                // grid's table.
                if (dstotalfactke.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString() != "")
                {
                    TcSpend = dstotalfactke.Tables[0].Compute("Sum(TotalShould)", "1=1").ToString();
                }
                else
                {
                    TcSpend = "0";
                }

                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                DGVTc.DataSource = null;
                TcSpend = "0";
                tsslcount.Text = "0";
            }
        }
        //退货记录
        void GetReturnGoods()
        {
            // Loads return records filtered on the bcCreateName and BCCreateTime columns, and sums
            // CancelMoney of the listed rows into cancelgoods.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds = dalcancel.GetListForCancel("bcCreateName='" + strEmpName + "' and  BCCreateTime between #" + GetStart + "# and #" + GetEnd + "#  order by BCCreateTime desc ");
            }
            else
            {
                ds = dalcancel.GetListForCancel(" BCCreateTime between #" + GetStart + "# and #" + GetEnd + "#  order by BCCreateTime desc ");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvReturnGoods.AutoGenerateColumns = false;
                dgvReturnGoods.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvReturnGoods.ClearSelection();
                if (ds.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString() != "")
                {
                    cancelgoods = ds.Tables[0].Compute("Sum(CancelMoney)", "1=1").ToString();
                }else {
                    cancelgoods = "0";
                }

            }
            else
            {
                dgvReturnGoods.DataSource = null;
                cancelgoods = "0";
                tsslcount.Text = "0";
            }
        }
        /// <summary>
        /// 设置总金额
        /// </summary>
        /// <param name="va">要设置的总金额</param>
        void SetZongMoney(string va)
        {
            // Writes the same string into Column13 of every row, so each row shows the overall
            // total rather than its own amount. With no rows, the loop does nothing.
            for (int i = 0; i < dgvbuygoods.Rows.Count; i++)
            {
                dgvbuygoods.Rows[i].Cells["Column13"].Value = va.ToString();
            }
        }
        //买商品统计
        void GetBuyGoods()
        {
            // The condition BuyDetailMoney is not null keeps rows without an amount out of both
            // the grid and the sum behind buygoods.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds =dalgoods.GetListBuyGoodsByView(" CreateName='" + strEmpName + "' and BuyDate between #" + GetStart + "# and #" + GetEnd + "# and BuyDetailMoney is not null   order by BuyDate desc ");
            }
            else
            {
                ds = dalgoods.GetListBuyGoodsByView(" BuyDate between #" + GetStart + "# and #" + GetEnd + "# and BuyDetailMoney is not null   order by BuyDate desc ");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvbuygoods.AutoGenerateColumns = false;
                dgvbuygoods.DataSource = ds.Tables[0];
                // The sum is taken over the rows shown, so buygoods follows the employee filter.
                // For amounts of 30 and 20, buygoods holds the text of 50.
                if (ds.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString()!="")
                {
                    buygoods = ds.Tables[0].Compute("Sum(BuyDetailMoney)", "1=1").ToString();
                }else{
                    buygoods = "0";
                }
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                // This call must run after DataSource is set, so the rows whose Column13 receives
                // the total already exist.
                SetZongMoney(buygoods);
                dgvbuygoods.ClearSelection();
            }
            else
            {
                dgvbuygoods.DataSource = null;
                buygoods = "0";
                tsslcount.Text = "0";
            }
        }
        //退卡统计
        void  GetReturnCard()
        {
            // These conditions name the creator and time columns with the VipReturn prefix. The
            // FactReturn values of the listed rows are summed into returncard.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds =dalreturn.GetVipReturnList(" VipReturn.CreateName='"+strEmpName+"' and VipReturn.CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by VipReturn.CreateTime desc");
            }
            else
            {
                ds = dalreturn.GetVipReturnList("VipReturn.CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by VipReturn.CreateTime desc");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvreturn.AutoGenerateColumns = false;
                dgvreturn.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvreturn.ClearSelection();
                if (ds.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString() != "")
                {
                    returncard = ds.Tables[0].Compute("Sum(FactReturn)", "1=1").ToString();
                }
                else {
                    returncard = "0";
                }
            }
            else
            {
                dgvreturn.DataSource = null;
                // This empty branch and the ones below write " 0 " with spaces, while the earlier
                // loaders write "0".
                tsslcount.Text = " 0 ";
                returncard = "0";
            }
        }
        // 充值记录
        void GetVipRecharge()
        {
            // GetListForRechar takes the condition and the ordering as two separate arguments, so
            // the condition text has no order by. This loader lists every recharge record.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds =dalVip.GetListForRechar("VRCreateName='"+strEmpName+"' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ", " Order by VRCreateTime desc");
            }
            else
            {
                ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# ", " Order by VRCreateTime desc");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                // VRFactMoney is summed over all listed recharges, whatever the payment type. The
                // loaders below select the same records by a nonzero VRXinJinMoney,
                // VRYinLianMoney, VRQuanMoney or VRQiTaMoney instead.
                if (ds.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString() != "")
                {
                    rechargeMoney = ds.Tables[0].Compute("Sum(VRFactMoney)", "1=1").ToString();
                }
                else {
                    rechargeMoney = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                rechargeMoney = "0";
            }
        }
        /// <summary>
        /// 店内收支
        /// </summary>
        void Dianneishouzhi4shouru()
        {
            // Loads rows from shouzhibll whose Caozuotype is 收入 and sums Duoshaomoney into
            // dianneishouru. The range is written with >= and <=, which includes both bounds like
            // between, and the query has no ordering clause.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds = shouzhibll.GetList("YgName='"+strEmpName+"' and Caozuotype ='收入' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
            }
            else
            {
                ds = shouzhibll.GetList("Caozuotype ='收入' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");

            }
            // Income rows bind dgvDianshouzhi and expense rows bind dgvzhichu, so these two lists
            // do not overwrite each other.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvDianshouzhi.AutoGenerateColumns = false;
                dgvDianshouzhi.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvDianshouzhi.ClearSelection();
                if (ds.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString() != "")
                {
                    dianneishouru =ds.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString();
                }
                else {
                    dianneishouru = "0";
                }
            }
            else
            {
                dgvDianshouzhi.DataSource = null;
                tsslcount.Text = " 0 ";
                dianneishouru = "0";
            }
        }
        void Dianneishouzhi4zhichu()
        {
            // Counterpart for Caozuotype 支出, shown in dgvzhichu and summed into dianneizhichu from
            // the same Duoshaomoney column.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds = shouzhibll.GetList(" YgName='" + strEmpName + "' and Caozuotype ='支出' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
            }
            else
            {
                ds = shouzhibll.GetList("Caozuotype ='支出' and Caozuotime >=#" + GetStart + "# and Caozuotime<=#" + GetEnd + "#");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvzhichu.AutoGenerateColumns = false;
                dgvzhichu.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvzhichu.ClearSelection();
                if (ds.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString() != "")
                {
                    dianneizhichu = ds.Tables[0].Compute("Sum(Duoshaomoney)", "1=1").ToString();
                }
                else {
                    dianneizhichu = "0";
                }
            }
            else
            {
                dgvzhichu.DataSource = null;
                tsslcount.Text = " 0 ";
                dianneizhichu = "0";
            }
        }
        // 充值现金记录
        void GetVipRechargeXianJin()
        {
            // Works like GetVipRecharge but keeps only rows with a nonzero VRXinJinMoney, summed
            // into rechargeXianJin. The four payment-type loaders all bind dgvRecharge, so the
            // grid holds whichever ran last while each loader keeps its own total field.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds = dalVip.GetListForRechar("VRCreateName='"+strEmpName+"' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRXinJinMoney <> 0 and VRXinJinMoney is not null ", " Order by VRCreateTime desc");
            }
            else
            {
                ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRXinJinMoney <> 0 and VRXinJinMoney is not null ", " Order by VRCreateTime desc");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                if (ds.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString() != "")
                {
                    rechargeXianJin = ds.Tables[0].Compute("Sum(VRXinJinMoney)", "1=1").ToString();
                }
                else {
                    rechargeXianJin = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                rechargeXianJin = "0";
            }
        }
        // 充值银联记录
        void GetVipRechargeYinLian()
        {
            // Applies the same payment-type pattern to VRYinLianMoney and writes rechargeYinLian.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds =dalVip.GetListForRechar("VRCreateName='"+strEmpName+"' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRYinLianMoney <> 0 and VRYinLianMoney is not null ", " Order by VRCreateTime desc");
            }
            else
            {
                ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRYinLianMoney <> 0 and VRYinLianMoney is not null ", " Order by VRCreateTime desc");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                if (ds.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString() != "")
                {
                    rechargeYinLian = ds.Tables[0].Compute("Sum(VRYinLianMoney)", "1=1").ToString();
                }
                else {
                    rechargeYinLian = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                rechargeYinLian = "0";
            }
        }

        // 充值卡券记录
        void GetVipRechargeQuan()
        {
            // Applies the same payment-type pattern to VRQuanMoney and writes rechargeQuan.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds =dalVip.GetListForRechar("VRCreateName='"+strEmpName+"' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQuanMoney <> 0 and VRQuanMoney is not null ", " Order by VRCreateTime desc");
            }
            else
            {
                ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQuanMoney <> 0 and VRQuanMoney is not null ", " Order by VRCreateTime desc");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                if (ds.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString() != "")
                {
                    rechargeQuan = ds.Tables[0].Compute("Sum(VRQuanMoney)", "1=1").ToString();
                }
                else {
                    rechargeQuan = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                rechargeQuan = "0";
            }
        }
        // 充值其他记录
        void GetVipRechargeQiTa()
        {
            // Applies the same payment-type pattern to VRQiTaMoney and writes rechargeQiTa.
            DataSet ds=null;
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            if (strEmpName!= "全部")
            {
                ds = dalVip.GetListForRechar("VRCreateName='"+strEmpName+"' and VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQiTaMoney <> 0 and VRQiTaMoney is not null ", " Order by VRCreateTime desc");
            }
            else
            {
                ds = dalVip.GetListForRechar("VRCreateTime between #" + GetStart + "# and #" + GetEnd + "# and VRQiTaMoney <> 0 and VRQiTaMoney is not null ", " Order by VRCreateTime desc");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvRecharge.AutoGenerateColumns = false;
                dgvRecharge.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvRecharge.ClearSelection();
                if (ds.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString() != "")
                {
                    rechargeQiTa = ds.Tables[0].Compute("Sum(VRQiTaMoney)", "1=1").ToString();
                }else {
                    rechargeQiTa = "0";
                }
            }
            else
            {
                dgvRecharge.DataSource = null;
                tsslcount.Text = " 0 ";
                rechargeQiTa = "0";
            }
        }
        // 开卡记录
        void GetCreateCard()
        {
            // Lists card-opening records in dgvcreatecard and sums FactMoney into createcard.
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
            // When Comment.IsWangluoban is true, the queries also match Dianma to
            // Comment.DianDiama, which limits the list to that one code. Appending "" turns a null
            // code into an empty string before its apostrophes are doubled.
            if (!Comment.IsWangluoban)
            {
                if (strEmpName != "全部")
                {
                    ds = dalVip.GetList(" CreateName='"+strEmpName+"' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
                }
                else
                {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
                }


            }
            else
            {
                if (strEmpName != "全部")
                {
                    ds = dalVip.GetList("CreateName='" + strEmpName + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and Dianma ='" + (Comment.DianDiama + "").Replace("'", "''") + "' order by CreateTime desc");
                }
                else
                {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and Dianma ='" + (Comment.DianDiama + "").Replace("'", "''") + "' order by CreateTime desc");
                }
            }

            // The DataSet read here is always the one assigned in one of the four branches above.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString() != "")
                {
                    createcard = ds.Tables[0].Compute("Sum(FactMoney)", "1=1").ToString();
                }
                else {
                    createcard = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                createcard = "0";
            }
        }
        // 开卡现金记录
        void GetCreateCardXianJin()
        {
            // Uses the same branching as GetCreateCard, adds a nonzero XianJinMoney condition, and
            // sums that column into createcardXianJin. It shares dgvcreatecard with GetCreateCard.
            DataTable dt = new DataTable();
            DataSet ds = null;
            if (!Comment.IsWangluoban)
            {
                string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
                if (strEmpName!= "全部")
                {
                    ds = dalVip.GetList("CreateName='" + strEmpName + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null order by CreateTime desc");
                }
                else
                {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null order by CreateTime desc");
                }
            }
            else
            {
                string strEmpName = cmbEmpcode.Text.Trim().Replace("'", "''");
                if (strEmpName != "全部")
                {
                    ds = dalVip.GetList("CreateName='" + strEmpName + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null and Dianma ='" + (Comment.DianDiama + "").Replace("'", "''") + "' order by CreateTime desc");
                }
                else
                {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and XianJinMoney <> 0 and XianJinMoney is not null and Dianma ='" + (Comment.DianDiama + "").Replace("'", "''") + "' order by CreateTime desc");
                }
            }
            // The two card-opening loaders write separate total fields, so loading one leaves the
            // other figure as it was.
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvcreatecard.AutoGenerateColumns = false;
                dgvcreatecard.DataSource = ds.Tables[0];
                tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                dgvcreatecard.ClearSelection();
                if (ds.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString() != "")
                {
                    createcardXianJin = ds.Tables[0].Compute("Sum(XianJinMoney)", "1=1").ToString();
                }
                else {
                    createcardXianJin = "0";
                }
            }
            else
            {
                dgvcreatecard.DataSource = null;
                tsslcount.Text = " 0 ";
                createcardXianJin = "0";
            }
        }
    }
}
