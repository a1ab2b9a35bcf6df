/*
 * Computes staff commissions and running totals for the consumption form's sale grid.
 * ChengOne_TC_SaleDetail works on one SaleDetail: it derives SaleMoney and the three commission
 * fields from fixed or percentage rates, applies optional discount scaling and a level bonus, and
 * can save the record through dalsdetail. Upticheng reacts to an edited grid row. It fills blank
 * cells with defaults, reads base rates from the goods or service lists, writes the row's
 * commission, amount and payable cells, and then calls GetTotalMoney. GetTotalMoney adds onto the
 * shared total and should fields, so callers must zero them first. JiSuanCount refreshes only the
 * quantity count.
 */
using MRMFDB;
using MRMFMDL;
using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 消费窗口
    /// </summary>
    public partial class Frm_CustExpense : Form
    {
        //自定义方法
        private void ChengOne_TC_SaleDetail(SaleDetail saleD, bool istrue = false, decimal zhekou = 100)
        {
            // Sets SaleMoney, SfDeduct, ZlDeduct and XzDeduct on saleD from the rates and flags
            // already on it. zhekou is a percentage that only scales fixed per-unit commissions
            // whose matching Zhz flag is set, and istrue decides whether the result is saved.
            SaleDetail m = saleD;

            decimal yhje;
            // SaleMoney is the undiscounted amount, quantity times price; the unflagged percentage
            // branches below use it.
            m.SaleMoney = saleD.SaleAmount * saleD.SalePrice;
            // yhje is ShouldMoney minus Costing times SaleAmount. Calling .Value on a null
            // nullable throws InvalidOperationException, so these three values must be set before
            // the call. Example: ShouldMoney 90, Costing 20, SaleAmount 2 gives yhje 50.
            yhje = saleD.ShouldMoney.Value - saleD.Costing.Value * saleD.SaleAmount.Value;
            // Only the value 1 selects the designated rate SfZDeduct; any other value falls
            // through to the ordinary rate SfDeduct2.
            if (saleD.IsZhiDingSf == 1)
            {
                #region 指定提成
                #region 技师指定提成
                // SfZSelected 0 means SfZDeduct is an amount per unit, so 5 × 2 units gives 10.
                // Any other value makes it a percentage of yhje, so 10 with yhje 50 gives 5.
                if (saleD.SfZSelected == 0)
                {
                    saleD.SfDeduct = saleD.SfZDeduct * saleD.SaleAmount;
                }
                else
                {
                    saleD.SfDeduct = saleD.SfZDeduct / 100 * yhje;
                }
                #endregion
                #endregion
            }
            else//否则就是折扣
            {
                #region 提成折扣
                #region 技师提成折扣
                if (saleD.SfSelected == 0)//是否选择“按比例提成”
                {
                    // Lifted decimal? arithmetic yields null if either operand is null, and a null
                    // result skips the discount scaling below.
                    decimal? sfdeduct = saleD.SfDeduct2 * saleD.SaleAmount;

                    // The default zhekou of 100 means no scaling, so the value is kept as is and
                    // is not rounded.
                    if (sfdeduct != null && zhekou != 100)
                    {
                        // With FwZhz set, a per-unit result of 20 at zhekou 80 becomes 16, rounded
                        // to decimal_Point_Astrict places. decimal.Round uses banker's rounding,
                        // so at 2 places 2.345 becomes 2.34.
                        if (saleD.FwZhz)
                            saleD.SfDeduct = decimal.Round(decimal.Multiply(decimal.Parse(sfdeduct.ToString()), zhekou / 100), decimal_Point_Astrict);//服务开单时，指定后是否进行折扣计算       
                        else
                            saleD.SfDeduct = sfdeduct;
                    }
                    else
                        saleD.SfDeduct = sfdeduct;

                }
                else
                {
                    // Percentage mode: with FwZhz set, the rate applies to yhje and is rounded, so
                    // 10 and 50 give 5. Without FwZhz it applies to SaleMoney unrounded, so 10 and
                    // 60 give 6.
                    if (saleD.FwZhz)
                        saleD.SfDeduct = decimal.Round(decimal.Multiply(saleD.SfDeduct2 / 100, yhje), decimal_Point_Astrict);//服务开单时，指定后是否进行折扣计算       
                    else
                        saleD.SfDeduct = (saleD.SfDeduct2 / 100) * saleD.SaleMoney;
                }
                #endregion
            }
            #endregion



            #region 技师等级提成

            // A zero or negative result is clamped to 0. A null compares false, so it takes the
            // else branch and stays null. A positive value gains zdsf percent of itself, so 16
            // with zdsf 5 becomes 16.8.
            if (saleD.SfDeduct <= 0)
                saleD.SfDeduct = 0;
            else
                saleD.SfDeduct = saleD.SfDeduct + ((decimal?)saleD.zdsf / 100) * saleD.SfDeduct;
            #endregion

            // Same scheme for ZlDeduct. IsZhiDingZl picks the designated path, which uses
            // XzZSelected and XzZDeduct. Otherwise the path uses XzSelected and ZlDeduct2, with
            // SpZhz as the discount flag.
            if (saleD.IsZhiDingZl == 1)
            {
                #region 指定提成
                #region 助理指定提成

                if (saleD.XzZSelected == 0)
                {
                    saleD.ZlDeduct = saleD.XzZDeduct * saleD.SaleAmount;
                }
                else
                {
                    saleD.ZlDeduct = saleD.XzZDeduct / 100 * yhje;
                }
                #endregion
                #endregion
            }
            else
            {
                #region 提成折扣
                #region 助理折扣提成
                if (saleD.XzSelected == 0)
                {
                    decimal? zldeduct = saleD.ZlDeduct2 * saleD.SaleAmount;

                    if (zldeduct != null && zhekou != 100)
                    {
                        if (saleD.SpZhz)
                            saleD.ZlDeduct = decimal.Round(decimal.Multiply(decimal.Parse(zldeduct.ToString()), zhekou / 100), decimal_Point_Astrict);//服务开单时，指定后是否进行折扣计算       
                        else
                            saleD.ZlDeduct = zldeduct;
                    }
                    else
                        saleD.ZlDeduct = zldeduct;

                }
                else
                {
                    if (saleD.SpZhz)
                        saleD.ZlDeduct = decimal.Round(decimal.Multiply(saleD.ZlDeduct2 / 100, yhje), decimal_Point_Astrict);//服务开单时，指定后是否进行折扣计算     
                    else
                        saleD.ZlDeduct = (saleD.ZlDeduct2 / 100) * saleD.SaleMoney;

                }
                #endregion



                #endregion
            }

            // Same clamp and bonus as for SfDeduct, using zdzl as the bonus percentage.
            if (saleD.ZlDeduct <= 0)
                saleD.ZlDeduct = 0;
            else
                saleD.ZlDeduct = saleD.ZlDeduct + ((decimal?)saleD.zdzl / 100) * saleD.ZlDeduct;


            // Same scheme for XzDeduct. IsZhiDingXz picks the designated path, which uses
            // ZlZSelected and ZlZDeduct. Otherwise the path uses ZlSelected and XzDeduct2, with
            // ZgZhz as the discount flag.
            if (saleD.IsZhiDingXz == 1)
            {
                #region 指定提成
                #region 洗头店员指定提成
                if (saleD.ZlZSelected == 0)
                {
                    saleD.XzDeduct = saleD.ZlZDeduct * saleD.SaleAmount;

                }
                else
                {
                    saleD.XzDeduct = saleD.ZlZDeduct / 100 * yhje;
                }
                #endregion
                #endregion
            }
            else
            {
                #region 提成折扣;提成折扣
                #region 洗头店员提成折扣
                if (saleD.ZlSelected == 0)
                {
                    decimal? xzdeduct = saleD.XzDeduct2 * saleD.SaleAmount;


                    if (xzdeduct != null && zhekou != 100)
                    {
                        if (saleD.ZgZhz)
                            saleD.XzDeduct = decimal.Round(decimal.Multiply(decimal.Parse(xzdeduct.ToString()), zhekou / 100), decimal_Point_Astrict);//服务开单时，指定后是否进行折扣计算       
                        else
                            saleD.XzDeduct = xzdeduct;
                    }
                    else
                        saleD.XzDeduct = xzdeduct;

                }
                else
                {
                    if (saleD.ZgZhz)
                        saleD.XzDeduct = decimal.Round(decimal.Multiply(saleD.XzDeduct2 / 100, yhje), decimal_Point_Astrict);//服务开单时，指定后是否进行折扣计算
                    else
                        saleD.XzDeduct = (saleD.XzDeduct2 / 100) * saleD.SaleMoney;

                }
                #endregion
                #endregion
            }
            // Clamp to 0, or add zdxz percent to a positive value.
            if (saleD.XzDeduct <= 0)
                saleD.XzDeduct = 0;
            else
                saleD.XzDeduct = saleD.XzDeduct + ((decimal?)saleD.zdxz / 100) * saleD.XzDeduct;
            // Without istrue the new values stay only on the object, and the caller must persist
            // them.
            if (istrue)
            {
                // Writes the whole updated record through the data layer.
                dalsdetail.Update(saleD);
            }
        }
        /// <summary>
        /// Recomputes one grid row after the cell at ColumnIndex was edited, then refreshes totals.
        /// A negative RowIndex, such as a header click, does nothing.
        /// </summary>
        void Upticheng(int RowIndex, int ColumnIndex)
        {
            if (RowIndex >= 0)
            {
                // Commits the cell being edited, so the reads below see the typed value rather
                // than the old one.
                dgvSaleInfo.EndEdit();
                // GetTotalMoney adds onto total and should without clearing them. Without this
                // reset, every edit would add the whole grid again.
                total = 0;
                should = 0;
                nums = 0;
                // Blank cells in columns 2 to 5 default to 1, so the multiplications below always
                // have operands.
                if (dgvSaleInfo[2, RowIndex].Value == null || dgvSaleInfo[2, RowIndex].Value.ToString() == "")
                {
                    dgvSaleInfo[2, RowIndex].Value = 1;
                }
                if (dgvSaleInfo[3, RowIndex].Value == null || dgvSaleInfo[3, RowIndex].Value.ToString() == "")
                {
                    dgvSaleInfo[3, RowIndex].Value = 1;
                }
                if (dgvSaleInfo[4, RowIndex].Value == null || dgvSaleInfo[4, RowIndex].Value.ToString() == "")
                {
                    dgvSaleInfo[4, RowIndex].Value = 1;
                }
                if (dgvSaleInfo[5, RowIndex].Value == null || dgvSaleInfo[5, RowIndex].Value.ToString() == "")
                {
                    dgvSaleInfo[5, RowIndex].Value = 1;
                }
                // Column 5 is used as a percentage and capped at 100. Convert.ToInt32 needs an
                // integer string here.
                if (Convert.ToInt32(dgvSaleInfo[5, RowIndex].Value.ToString()) > 100)
                {
                    dgvSaleInfo[5, RowIndex].Value = 100;
                }
                // Columns 15 to 17 hold the row's three commission amounts; a blank defaults to 0.
                if (dgvSaleInfo[15, RowIndex].Value == null || dgvSaleInfo[15, RowIndex].Value.ToString() == "")
                {
                    dgvSaleInfo[15, RowIndex].Value = 0;
                }
                if (dgvSaleInfo[16, RowIndex].Value == null || dgvSaleInfo[16, RowIndex].Value.ToString() == "")
                {
                    dgvSaleInfo[16, RowIndex].Value = 0;
                }
                if (dgvSaleInfo[17, RowIndex].Value == null || dgvSaleInfo[17, RowIndex].Value.ToString() == "")
                {
                    dgvSaleInfo[17, RowIndex].Value = 0;
                }
                string name = dgvSaleInfo["ItemsName", RowIndex].Value.ToString();
                // Single quotes are doubled because the code is placed inside a quoted filter
                // string passed to GetList.
                string code = dgvSaleInfo["ItemsCode", RowIndex].Value.ToString().Replace("'", "''");
                string sh = "";
                string zl = "";
                string xz = "";
                // Base rates come from the first matching goods row for 商品销售, or from the service
                // list for 服务开单. At least one row must match, or Rows[0] throws.
                if (dgvSaleInfo["ItemsNote", RowIndex].Value.ToString() == "商品销售")
                {
                    DataSet ds = dalgoods.GetList("a.GoodsCode='" + code + "'");
                    sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }
                if (dgvSaleInfo["ItemsNote", RowIndex].Value.ToString() == "服务开单")
                {
                    DataSet ds = dalserve.GetList("ServeCode='" + code + "'");
                    sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }

                // With TiCheng non-zero, each base rate is scaled by column 5 as a percentage, so
                // rate 10 at 80 gives 8. TiCheng 2 then replaces all three with column 3 times the
                // global rates, so 50 with Shifuticheng 10 gives 5.
                if (Comment.TiCheng != 0)
                {
                    decimal t = decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[5].Value.ToString());
                    sh = (decimal.Parse(sh) * t / 100).ToString();
                    zl = (decimal.Parse(zl) * t / 100).ToString();
                    xz = (decimal.Parse(xz) * t / 100).ToString();
                    if (Comment.TiCheng == 2)
                    {
                        sh = (decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString())
                           * Comment.Shifuticheng / 100).ToString();
                        zl = (decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString())
                       * Comment.Zhuliticheng / 100).ToString();
                        xz = (decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString())
                       * Comment.xztc / 100).ToString();
                    }
                }


                // For 套餐卡 the SaleAmount cell must parse as a positive whole number. Otherwise it
                // is reset to lblItemSyTimes.Text and reopened for editing, and the method returns
                // before any cell or total changes.
                if (GetCardType.Trim() == "套餐卡")
                {
                    uint times = 0;
                    if (!uint.TryParse(dgvSaleInfo["SaleAmount", RowIndex].Value.ToString(), out times) || times == 0)
                    {
                        dqlib.ShowExclamation("请输入合法数字！");
                        dgvSaleInfo.Rows[RowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                        dgvSaleInfo.Rows[RowIndex].Cells["SaleAmount"].Selected = true;
                        dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[RowIndex].Cells["SaleAmount"];
                        dgvSaleInfo.BeginEdit(true);
                        return;
                    }
                    // Rates are read and scaled again. In this branch, any note other than 服务开单
                    // reads the goods list.
                    string nn = dgvSaleInfo["ItemsNote", RowIndex].Value.ToString();
                    if (nn == "服务开单")
                    {
                        DataSet ds = dalserve.GetList("ServeCode='" + code + "'");
                        sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                        zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                        xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                    }
                    else
                    {
                        DataSet ds = dalgoods.GetList("a.GoodsCode='" + code + "'");
                        sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                        zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                        xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                    }

                    if (Comment.TiCheng != 0)
                    {
                        decimal t = decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[5].Value.ToString());
                        sh = (decimal.Parse(sh) * t / 100).ToString();
                        zl = (decimal.Parse(zl) * t / 100).ToString();
                        xz = (decimal.Parse(xz) * t / 100).ToString();
                        if (Comment.TiCheng == 2)
                        {
                            sh = (decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString())
                               * Comment.Shifuticheng / 100).ToString();
                            zl = (decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString())
                           * Comment.Zhuliticheng / 100).ToString();
                            xz = (decimal.Parse(dgvSaleInfo.Rows[RowIndex].Cells[3].Value.ToString())
                           * Comment.xztc / 100).ToString();
                        }
                    }

                }
                // The commission cells are recalculated as rate times column 2 only when column 2
                // was edited. Edits to other columns leave them as they were.
                if (ColumnIndex == 2)
                {
                    dgvSaleInfo[15, RowIndex].Value = decimal.Multiply(decimal.Parse(sh), decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()));
                    dgvSaleInfo[16, RowIndex].Value = decimal.Multiply(decimal.Parse(zl), decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()));
                    dgvSaleInfo[17, RowIndex].Value = decimal.Multiply(decimal.Parse(xz), decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()));
                }
                // Column 4 is always column 2 times column 3, so 2 × 30 gives 60.
                dgvSaleInfo[4, RowIndex].Value = decimal.Multiply(decimal.Parse(dgvSaleInfo[2, RowIndex].Value.ToString()), decimal.Parse(dgvSaleInfo[3, RowIndex].Value.ToString()));
                // Column 6 becomes column 4 times column 5 percent, rounded, but only on a column
                // 2 edit. For example, 60 at 90 gives 54.
                if (ColumnIndex == 2)
                {
                    dgvSaleInfo[6, RowIndex].Value = decimal.Round(decimal.Multiply(decimal.Parse(dgvSaleInfo[4, RowIndex].Value.ToString()), decimal.Parse(dgvSaleInfo[5, RowIndex].Value.ToString()) / 100), decimal_Point_Astrict);
                }
                // Totals are rebuilt from every row, which relies on the reset of total and should
                // above.
                GetTotalMoney();
            }
        }

        //根据指定提成计算
        void ZhiDing4TiCheng(int rowIndex, decimal tichengBili, SaleDetail modal, int sf)
        {
            // Reads the row's base rates and applies TiCheng scaling in the same order as
            // Upticheng, with the same rules for Rows[0] and quote doubling.
            if (rowIndex >= 0)
            {
                string name = dgvSaleInfo["ItemsName", rowIndex].Value.ToString();
                string code = dgvSaleInfo["ItemsCode", rowIndex].Value.ToString().Replace("'", "''");
                string sh = "";
                string zl = "";
                string xz = "";
                if (dgvSaleInfo["ItemsNote", rowIndex].Value.ToString() == "商品销售")
                {
                    DataSet ds = dalgoods.GetList("a.GoodsCode='" + code + "'");
                    sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }
                if (dgvSaleInfo["ItemsNote", rowIndex].Value.ToString() == "服务开单")
                {
                    DataSet ds = dalserve.GetList("ServeCode='" + code + "'");
                    sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                    zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                    xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                }

                if (Comment.TiCheng != 0)
                {
                    decimal t = decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[5].Value.ToString());
                    sh = (decimal.Parse(sh) * t / 100).ToString();
                    zl = (decimal.Parse(zl) * t / 100).ToString();
                    xz = (decimal.Parse(xz) * t / 100).ToString();
                    if (Comment.TiCheng == 2)
                    {
                        sh = (decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString())
                           * Comment.Shifuticheng / 100).ToString();
                        zl = (decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString())
                       * Comment.Zhuliticheng / 100).ToString();
                        xz = (decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString())
                       * Comment.xztc / 100).ToString();
                    }
                }


                // In 套餐卡 mode an invalid SaleAmount triggers the same message, cell reset and
                // re-edit as in Upticheng before returning.
                if (GetCardType.Trim() == "套餐卡")
                {
                    uint times = 0;
                    if (!uint.TryParse(dgvSaleInfo["SaleAmount", rowIndex].Value.ToString(), out times) || times == 0)
                    {
                        dqlib.ShowExclamation("请输入合法数字！");
                        dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                        dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"].Selected = true;
                        dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[rowIndex].Cells["SaleAmount"];
                        dgvSaleInfo.BeginEdit(true);
                        return;
                    }
                    string nn = dgvSaleInfo["ItemsNote", rowIndex].Value.ToString();
                    if (nn == "服务开单")
                    {
                        DataSet ds = dalserve.GetList("ServeCode='" + code + "'");
                        sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                        zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                        xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                    }
                    else
                    {
                        DataSet ds = dalgoods.GetList("a.GoodsCode='" + code + "'");
                        sh = ds.Tables[0].Rows[0]["SfDeduct"].ToString();
                        zl = ds.Tables[0].Rows[0]["ZlDeduct"].ToString();
                        xz = ds.Tables[0].Rows[0]["XzDeduct"].ToString();
                    }

                    if (Comment.TiCheng != 0)
                    {
                        decimal t = decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[5].Value.ToString());
                        sh = (decimal.Parse(sh) * t / 100).ToString();
                        zl = (decimal.Parse(zl) * t / 100).ToString();
                        xz = (decimal.Parse(xz) * t / 100).ToString();
                        if (Comment.TiCheng == 2)
                        {
                            sh = (decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString())
                               * Comment.Shifuticheng / 100).ToString();
                            zl = (decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString())
                           * Comment.Zhuliticheng / 100).ToString();
                            xz = (decimal.Parse(dgvSaleInfo.Rows[rowIndex].Cells[3].Value.ToString())
                           * Comment.xztc / 100).ToString();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Sums columns 4, 6 and 2 of every row into total, should and nums. Only nums is reset
        /// here, so total and should must be zeroed by the caller. Every row needs parseable values
        /// in these cells, or decimal.Parse throws.
        /// </summary>
        void GetTotalMoney()
        {

            nums = 0;
            for (int j = 0; j < dgvSaleInfo.Rows.Count; j++)
            {
                total = total + decimal.Parse(dgvSaleInfo.Rows[j].Cells[4].Value.ToString());
                should = should + decimal.Parse(dgvSaleInfo.Rows[j].Cells[6].Value.ToString());
                nums = nums + decimal.Parse(dgvSaleInfo.Rows[j].Cells[2].Value.ToString());
            }
            // Both labels show should, rounded to decimal_Point_Astrict places.
            lblShould.Text = decimal.Round(should, decimal_Point_Astrict).ToString();
            lblTtoal.Text = decimal.Round(should, decimal_Point_Astrict).ToString();
            lblCount.Text = nums.ToString();
            // For 套餐卡, nudFact is set to 0. Otherwise it takes the rounded should shown in
            // lblShould.
            if (GetCardType.Trim() == "套餐卡")
            {
                nudFact.Text = 0 + "";
            }
            else
            {
                nudFact.Text = lblShould.Text;
            }

        }
        /// <summary>
        /// Recounts only nums and lblCount from column 2 of every row, leaving total, should and
        /// the money labels untouched.
        /// </summary>
        void JiSuanCount()
        {
            nums = 0;
            for (int j = 0; j < dgvSaleInfo.Rows.Count; j++)
            {
                nums = nums + decimal.Parse(dgvSaleInfo.Rows[j].Cells[2].Value.ToString());
            }
            lblCount.Text = nums.ToString();
        }
    }
}
