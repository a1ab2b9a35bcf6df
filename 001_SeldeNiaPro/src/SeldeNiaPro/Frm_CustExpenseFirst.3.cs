/*
 * Recalculates one sale detail line in place: it sets SaleMoney, then computes one of three
 * deductions chosen by number (1 fills SfDeduct, 2 fills ZlDeduct, 3 fills XzDeduct). Each branch
 * uses the line's designated settings when its IsZhiDing flag is 1, otherwise the regular
 * settings, as either a per-unit amount or a percentage. A discount-rate factor may then apply,
 * and the result is clamped at zero or raised by the line's own percentage. Any other number value
 * only updates SaleMoney.
 */
using System;
using System.Windows.Forms;
using BLL;
using MRMFMDL;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpenseFirst : Form
    {
        #region 编辑项目

        private void DanGe_Cheng(SaleDetail saleD, int number)
        {
            saleD.SaleMoney = saleD.SaleAmount * saleD.SalePrice;
            // Margin over cost, e.g. ShouldMoney 500, Costing 30, SaleAmount 10 gives 500 - 300 =
            // 200; any of these being null makes .Value throw InvalidOperationException.
            decimal fwsr = saleD.ShouldMoney.Value - saleD.Costing.Value * saleD.SaleAmount.Value;
            // A missing rebate counts as 100, meaning no discount; a rebate of 80 later becomes a
            // factor of 0.8.
            decimal zhz = saleD.ItemsRebate == null ? 100 : Convert.ToDecimal(saleD.ItemsRebate);
            if (number == 1)
            {
                if (saleD.IsZhiDingSf == 1)
                {
                    // Selector 0 multiplies the per-unit amount by quantity; any other value takes
                    // that percentage of the margin fwsr.
                    if (saleD.SfZSelected == 0)//金额抵扣
                    {
                        saleD.SfDeduct = saleD.SfZDeduct * saleD.SaleAmount;
                    }
                    else//按百分比抵扣
                    {
                        saleD.SfDeduct = (saleD.SfZDeduct / 100) * fwsr;
                    }
                }
                else
                {
                    if (saleD.SfSelected == 0)//金额抵扣
                    {
                        decimal? money = saleD.SfDeduct2 * saleD.SaleAmount;
                        // The discount factor only applies when the amount is non-null, the rate
                        // is not 100 and FwZhz is set, e.g. money 50 with zhz 80 gives 40, rounded
                        // to decimal_Point_Astrict places; otherwise the raw amount is kept.
                        if (money != null && zhz != 100) {
                            if (saleD.FwZhz)
                            {
                                saleD.SfDeduct = Math.Round(decimal.Multiply(decimal.Parse(money.ToString()), decimal.Parse((zhz / 100).ToString())), decimal_Point_Astrict);
                            }
                            else
                            {
                                saleD.SfDeduct = money;
                            }
                        }
                        else{
                            saleD.SfDeduct = money;
                        }
                        
                    }
                    else//按百分比抵扣
                    {
                        // With FwZhz the percentage is taken of the margin, otherwise of
                        // SaleMoney, e.g. SfDeduct2 10 on a margin of 200 gives 20.
                        if (saleD.FwZhz)
                        {
                            saleD.SfDeduct = (saleD.SfDeduct2 / 100) * fwsr;
                        }
                        else
                        {
                            saleD.SfDeduct = (saleD.SfDeduct2 / 100) * saleD.SaleMoney;
                        }

                    }
                }

                // A null deduction fails this comparison and goes to the else branch, where lifted
                // arithmetic keeps it null. A zero or negative value becomes 0.
                if (saleD.SfDeduct <= 0)
                {
                    saleD.SfDeduct = 0;
                }
                else
                {
                    // A positive deduction is increased by zdsf percent of itself, e.g. 20 with
                    // zdsf 5 gives 21.
                    saleD.SfDeduct = saleD.SfDeduct + (decimal?)saleD.zdsf / 100 * saleD.SfDeduct;
                }
            }
            else if (number == 2)
            {
                // Follows the same steps as branch 1, but writes ZlDeduct and uses SpZhz as the
                // switch for the discount factor and the margin basis.
                if (saleD.IsZhiDingZl == 1)
                {
                    if (saleD.XzZSelected == 0)//金额抵扣
                    {
                        saleD.ZlDeduct = saleD.XzZDeduct * saleD.SaleAmount;
                    }
                    else//按百分比抵扣
                    {
                        saleD.ZlDeduct = (saleD.XzZDeduct / 100) * fwsr;
                    }
                }
                else
                {
                    if (saleD.XzSelected == 0)//金额抵扣
                    {
                        decimal? money = saleD.ZlDeduct2 * saleD.SaleAmount;
                        if (money != null && zhz != 100)
                        {
                            if (saleD.SpZhz)
                            {
                                // Same rounding as branch 1, e.g. money 50 at zhz 90 gives 45.
                                saleD.ZlDeduct = Math.Round(decimal.Multiply(decimal.Parse(money.ToString()), decimal.Parse((zhz / 100).ToString())), decimal_Point_Astrict);
                            }
                            else
                            {
                                saleD.ZlDeduct = money;
                            }
                        }
                        else
                        {
                            saleD.ZlDeduct = money;
                        }
                      
                    }
                    else//按百分比抵扣
                    {
                        if (saleD.SpZhz)
                        {
                            saleD.ZlDeduct = (saleD.ZlDeduct2 / 100) * fwsr;
                        }
                        else
                        {
                            saleD.ZlDeduct = (saleD.ZlDeduct2 / 100) * saleD.SaleMoney;
                        }
                    }
                }

                // Zero or negative values are clamped to 0, and positive ones are raised by zdzl
                // percent, as in branch 1.
                if (saleD.ZlDeduct <= 0)
                {
                    saleD.ZlDeduct = 0;
                }
                else
                {
                    saleD.ZlDeduct = saleD.ZlDeduct + (decimal?)saleD.zdzl / 100 * saleD.ZlDeduct;
                }
            }
            else if (number == 3)
            {
                // Follows the same steps again, writing XzDeduct and using ZgZhz as the switch.
                if (saleD.IsZhiDingXz == 1)
                {
                    if (saleD.ZlZSelected == 0)//金额抵扣
                    {
                        saleD.XzDeduct = saleD.ZlZDeduct * saleD.SaleAmount;
                    }
                    else//按百分比抵扣
                    {
                        saleD.XzDeduct = (saleD.ZlZDeduct / 100) * fwsr;
                    }
                }
                else
                {
                    if (saleD.ZlSelected == 0)//金额抵扣
                    {
                        decimal? money = saleD.XzDeduct2 * saleD.SaleAmount;
                        if (money != null && zhz != 100)
                        {
                            if (saleD.ZgZhz)
                            {
                                // The discount factor applies only when ZgZhz is set and the rate
                                // is not 100.
                                saleD.XzDeduct = Math.Round(decimal.Multiply(decimal.Parse(money.ToString()), decimal.Parse((zhz / 100).ToString())), decimal_Point_Astrict);
                            }
                            else
                            {
                                saleD.XzDeduct = money;
                            }
                        }
                        else
                        {
                            saleD.XzDeduct = money;
                        }
                    }
                    else//按百分比抵扣
                    {
                        if (saleD.ZgZhz)
                        {
                            saleD.XzDeduct = (saleD.XzDeduct2 / 100) * fwsr;
                        }
                        else
                        {
                            saleD.XzDeduct = (saleD.XzDeduct2 / 100) * saleD.SaleMoney;
                        }
                    }
                }

                // As in the other branches, a null XzDeduct stays null here, because null fails
                // the comparison and lifted arithmetic keeps it null.
                if (saleD.XzDeduct <= 0)
                {
                    saleD.XzDeduct = 0;
                }
                else
                {
                    // A positive value gets zdxz percent added, e.g. 40 with zdxz 10 gives 44.
                    saleD.XzDeduct = saleD.XzDeduct + (decimal?)saleD.zdxz / 100 * saleD.XzDeduct;
                }
            }
        }
        #endregion
    }
}
