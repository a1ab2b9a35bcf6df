/*
 * Works out one staff commission for a sale line and writes it back into that same SaleDetail,
 * with number choosing which of three commission fields to fill. Each branch uses either a
 * designated rate or a default rate. Each rate is either a fixed amount per unit or a percentage
 * of the margin or of the sale amount. The result is floored at zero, then raised by an extra
 * percentage stored on the line.
 */
using MRMFMDL;
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpense : Form
    {
        /// <summary>
        /// Number 1 fills SfDeduct, 2 fills ZlDeduct and 3 fills XzDeduct; any other value only
        /// recomputes SaleMoney. The three branches share one shape, each reading its own selector,
        /// rate and flag fields as named below.
        /// </summary>
        private void DanGe_Cheng(SaleDetail saleD, int number)
        {
            // SaleMoney is set first because the percentage-of-sale branches below read it.
            saleD.SaleMoney = saleD.SaleAmount * saleD.SalePrice;
            // ShouldMoney and the cost product must be non-null here, since .Value throws
            // otherwise.
            decimal item_sale = saleD.ShouldMoney.Value;
            // itemcost is the margin, the amount due minus unit cost times quantity; e.g. 100 due,
            // cost 30 and quantity 2 give 40.
            decimal itemcost = item_sale - (saleD.Costing * saleD.SaleAmount).Value;

            // A null ItemsRebate means no discount, so the check below replaces it with 100
            // (percent).
            decimal ItemRebate = Convert.ToDecimal(saleD.ItemsRebate);  //获取打折折扣
            if (saleD.ItemsRebate == null) ItemRebate = 100;
            else ItemRebate = Convert.ToDecimal(saleD.ItemsRebate);

            if (number == 1)
            {
                //项目可以设置指定提成,按指定金额提成(项目默认的理发提成金额*点单数量)
                if (saleD.IsZhiDingSf == 1)
                {
                    // A nonzero SfZSelected makes SfZDeduct a percentage of itemcost; zero makes
                    // it a fixed amount per unit.
                    if (saleD.SfZSelected != 0)
                        saleD.SfDeduct = saleD.SfZDeduct / 100 * itemcost;
                    else
                    {
                        saleD.SfDeduct = saleD.SfZDeduct * saleD.SaleAmount;
                    }
                }
                else
                {
                    //没有选择提成类型
                    if (saleD.SfSelected == 0)
                    {
                        // Default rate per unit; e.g. rate 5 and quantity 2 give 10. With
                        // ItemsRebate 80 and FwZhz true this becomes 10 × 0.8 = 8, rounded to
                        // decimal_Point_Astrict places.
                        decimal? hk = saleD.SfDeduct2 * saleD.SaleAmount;
                        // A null hk skips the discount and is stored as null.
                        if (hk != null && ItemRebate != 100)
                        {
                            //根据打折优惠的选择来进行计算
                            if (saleD.FwZhz == true)
                                saleD.SfDeduct = Math.Round(decimal.Multiply(decimal.Parse(hk.ToString()), decimal.Parse((ItemRebate / 100).ToString())), decimal_Point_Astrict);
                            else
                                saleD.SfDeduct = hk;
                        }
                        else
                            saleD.SfDeduct = hk;
                    }
                    else
                    {
                        // FwZhz chooses the base for the percentage rate: itemcost when true,
                        // SaleMoney when false.
                        if (saleD.FwZhz == true)
                        {
                            saleD.SfDeduct = saleD.SfDeduct2 / 100 * itemcost;
                        }
                        else
                        {
                            saleD.SfDeduct = (saleD.SfDeduct2 / 100) * saleD.SaleMoney;
                        }
                    }

                }
                // Negative results are clamped to zero; a null value fails this test and stays
                // null in the else branch.
                if (saleD.SfDeduct <= 0)
                {
                    saleD.SfDeduct = 0;
                }
                else
                {
                    // Adds zdsf percent of the commission on top, e.g. 8 with zdsf 10 gives 8.8.
                    saleD.SfDeduct = saleD.SfDeduct + (((decimal?)saleD.zdsf / 100) * saleD.SfDeduct);
                }

            }else if(number == 2)
            {
                //项目可以设置指定提成,按指定金额提成(项目默认的烫染提成金额*点单数量)
                if (saleD.IsZhiDingZl == 1)
                {
                    // Here XzZSelected decides whether XzZDeduct is a percentage of itemcost or a
                    // fixed per-unit amount for ZlDeduct.
                    if (saleD.XzZSelected != 0)
                        saleD.ZlDeduct = saleD.XzZDeduct / 100 * itemcost;
                    else
                    {
                        saleD.ZlDeduct = saleD.XzZDeduct * saleD.SaleAmount;
                    }
                }
                else
                {
                    //没有选择提成类型
                    if (saleD.XzSelected == 0)
                    {
                        // Default per-unit rate ZlDeduct2, scaled by the discount only when SpZhz
                        // is true and ItemsRebate is not 100.
                        decimal? hk = saleD.ZlDeduct2 * saleD.SaleAmount;
                        if (hk != null && ItemRebate != 100)
                        {
                            //根据打折优惠的选择来进行计算
                            if (saleD.SpZhz == true)
                                saleD.ZlDeduct = Math.Round(decimal.Multiply(decimal.Parse(hk.ToString()), decimal.Parse((ItemRebate / 100).ToString())), decimal_Point_Astrict);
                            else
                                saleD.ZlDeduct = hk;
                        }
                        else
                            saleD.ZlDeduct = hk;
                    }
                    else
                    {
                        if (saleD.SpZhz == true)
                        {
                            saleD.ZlDeduct = saleD.ZlDeduct2 / 100 * itemcost;
                        }
                        else
                        {
                            saleD.ZlDeduct = (saleD.ZlDeduct2 / 100) * saleD.SaleMoney;
                        }
                    }
                }
                // Clamped to zero, or raised by zdzl percent.
                if (saleD.ZlDeduct <= 0)
                {
                    saleD.ZlDeduct = 0;
                }
                else
                {
                    saleD.ZlDeduct = saleD.ZlDeduct + (((decimal?)saleD.zdzl / 100) * saleD.ZlDeduct);
                }

            }
            else if(number == 3)
            {
                //项目可以设置指定提成,按指定金额提成(项目默认的洗剪提成金额*点单数量)
                if (saleD.IsZhiDingXz == 1)
                {
                    // ZlZSelected decides whether ZlZDeduct is a percentage of itemcost or a fixed
                    // per-unit amount for XzDeduct.
                    if (saleD.ZlZSelected != 0)
                        saleD.XzDeduct = saleD.ZlZDeduct / 100 * itemcost;
                    else
                    {
                        saleD.XzDeduct = saleD.ZlZDeduct * saleD.SaleAmount;
                    }
                }
                else
                {
                    //没有选择提成类型
                    if (saleD.ZlSelected == 0)
                    {
                        // Default per-unit rate XzDeduct2, discounted only when ZgZhz is true and
                        // ItemsRebate is not 100.
                        decimal? hk = saleD.XzDeduct2 * saleD.SaleAmount;
                        if (hk != null && ItemRebate != 100)
                        {
                            //根据打折优惠的选择来进行计算
                            if (saleD.ZgZhz == true)
                                saleD.XzDeduct = Math.Round(decimal.Multiply(decimal.Parse(hk.ToString()), decimal.Parse((ItemRebate / 100).ToString())), decimal_Point_Astrict);
                            else
                                saleD.XzDeduct = hk;
                        }
                        else
                            saleD.XzDeduct = hk;
                    }
                    else
                    {
                        if (saleD.ZgZhz == true)
                        {
                            saleD.XzDeduct = saleD.XzDeduct2 / 100 * itemcost;
                        }
                        else
                        {
                            saleD.XzDeduct = (saleD.XzDeduct2 / 100) * saleD.SaleMoney;
                        }
                    }
                }
                // Clamped to zero, or raised by zdxz percent.
                if (saleD.XzDeduct <= 0)
                {
                    saleD.XzDeduct = 0;
                }
                else
                {
                    saleD.XzDeduct = saleD.XzDeduct + (((decimal?)saleD.zdxz / 100) * saleD.XzDeduct);
                }
            }

        }
    }
}
