/*
 * Works out the commission amounts for each sale line and keeps the sale grid's amounts,
 * discount-adjusted totals and item count in step. ChengOne_TC_SaleDetail fills the three
 * deduction fields of a SaleDetail object from its own rates, optionally saving it. Upticheng
 * instead works on one grid row: it fills blank cells with defaults, looks up goods or serve rates
 * by item code, scales them by the configured commission mode, writes per-row figures and then
 * calls GetTotalMoney. Upticheng zeroes the shared fields total and should before GetTotalMoney
 * adds to them, and the card type "套餐卡" changes both the quantity check and the paid amount shown.
 */
using System;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpenseFirst
    {
        #region 提成计算

        /// <summary>
        /// Sets SaleMoney to quantity times price, then fills SfDeduct, ZlDeduct and XzDeduct in
        /// three blocks built the same way. In each block a flag picks either a "designated" rate
        /// or the item's own rate, and a selector picks a fixed amount per unit or a percentage.
        /// zhekou is a discount in percent, where 100 means no discount. The object is saved
        /// through dalsdetail only when istrue is set.
        /// </summary>
        private void ChengOne_TC_SaleDetail(MRMFMDL.SaleDetail saleD, bool istrue = false, decimal zhekou = 100)
        {
            MRMFMDL.SaleDetail jg = saleD;
            // Lifted nullable multiplication, so SaleMoney becomes null if either SaleAmount or
            // SalePrice is null.
            decimal? ff = saleD.SaleAmount * saleD.SalePrice;
            jg.SaleMoney = ff;

            // The percentage base is what the customer owes minus total cost; for example
            // ShouldMoney 200, Costing 30 and SaleAmount 2 give 200 - 60 = 140. Calling .Value
            // throws InvalidOperationException if ShouldMoney or the cost product is null, so
            // those fields must be set before this method runs.
            decimal shouldMoney = saleD.ShouldMoney.Value - (saleD.Costing * saleD.SaleAmount).Value;

            //处理技师提成:
            if (saleD.IsZhiDingSf == 1)
            {
                // Designated rate: selector 0 means SfZDeduct is a fixed amount per unit (5 × 3
                // units = 15). Any other value means it is a percent of the margin base (10% of
                // 140 = 14).
                if (saleD.SfZSelected == 0)
                {
                    saleD.SfDeduct = saleD.SfZDeduct * saleD.SaleAmount;
                }
                else
                {
                    saleD.SfDeduct = ((saleD.SfZDeduct / 100) * shouldMoney);
                }
            }
            else
            {
                // Own rate with selector 0: SfDeduct2 is a fixed amount per unit. The discount is
                // applied only when zhekou differs from 100, the product is non-null and FwZhz is
                // set.
                if (saleD.SfSelected == 0)
                {
                                      
                    if (saleD.SfDeduct2 * saleD.SaleAmount != null && zhekou != 100)
                    {
                        if (saleD.FwZhz)
                        {
                            // Worked example: SfDeduct2 5 × SaleAmount 2 = 10, and zhekou 80 gives
                            // 10 × 0.8 = 8, rounded to decimal_Point_Astrict places. The product
                            // goes through ToString and decimal.Parse before the multiply.
                            saleD.SfDeduct = decimal.Round(decimal.Multiply(decimal.Parse((saleD.SfDeduct2 * saleD.SaleAmount).ToString()), decimal.Parse((zhekou / 100).ToString())), decimal_Point_Astrict);
                        }
                        else
                        {
                            saleD.SfDeduct = saleD.SfDeduct2 * saleD.SaleAmount;
                        }
                    }
                    else
                    {
                        saleD.SfDeduct = saleD.SfDeduct2 * saleD.SaleAmount;
                    }
                    
                }
                else
                {
                    // Own rate as a percentage: FwZhz picks the margin base shouldMoney, otherwise
                    // the gross SaleMoney (for example 10% of 300 = 30).
                    if (saleD.FwZhz)
                    {
                        saleD.SfDeduct = ((saleD.SfDeduct2 / 100) * shouldMoney);
                    }
                    else
                    {
                        saleD.SfDeduct = ((saleD.SfDeduct2 / 100) * saleD.SaleMoney);                        
                    }                    
                }
            }

            // Negative or zero results become 0. A null SfDeduct compares false with <= 0, so it
            // goes to the else branch, where the null result stays null.
            if (saleD.SfDeduct <= 0)
            {
                saleD.SfDeduct = 0;
            }
            else
            {
                // Adds zdsf percent on top of a positive amount: 8 with zdsf 10 becomes 8 + 0.8 =
                // 8.8. If zdsf is null the whole sum becomes null.
                saleD.SfDeduct = saleD.SfDeduct + (((decimal?)saleD.zdsf) / 100) * saleD.SfDeduct;
            }

            //处理助理提成:
            if (saleD.IsZhiDingZl == 1)
            {
                // Assistant block: IsZhiDingZl switches to the designated rate, chosen by
                // XzZSelected and read from XzZDeduct. Otherwise XzSelected and ZlDeduct2 are
                // used, with SpZhz deciding both the discount and the percentage base.
                if (saleD.XzZSelected == 0)
                {
                    saleD.ZlDeduct = saleD.XzZDeduct * saleD.SaleAmount;
                }
                else
                {
                    saleD.ZlDeduct = ((saleD.XzZDeduct / 100) * shouldMoney);
                }

            }
            else
            {
                if (saleD.XzSelected == 0)
                {
                    // Same discount rule as the first block: it applies only for a non-null
                    // product, zhekou not 100 and SpZhz set.
                    if (saleD.ZlDeduct2 * saleD.SaleAmount != null && zhekou != 100)
                    {
                        if (saleD.SpZhz)
                        {
                            saleD.ZlDeduct = decimal.Round(decimal.Multiply(decimal.Parse((saleD.ZlDeduct2 * saleD.SaleAmount).ToString()), decimal.Parse((zhekou / 100).ToString())), decimal_Point_Astrict);
                        }
                        else
                        {
                            saleD.ZlDeduct = saleD.ZlDeduct2 * saleD.SaleAmount;
                        }
                    }
                    else
                    {
                        saleD.ZlDeduct = saleD.ZlDeduct2 * saleD.SaleAmount;
                    }

                }
                else
                {
                    if (saleD.SpZhz)
                    {
                        saleD.ZlDeduct = ((saleD.ZlDeduct2 / 100) * shouldMoney);
                    }
                    else
                    {
                        saleD.ZlDeduct = ((saleD.ZlDeduct2 / 100) * saleD.SaleMoney);
                    }
                }
            }

            // Same clamp and zdzl uplift as the first block, so a null ZlDeduct stays null.
            if (saleD.ZlDeduct <= 0)
            {
                saleD.ZlDeduct = 0;
            }
            else
            {
                saleD.ZlDeduct = saleD.ZlDeduct + (((decimal?)saleD.zdzl) / 100) * saleD.ZlDeduct;
            }

            //处理相对业绩:
            if (saleD.IsZhiDingXz == 1)
            {
                // Third block: IsZhiDingXz switches to the designated rate, chosen by ZlZSelected
                // and read from ZlZDeduct. Otherwise ZlSelected and XzDeduct2 are used, with ZgZhz
                // controlling the discount and the percentage base.
                if (saleD.ZlZSelected == 0)
                {
                    saleD.XzDeduct = saleD.ZlZDeduct * saleD.SaleAmount;
                }
                else
                {
                    saleD.XzDeduct = ((saleD.ZlZDeduct / 100) * shouldMoney);
                }

            }
            else
            {
                if (saleD.ZlSelected == 0)
                {
                    if (saleD.XzDeduct2 * saleD.SaleAmount != null && zhekou != 100)
                    {
                        if (saleD.ZgZhz)
                        {
                            saleD.XzDeduct = decimal.Round(decimal.Multiply(decimal.Parse((saleD.XzDeduct2 * saleD.SaleAmount).ToString()), decimal.Parse((zhekou / 100).ToString())), decimal_Point_Astrict);
                        }
                        else
                        {
                            saleD.XzDeduct = saleD.XzDeduct2 * saleD.SaleAmount;
                        }
                    }
                    else
                    {
                        saleD.XzDeduct = saleD.XzDeduct2 * saleD.SaleAmount;
                    }

                }
                else
                {
                    if (saleD.ZgZhz)
                    {
                        saleD.XzDeduct = ((saleD.XzDeduct2 / 100) * shouldMoney);
                    }
                    else
                    {
                        saleD.XzDeduct = ((saleD.XzDeduct2 / 100) * saleD.SaleMoney);
                    }
                }
            }

            // Clamps XzDeduct at 0 or adds zdxz percent, following the same null rule as the other
            // two blocks.
            if (saleD.XzDeduct <= 0)
            {
                saleD.XzDeduct = 0;
            }
            else
            {
                saleD.XzDeduct = saleD.XzDeduct + (((decimal?)saleD.zdxz) / 100) * saleD.XzDeduct;
            }
            // Without istrue the changes stay only on the object passed in. Nothing is written to
            // storage.
            if (istrue)
            {
                dalsdetail.Update(saleD);
            }
        }


        #endregion

        /// <summary>
        /// Recomputes one grid row after a cell edit, then refreshes the totals. Column 2 is the
        /// quantity, column 4 is column 2 × column 3, column 6 is column 4 scaled by column 5
        /// percent, and columns 15–17 hold the three commission figures.
        /// </summary>
        private void Upticheng(int RowIndex, int ColumnIndex)
        {
            if (RowIndex < 0)
                return;
            // Commits the cell still being edited, so the values read below include the user's
            // latest input.
            dgvSaleInfo.EndEdit();
            // GetTotalMoney adds to total and should without clearing them, so they must be zeroed
            // here before it runs.
            total = 0;
            should = 0;
            nums = 0;
            // Blank cells in columns 2–5 default to 1 and columns 15–17 default to 0, so the
            // decimal.Parse calls below have something to read.
            if (dgvSaleInfo[2, RowIndex].Value == null || dgvSaleInfo[2, RowIndex].Value.ToString() == string.Empty)
            {
                dgvSaleInfo[2, RowIndex].Value = 1;
            }
            if (dgvSaleInfo[3, RowIndex].Value == null || dgvSaleInfo[3, RowIndex].Value.ToString() == string.Empty)
            {
                dgvSaleInfo[3, RowIndex].Value = 1;
            }
            if (dgvSaleInfo[4, RowIndex].Value == null || dgvSaleInfo[4, RowIndex].Value.ToString() == string.Empty)
            {
                dgvSaleInfo[4, RowIndex].Value = 1;
            }
            if (dgvSaleInfo[5, RowIndex].Value == null || dgvSaleInfo[5, RowIndex].Value.ToString() == string.Empty)
            {
                dgvSaleInfo[5, RowIndex].Value = 1;
            }
            // Column 5 is capped at 100. Convert.ToInt32 throws if the cell holds a non-integer
            // string such as "85.5".
            if (Convert.ToInt32(dgvSaleInfo[5, RowIndex].Value.ToString()) > 100)
            {
                dgvSaleInfo[5, RowIndex].Value = 100;
            }
            //处理提成
            if (dgvSaleInfo[15, RowIndex].Value == null || dgvSaleInfo[15, RowIndex].Value.ToString() == string.Empty)
            {
                dgvSaleInfo[15, RowIndex].Value = 0;
            }
            if (dgvSaleInfo[16, RowIndex].Value == null || dgvSaleInfo[16, RowIndex].Value.ToString() == string.Empty)
            {
                dgvSaleInfo[16, RowIndex].Value = 0;
            }
            if (dgvSaleInfo[17, RowIndex].Value == null || dgvSaleInfo[17, RowIndex].Value.ToString() == string.Empty)
            {
                dgvSaleInfo[17, RowIndex].Value = 0;
            }
            string itemsName = dgvSaleInfo["ItemsName", RowIndex].Value.ToString();
            // Single quotes are doubled because the code is spliced into a quoted SQL filter
            // string.
            string itemsCode = dgvSaleInfo["ItemsCode", RowIndex].Value.ToString().Replace("'", "''");
            string sf = "";
            string zl = "";
            string xz = "";

            //商品销售
            if (dgvSaleInfo["ItemsNote", RowIndex].Value.ToString() == "商品销售")
            {
                // Takes the three commission rates from the first matching row. If the lookup
                // returns no rows, Rows[0] throws.
                System.Data.DataSet ds = dalgoods.GetList("a.GoodsCode='" + itemsCode + "'");
                sf = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
            }
            //服务开单
            if (dgvSaleInfo["ItemsNote", RowIndex].Value.ToString() == "服务开单")
            {
                System.Data.DataSet ds = dalserve.GetList("ServeCode='" + itemsCode + "'");
                sf = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
            }
            #region 技师 助理 提成起作用
            // In any nonzero mode, the stored rates are treated as percent of column 5. For
            // example, a rate of 10 with column 5 at 80 gives 8.
            if (Comment.TiCheng != 0)//不为按设定金额提成
            {
                decimal To = decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[5].Value.ToString());
                sf = ((decimal.Parse(sf) / 100) * To).ToString();
                zl = ((decimal.Parse(zl) / 100) * To).ToString();
                xz = ((decimal.Parse(xz) / 100) * To).ToString();
                // Mode 2 overwrites the item rates with the global Shifuticheng, Zhuliticheng and
                // xztc, taken as a percent of column 3.
                if (Comment.TiCheng == 2)
                {
                    sf = ((decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString()) / 100) * Comment.Shifuticheng).ToString();
                    zl = ((decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString()) / 100) * Comment.Zhuliticheng).ToString();
                    xz = ((decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString()) / 100) * Comment.xztc).ToString();
                }
            }
            //判断GetCardType是否为套餐卡
            if (GetCardType.Trim() == "套餐卡")
            {
                // For 套餐卡 the quantity must parse as an unsigned integer greater than zero. Both
                // "0" and "-1" are rejected.
                uint cout = 0;
                bool isr = uint.TryParse(dgvSaleInfo["SaleAmount", RowIndex].Value.ToString(), out cout);
                if (!isr || cout == 0)
                {
                    dqlib.ShowExclamation("请输入合法数字！");
                    // Puts back the remaining-times value shown in lblItemSyTimes and reopens the
                    // cell for editing. The early return skips every recalculation and total.
                    dgvSaleInfo.Rows[RowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                    dgvSaleInfo.Rows[RowIndex].Cells["SaleAmount"].Selected = true;
                    dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[RowIndex].Cells["SaleAmount"];
                    dgvSaleInfo.BeginEdit(true);
                    return;
                }
                // Here any ItemsNote other than "服务开单" reads from goods. The rates are loaded
                // again before the same scaling, so the percentage is applied once to fresh values
                // and is not compounded.
                string Inputno = dgvSaleInfo["ItemsNote", RowIndex].Value.ToString();
                if (Inputno == "服务开单")
                {
                    System.Data.DataSet ds = dalserve.GetList("ServeCode='" + itemsCode + "'");
                    sf = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }
                else
                {
                    System.Data.DataSet ds = dalgoods.GetList("a.GoodsCode='" + itemsCode + "'");
                    sf = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }
                if (Comment.TiCheng != 0)//不为按设定金额提成
                {
                    decimal To = decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[5].Value.ToString());
                    sf = ((decimal.Parse(sf) / 100) * To).ToString();
                    zl = ((decimal.Parse(zl) / 100) * To).ToString();
                    xz = ((decimal.Parse(xz) / 100) * To).ToString();
                    if (Comment.TiCheng == 2)
                    {
                        sf = ((decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString()) / 100) * Comment.Shifuticheng).ToString();
                        zl = ((decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString()) / 100) * Comment.Zhuliticheng).ToString();
                        xz = ((decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString()) / 100) * Comment.xztc).ToString();
                    }
                }
            }
            #endregion
            // Commissions are only rewritten when the quantity column was edited: per-unit value ×
            // quantity, for example 8 × 3 = 24.
            if (ColumnIndex == 2)
            {
                dgvSaleInfo[15, RowIndex].Value = decimal.Multiply(decimal.Parse(sf), decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()));
                dgvSaleInfo[16, RowIndex].Value = decimal.Multiply(decimal.Parse(zl), decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()));
                dgvSaleInfo[17, RowIndex].Value = decimal.Multiply(decimal.Parse(xz), decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()));
            }
            // The line amount is always refreshed: quantity 3 × column 3 value 50 = 150.
            dgvSaleInfo[4, RowIndex].Value = decimal.Multiply(decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()), decimal.Parse(dgvSaleInfo[3, RowIndex].Value.ToString()));
            if (ColumnIndex == 2)
            {
                // Column 6 is rounded to decimal_Point_Astrict places, for example 150 × 80 / 100
                // = 120. It is only recomputed on quantity edits.
                dgvSaleInfo[6, RowIndex].Value = decimal.Round((decimal.Multiply(decimal.Parse(dgvSaleInfo[4, RowIndex].Value.ToString()), (decimal.Parse(dgvSaleInfo[5, RowIndex].Value.ToString()) / 100))), decimal_Point_Astrict);
            }
            // Must run last, after the cells above hold their final values, because it sums
            // columns 2, 4 and 6 over every row.
            GetTotalMoney();
        }

        /// <summary>
        /// 提成指定是提成比为0
        /// </summary>
        private void ZhiDing4TiCheng(int rowIndex, decimal tichengBili, MRMFMDL.SaleDetail modal, int sf)
        {
            // Repeats Upticheng's rate lookup, mode scaling and 套餐卡 quantity check for one row,
            // keeping the results in the locals sfValue, zl and xz. It does not touch the row's
            // amount or commission cells.
            if (rowIndex < 0)
                return;
            // The item code is escaped the same way as in Upticheng before it is placed in the SQL
            // filter.
            string itemsName = dgvSaleInfo["ItemsName", rowIndex].Value.ToString();
            string itemsCode = dgvSaleInfo["ItemsCode", rowIndex].Value.ToString().Replace("'", "''");
            string sfValue = "";
            string zl = "";
            string xz = "";
            //商品销售
            if (dgvSaleInfo["ItemsNote", rowIndex].Value.ToString() == "商品销售")
            {
                System.Data.DataSet ds = dalgoods.GetList("a.GoodsCode='" + itemsCode + "'");
                sfValue = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
            }
            //服务开单
            if (dgvSaleInfo["ItemsNote", rowIndex].Value.ToString() == "服务开单")
            {
                System.Data.DataSet ds = dalserve.GetList("ServeCode='" + itemsCode + "'");
                sfValue = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
            }
            #region 技师 助理 提成起作用
            // Scaling rules match Upticheng: nonzero mode uses percent of column 5, and mode 2
            // uses the global rates against column 3.
            if (Comment.TiCheng != 0)//不为按设定金额提成
            {
                decimal To = decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[5].Value.ToString());
                sfValue = ((decimal.Parse(sfValue) / 100) * To).ToString();
                zl = ((decimal.Parse(zl) / 100) * To).ToString();
                xz = ((decimal.Parse(xz) / 100) * To).ToString();
                if (Comment.TiCheng == 2)
                {
                    sfValue = ((decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString()) / 100) * Comment.Shifuticheng).ToString();
                    zl = ((decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString()) / 100) * Comment.Zhuliticheng).ToString();
                    xz = ((decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString()) / 100) * Comment.xztc).ToString();
                }
            }
            //判断GetCardType是否为套餐卡
            if (GetCardType.Trim() == "套餐卡")
            {
                uint cout = 0;
                bool isr = uint.TryParse(dgvSaleInfo["SaleAmount", rowIndex].Value.ToString(), out cout);
                // An invalid or zero quantity on a 套餐卡 sale restores lblItemSyTimes into the cell
                // and puts it back into edit mode.
                if (!isr || cout == 0)
                {
                    dqlib.ShowExclamation("请输入合法数字！");
                    dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                    dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"].Selected = true;
                    dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"];
                    dgvSaleInfo.BeginEdit(true);
                    return;
                }
                string Inputno = dgvSaleInfo["ItemsNote", rowIndex].Value.ToString();
                if (Inputno == "服务开单")
                {
                    System.Data.DataSet ds = dalserve.GetList("ServeCode='" + itemsCode + "'");
                    sfValue = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }
                else
                {
                    System.Data.DataSet ds = dalgoods.GetList("a.GoodsCode='" + itemsCode + "'");
                    sfValue = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }
                if (Comment.TiCheng != 0)//不为按设定金额提成
                {
                    decimal To = decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[5].Value.ToString());
                    sfValue = ((decimal.Parse(sfValue) / 100) * To).ToString();
                    zl = ((decimal.Parse(zl) / 100) * To).ToString();
                    xz = ((decimal.Parse(xz) / 100) * To).ToString();
                    if (Comment.TiCheng == 2)
                    {
                        sfValue = ((decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString()) / 100) * Comment.Shifuticheng).ToString();
                        zl = ((decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString()) / 100) * Comment.Zhuliticheng).ToString();
                        xz = ((decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString()) / 100) * Comment.xztc).ToString();
                    }
                }
            }
            #endregion

        }

        /// <summary>
        /// 计算总额
        /// </summary>
        private void GetTotalMoney()
        {
            // Only nums is reset here. total and should keep adding, so callers must clear them
            // first, as Upticheng does.
            nums = 0;
            for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
            {
                // Every row must hold parseable values in columns 2, 4 and 6. A null cell makes
                // ToString throw.
                total += decimal.Parse(dgvSaleInfo.Rows[i].Cells[4].Value.ToString());
                should += decimal.Parse(dgvSaleInfo.Rows[i].Cells[6].Value.ToString());
                nums += decimal.Parse(dgvSaleInfo.Rows[i].Cells[2].Value.ToString());
            }
            // Both labels show the discounted sum should, rounded to decimal_Point_Astrict places.
            // The gross total is computed but not displayed.
            lblShould.Text = decimal.Round(should, decimal_Point_Astrict).ToString();
            lblTtoal.Text = decimal.Round(should, decimal_Point_Astrict).ToString();
            lblCount.Text = nums.ToString();
            // For 套餐卡 the actual payment is shown as 0 and txtFactCash is left unchanged.
            // Otherwise both fields take the amount due.
            if (GetCardType.Trim() == "套餐卡")
            {
                nudFact.Text = 0.ToString();
            }
            else
            {
                nudFact.Text = lblShould.Text;
                txtFactCash.Text = nudFact.Text;
            }
        }

        /// <summary>
        /// 计算数量
        /// </summary>
        private void JiSuanCount()
        {
            // Re-sums only the quantity column, for use where amounts need not be refreshed.
            nums = 0;
            for (int i = 0; i < dgvSaleInfo.Rows.Count; i++)
            {
                nums += decimal.Parse(dgvSaleInfo.Rows[i].Cells[2].Value.ToString());
            }
            lblCount.Text = nums.ToString();
        }
        /// <summary>
        /// 是否超过单条短信字数
        /// </summary>
        /// <param name="sourse">要判断的字符串</param>
        /// <returns>是否大于，true表示大于，false表示小于</returns>
        private static bool TiShiDuanXinDouble(string sourse)
        {
            // Returns true when the text needs more than one SMS. The limit is 64 characters when
            // GongGongData.Remark equals "联网方式(SX)" and 70 otherwise.
            bool result = false;
            if (GongGongData.Remark == "联网方式(SX)")
            {
                // The check is strictly greater than, so a 64-character text still fits in SX mode
                // and a 70-character text fits in the other mode.
                if (sourse.Length > 64)
                {
                    result = true;
                }
            }

            else
            {
                if (sourse.Length > 70)
                {
                    result = true;
                }
            }

            return result;
        }

    }
}
