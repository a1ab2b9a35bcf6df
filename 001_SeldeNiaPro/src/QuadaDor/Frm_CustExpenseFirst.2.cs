/*
 * Turns a pick in the goods tree, the package tree or a goods node passed in by a caller into a
 * SaleDetail row, saves it with dalsdetail.Add and refreshes the sale grid through BindDgv for the
 * sale number in txtNum. The goods paths read the goods table and a view through dalcancel. When
 * that view lists the same goods more than once, Frm_ShowBuyGoods asks for a supplier and reports
 * the choice back through the static ComLib.select and ComLib.SuppName. GetModel builds the base
 * row (amount 1, price, money, deduction fields), then the caller fills in client data and the
 * receivable from the walk-in or member radio button and the rebate percentages held on the form.
 * A rebate of 100 means full price, and every receivable is SaleMoney times rebate/100, rounded to
 * decimal_Point_Astrict places.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MRMFDAL;
using MRMFMDL;
using MRMFDB;
using SaleDetail = MRMFMDL.SaleDetail;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpenseFirst : Form
    {
        #region [ 绑定商品 ]
        /// <summary>
        /// 销售界面商品绑定
        /// </summary>
        /// <param name="tn"></param>
        private void Other_Way(TreeNode tn)
        {
            // Adds one unit of the goods on a node passed in, using the same steps as a click on
            // tvGoods. ly is the walk-in rebate percentage, and 100 leaves the price unchanged.
            // label13 is blanked first so that an early return leaves no stale stock count.
            int ly = 100;
            this.label13.Text = "";
            if (tn == null)
            {
                return;
            }
            // Only nodes below the top level are treated as goods. Their Text is queried as
            // GoodsName and their Tag as GoodsCode.
            if (tn.Level == 0)
            {
                this.lblShangpin.Visible = true;
                this.lblShangpin.Text = "请选择具体的商品信息！";
                return;
            }
            else
            {
                this.lblShangpin.Visible = false;
                // Cards of type 计次卡 are turned away before any query runs, so nothing is written
                // for them.
                if (GetCardType.Trim() == "计次卡")
                {
                    dqlib.ShowExclamation("此卡不对商品进行服务！");
                    return;
                }
                else
                {
                    GetEmpname = "";

                    // dsInfo, the goods row found by name, is used below only as the fallback
                    // source of GoodsCode when the view has no rows; in that case it must hold a
                    // row or Rows[0] throws.
                    DataSet dsInfo = dalgoods.GetList("GoodsName='" + SqlQuote(tn.Text) + "'");

                    // The view's row count picks the branch. More than one row asks the user for a
                    // supplier; otherwise the single view row, or the goods table, supplies the
                    // code and supplier.
                    DataSet dsInfo2 = dalcancel.GetListByView("GoodsName='" + SqlQuote(tn.Text) + "'");
                    SaleDetail saleDetail2 = new SaleDetail();
                    if (dsInfo2.Tables[0].Rows.Count > 1)
                    {
                        // The dialog reports through static ComLib fields rather than a return
                        // value. select holds 关闭 when the user closed it without choosing, and
                        // SuppName holds the chosen supplier.
                        Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                        frm.ShowDialog();

                        if (ComLib.select == "关闭")
                        {
                            return;
                        }

                        // Price and deduction fields come from the goods table by code (tn.Tag),
                        // not from the view. istrue=true sends them through Return_SaleDetail.
                        DataSet dsInfo1 = dalgoods.GetList(1, " GoodsCode='" + SqlQuote(tn.Tag) + "'", "");
                        saleDetail2 = GetModel(tn, dsInfo1, 0, true);
                        saleDetail2.SuppName = ComLib.SuppName;
                        // ItemsCode is taken from vgoodsCode in the view's first row, whichever
                        // supplier was picked.
                        saleDetail2.ItemsCode = dsInfo2.Tables[0].Rows[0]["vgoodsCode"].ToString();
                        //散客
                        if (rdbSk.Checked)
                        {
                            // Walk-in client: name and phone come from the text boxes, the card
                            // number is the fixed marker 散客 and the full SaleMoney is due.
                            saleDetail2.CardNum = "散客";
                            saleDetail2.ClientName = txtSkName.Text.Trim();
                            saleDetail2.ClientTel = txtSkTel.Text.Trim();
                            saleDetail2.ItemsRebate = ly;
                            saleDetail2.ShouldMoney = saleDetail2.SaleMoney ;
                        }
                        //会员
                        if (rbtnVip.Checked)
                        {
                            // In this branch the member rebate is always GoodsRebate, whatever the
                            // node's parent is.
                            saleDetail2.CardNum = getcardnum.Trim();
                            saleDetail2.ClientName = getvipname.Trim();
                            saleDetail2.ClientTel = getviptel.Trim();
                            // Example: SaleMoney 200.00 with GoodsRebate 85 gives 200.00 × 0.85 =
                            // 170.00 as ShouldMoney, rounded to decimal_Point_Astrict places.
                            saleDetail2.ItemsRebate = GoodsRebate;
                            //应收
                            saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()), decimal.Parse((GoodsRebate/ 100).ToString())), decimal_Point_Astrict);
                        }

                        // Add returns a count, and only a positive result refreshes the grid. A
                        // failed insert leaves the grid as it was.
                        if (dalsdetail.Add(saleDetail2) > 0)
                        {
                            BindDgv(saleDetail2.SaleNum);
                        }
                    }
                    else
                    {

                        // With zero or one view row, the model is again built from the goods table
                        // looked up by code.
                        DataSet dsInfo1 = dalgoods.GetList(1, " GoodsCode='" + SqlQuote(tn.Tag) + "'", "");
                        saleDetail2 = GetModel(tn, dsInfo1, 0, true);

                        // With a view row, the code and supplier come from it, and SuppName
                        // receives the SuppCode column. With no view row, the goods table's code
                        // is used and the supplier stays empty.
                        if (dsInfo2.Tables[0] != null && dsInfo2.Tables[0].Rows.Count > 0)
                        {
                            saleDetail2.ItemsCode = dsInfo2.Tables[0].Rows[0]["GoodsCode"].ToString();
                            saleDetail2.SuppName = dsInfo2.Tables[0].Rows[0]["SuppCode"].ToString();
                        }
                        else
                        {
                            saleDetail2.ItemsCode = dsInfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                            saleDetail2.SuppName = "";
                        }
                        saleDetail2.ZlSer = "";
                        saleDetail2.ZlSerName = "";
                        saleDetail2.AppointName = "";
                        saleDetail2.AppointPerson = "";
                        saleDetail2.XzCode = "";
                        saleDetail2.XzName = "";

                        //散客
                        if (rdbSk.Checked)
                        {
                            saleDetail2.CardNum = "散客";
                            saleDetail2.ClientName = txtSkName.Text.Trim();
                            saleDetail2.ClientTel = txtSkTel.Text.Trim();
                            saleDetail2.ItemsRebate = ly;
                            saleDetail2.ShouldMoney = saleDetail2.SaleMoney ;
                        }
                        //会员
                        if (rbtnVip.Checked)
                        {
                            saleDetail2.CardNum = getcardnum.Trim();
                            saleDetail2.ClientName = getvipname.Trim();
                            saleDetail2.ClientTel = getviptel.Trim();
                            // A member's rebate follows the goods category. A parent node titled
                            // Comment.Shangpin1 uses GoodsRebate, Comment.Shangpin2 uses
                            // DingJiaRebate, and any other parent keeps 100, which is full price.
                            // The local GoodsRebate hides the field of the same name, hence
                            // this.GoodsRebate.
                            decimal GoodsRebate = 1m * 100;
                            string str = tn.Parent.Text;
                            if (str == Comment.Shangpin1)
                            {
                                GoodsRebate = this.GoodsRebate;
                            }
                            else if (str == Comment.Shangpin2)
                            {
                                GoodsRebate = this.DingJiaRebate;
                            }
                            saleDetail2.ItemsRebate = GoodsRebate;
                            //应收
                            saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()),decimal.Parse((GoodsRebate/100).ToString())),decimal_Point_Astrict);
                        }
                        // ChengOne_TC_SaleDetail runs on the finished line with rebate 100 before
                        // it is saved. The multi-supplier branch has only the call GetModel
                        // already made.
                        ChengOne_TC_SaleDetail(saleDetail2, false, 100);

                        if (dalsdetail.Add(saleDetail2) > 0)
                        {
                            BindDgv(saleDetail2.SaleNum);
                        } 
                    }
                }
            }
            // This is reached only when no early return fired, so a refused card or a closed
            // dialog leaves label13 blank. ToolTipText is shown as the stock count.
            if (!string.IsNullOrEmpty(tn.ToolTipText))
            {
                this.label13.Text = "库存个数：" + tn.ToolTipText;
            }
            else
            {
                this.label13.Text = "";
            }
        }
        /// <summary>
        /// Click handler for the goods tree, following the same steps as Other_Way. The node is
        /// taken from the click position and the goods name is trimmed before the queries. ma is
        /// the walk-in rebate of 100.
        /// </summary>
        private void tvGoods_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int ma = 100;

            // GetNodeAt returns null when the click lands outside any node, and the next check
            // turns that into a no-op.
            TreeNode tn = tvGoods.GetNodeAt(e.X, e.Y);
            this.label13.Text = "";

            if (tn == null)
            {
                return;
            }
            if (tn.Level == 0)
            {
                this.lblShangpin.Visible = true;
                this.lblShangpin.Text = "请选择具体的商品信息！";
                return;
            }
            else
            {
                this.lblShangpin.Visible = false;
                if (GetCardType.Trim() == "计次卡")
                {
                    dqlib.ShowExclamation("此卡不对商品进行服务！");
                    return;
                }
                else
                {
                    GetEmpname = "";

                    DataSet dsInfo = dalgoods.GetList("GoodsName='" + SqlQuote(tn.Text.Trim()) + "'");

                    DataSet dsInfo2 = dalcancel.GetListByView("GoodsName='" + SqlQuote(tn.Text.Trim()) + "'");
                    SaleDetail saleDetail2 = new SaleDetail();
                    // More than one view row for this name means several suppliers, and the user
                    // picks one in Frm_ShowBuyGoods.
                    if (dsInfo2.Tables[0].Rows.Count > 1)
                    {
                        Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                        frm.ShowDialog();

                        if (ComLib.select == "关闭")
                        {
                            return;
                        }

                        DataSet dsInfo1 = dalgoods.GetList(1, " GoodsCode='" + SqlQuote(tn.Tag) + "'","");
                        saleDetail2 = GetModel(tn, dsInfo1, 0, true);
                        saleDetail2.SuppName = ComLib.SuppName;
                        saleDetail2.ItemsCode = dsInfo2.Tables[0].Rows[0]["vgoodsCode"].ToString();
                        //散客
                        if (rdbSk.Checked)
                        {
                            saleDetail2.CardNum = "散客";
                            saleDetail2.ClientName = txtSkName.Text.Trim();
                            saleDetail2.ClientTel = txtSkTel.Text.Trim();
                            saleDetail2.ItemsRebate = ma;
                            saleDetail2.ShouldMoney = saleDetail2.SaleMoney;
                        }
                        //会员
                        if (rbtnVip.Checked)
                        {
                            saleDetail2.CardNum = getcardnum.Trim();
                            saleDetail2.ClientName = getvipname.Trim();
                            saleDetail2.ClientTel = getviptel.Trim();
                            // Example: SaleMoney 58.00 and GoodsRebate 90 give a receivable of
                            // 52.20.
                            saleDetail2.ItemsRebate = GoodsRebate;
                            //应收
                            saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                        }

                        if (dalsdetail.Add(saleDetail2) > 0)
                        {
                            BindDgv(saleDetail2.SaleNum);
                        }
                    }
                    else
                    {

                        DataSet dsInfo1 = dalgoods.GetList(1, " GoodsCode='" + SqlQuote(tn.Tag) + "'", "");
                        saleDetail2 = GetModel(tn, dsInfo1, 0, true);

                        if (dsInfo2.Tables[0] != null && dsInfo2.Tables[0].Rows.Count > 0)
                        {
                            saleDetail2.ItemsCode = dsInfo2.Tables[0].Rows[0]["GoodsCode"].ToString();
                            saleDetail2.SuppName = dsInfo2.Tables[0].Rows[0]["SuppCode"].ToString();
                        }
                        else
                        {
                            saleDetail2.ItemsCode = dsInfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                            saleDetail2.SuppName = "";
                        }
                        saleDetail2.ZlSer = "";
                        saleDetail2.ZlSerName = "";
                        saleDetail2.AppointName = "";
                        saleDetail2.AppointPerson = "";
                        saleDetail2.XzCode = "";
                        saleDetail2.XzName = "";

                        //散客
                        if (rdbSk.Checked)
                        {
                            saleDetail2.CardNum = "散客";
                            saleDetail2.ClientName = txtSkName.Text.Trim();
                            saleDetail2.ClientTel = txtSkTel.Text.Trim();
                            saleDetail2.ItemsRebate = ma;

                            saleDetail2.ShouldMoney = saleDetail2.SaleMoney ;
                        }
                        //会员
                        if (rbtnVip.Checked)
                        {
                            saleDetail2.CardNum = getcardnum.Trim();
                            saleDetail2.ClientName = getvipname.Trim();
                            saleDetail2.ClientTel = getviptel.Trim();
                            // tabControl is a local rebate percentage chosen from the parent node
                            // as in Other_Way. Shangpin1 gives GoodsRebate, Shangpin2 gives
                            // DingJiaRebate, and anything else leaves 100.
                            decimal tabControl = 1m * 100;
                            string parent = tn.Parent.Text;
                            if (parent == Comment.Shangpin1)
                            {
                                tabControl = GoodsRebate;
                            }
                            else if (parent == Comment.Shangpin2)
                            {
                                tabControl = DingJiaRebate;
                            }

                            saleDetail2.ItemsRebate = tabControl;
                            // Example: SaleMoney 45.00 with a rebate of 88 stores 39.60.
                            saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()), decimal.Parse((tabControl / 100).ToString())), decimal_Point_Astrict);
                        }
                        ChengOne_TC_SaleDetail(saleDetail2, false, 100);
                        if (dalsdetail.Add(saleDetail2) > 0)
                        {
                            BindDgv(saleDetail2.SaleNum);
                        }
                    }
                }
            }
            // The stock count is read from e.Node, the node reported by the event, while the sale
            // used the node found by GetNodeAt.
            if (!string.IsNullOrEmpty(e.Node.ToolTipText))
            {
                this.label13.Text = "库存个数：" + e.Node.ToolTipText;
            }
            else
            {
                this.label13.Text = "";
            }
        }
        /// <summary>
        /// Adds one unit of the goods named by tn without the null and level checks of the tree
        /// handlers. The caller must pass a node with Text and Tag, and with a Parent for member
        /// sales in the single-supplier path. Unlike those handlers, it builds the line from the
        /// view rows in dsInfo2 and fills the deduction fields through Return_SaleDetail2
        /// (istrue=false).
        /// </summary>
        private void Shuakashangpin(TreeNode tn)
        {
            int ds = 100;

            if (GetCardType.Trim() == "计次卡")
            {
                dqlib.ShowExclamation("此卡不对商品进行服务！");
                return;
            }
            else
            {
                GetEmpname = "";

                DataSet dsInfo = dalgoods.GetList("GoodsName='" + SqlQuote(tn.Text.Trim())+"'");
                DataSet dsInfo2 = dalcancel.GetListByView("GoodsName='" + SqlQuote(tn.Text.Trim()) + "'");

                #region 通过商品名称查询对应项目(存在多个供应商的商品)
                SaleDetail saleDetail2 = new SaleDetail();
                if (dsInfo2.Tables[0].Rows.Count > 1)
                {
                    Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                    frm.ShowDialog();

                    if (ComLib.select == "关闭")
                    {
                        return;
                    }
                    // The model is read from the first view row, so SalePrice and the FwZhz, SpZhz
                    // and ZgZhz columns must exist in that view.
                    saleDetail2 = GetModel(tn, dsInfo2, 0, false);
                    saleDetail2.SuppName = ComLib.SuppName;
                    saleDetail2.ItemsCode = dsInfo2.Tables[0].Rows[0]["vgoodsCode"].ToString();
                    //散客
                    if (rdbSk.Checked)
                    {
                        saleDetail2.CardNum = "散客";
                        saleDetail2.ClientName = txtSkName.Text.Trim();
                        saleDetail2.ClientTel = txtSkTel.Text.Trim();
                        saleDetail2.ItemsRebate = ds;
                        saleDetail2.ShouldMoney = saleDetail2.SaleMoney;
                    }
                    //会员
                    if (rbtnVip.Checked)
                    {
                        saleDetail2.CardNum = getcardnum.Trim();
                        saleDetail2.ClientName = getvipname.Trim();
                        saleDetail2.ClientTel = getviptel.Trim();
                        saleDetail2.ItemsRebate = GoodsRebate;
                        saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                    }
                    // Here ChengOne_TC_SaleDetail runs after the client data is set, before the
                    // line is saved.
                    ChengOne_TC_SaleDetail(saleDetail2, false, 100);
                    if (dalsdetail.Add(saleDetail2) > 0)
                    {
                        BindDgv(saleDetail2.SaleNum);
                    }
                }
                #endregion
                else
                {
                    // GetModel reads row 0 of dsInfo2 before the row check below, so this path
                    // needs the view to return a row.
                    saleDetail2 = GetModel(tn, dsInfo2, 0, false);

                    if (dsInfo2.Tables[0] != null && dsInfo2.Tables[0].Rows.Count > 0)
                    {
                        saleDetail2.ItemsCode = dsInfo2.Tables[0].Rows[0]["GoodsCode"].ToString();
                        saleDetail2.SuppName = dsInfo2.Tables[0].Rows[0]["SuppCode"].ToString();
                    }
                    else
                    {
                        saleDetail2.ItemsCode = dsInfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                        saleDetail2.SuppName = "";
                    }
                    // SfDeduct and ZlDeduct come from the goods row found by name. decimal.Parse
                    // throws if either column is empty or not a number, and dsInfo must hold a
                    // row.
                    saleDetail2.SfDeduct = decimal.Parse(dsInfo.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                    saleDetail2.ZlDeduct = decimal.Parse(dsInfo.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                    //散客
                    if (rdbSk.Checked)
                    {
                        saleDetail2.CardNum = "散客";
                        saleDetail2.ClientName = txtSkName.Text.Trim();
                        saleDetail2.ClientTel = txtSkTel.Text.Trim();
                        saleDetail2.ItemsRebate = ds;

                        saleDetail2.ShouldMoney = saleDetail2.SaleMoney;
                    }
                    //会员
                    if (rbtnVip.Checked)
                    {
                        saleDetail2.CardNum = getcardnum.Trim();
                        saleDetail2.ClientName = getvipname.Trim();
                        saleDetail2.ClientTel = getviptel.Trim();
                        decimal GoodsRebate = 1m * 100;
                        string str = tn.Parent.Text;
                        if (str == Comment.Shangpin1)
                        {
                            GoodsRebate = this.GoodsRebate;
                        }
                        else if (str == Comment.Shangpin2)
                        {
                            GoodsRebate = this.DingJiaRebate;
                        }
                        saleDetail2.ItemsRebate = GoodsRebate;

                        saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()), decimal.Parse((GoodsRebate/100).ToString())), decimal_Point_Astrict);
                    }
                    ChengOne_TC_SaleDetail(saleDetail2, false, 100);

                    if (dalsdetail.Add(saleDetail2) > 0)
                    {
                        BindDgv(saleDetail2.SaleNum);
                    }
                }
            }
            // This path shows no stock count; the label is simply blanked.
            label13.Text = "";
        }
        #endregion
        #region [ 绑定套餐]
        /// <summary>
        /// Click handler for the package tree. A child node's Tag is the id of a package sub-item,
        /// and that sub-item's ItemsNote decides between a goods line and a service line. mm is the
        /// walk-in rebate of 100.
        /// </summary>
        private void tvTC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            int mm = 100;

            TreeNode tn = tvTC.GetNodeAt(e.X, e.Y);
            if (tn == null)
            {
                return;
            }
            // Levels -1 and 0 both show the prompt instead of adding anything.
            if ((tn.Level == -1) || (tn.Level == 0))
            {
                this.lblItems.Visible = true;
                this.lblItems.Text = "请选择具体的套餐项目！";
                return;
            }
            else
            {
                this.lblItems.Visible = false;
                if (GetCardType.Trim() == "计次卡")
                {
                    dqlib.ShowExclamation("此卡不对套餐项目进行服务！");
                    return;
                }
                else
                {
                    // The sub-item row and its model are stored in form fields, so they stay set
                    // after this handler returns. Rows[0] throws if no sub-item has this id.
                    dsTempTaoCanItem = dalVipTcSub.GetList("id=" + tn.Tag + " ").Tables[0].Rows[0];

                    string str2 = dsTempTaoCanItem["ItemsCode"].ToString();
                    string itemsname = dsTempTaoCanItem["ItemsName"].ToString();
                    string times = dsTempTaoCanItem["Times"].ToString();
                    string validTime = dsTempTaoCanItem["ValidTime"].ToString();
                    string xmbz = dsTempTaoCanItem["ItemsNote"].ToString();
                    string itemsId = dsTempTaoCanItem["ID"].ToString();
                    mdlVipTcSub = dalVipTcSub.GetModel(int.Parse(itemsId));
                    // If the grid already holds a line with the same ItemsCode, that line's
                    // SaleAmount is raised by one (2 becomes 3) and dgvSaleInfo_CellEndEdit is
                    // called for column 2 of that row to rerun its edit logic. The handler then
                    // stops without adding a line. uint.Parse throws on an empty or negative
                    // amount.
                    foreach (DataGridViewRow item in dgvSaleInfo.Rows)
                    {
                        if (item.Cells["ItemsCode"].Value.ToString() == str2)
                        {
                            uint num2 = 1 + uint.Parse(item.Cells["SaleAmount"].Value.ToString());
                            dgvSaleInfo.Rows[item.Index].Cells["SaleAmount"].Value = num2;

                            dgvSaleInfo_CellEndEdit(dgvSaleInfo, new DataGridViewCellEventArgs(2, item.Index));
                            return;
                        }
                    }
                    SaleDetail saleDetail = new SaleDetail();
                    // Sub-items noted 商品销售 follow the goods steps, keyed by code instead of name.
                    // Any other note is handled as a service.
                    if (xmbz == "商品销售")
                    {
                        // The goods query here qualifies the column as a.GoodsCode.
                        DataSet dsInfo = dalgoods.GetList("a.GoodsCode='" + SqlQuote(str2) + "'");

                        DataSet dsInfo2 = dalcancel.GetListByView("GoodsCode='" + SqlQuote(str2) + "'");
                        #region 通过商品名称查询对应项目(存在多个供应商的商品)
                        if (dsInfo2.Tables[0].Rows.Count > 1)
                        {
                            Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", itemsname, str2);
                            frm.ShowDialog();

                            if (ComLib.select == "关闭")
                            {
                                return;
                            }

                            DataSet dsInfo1 = dalgoods.GetList(1, " GoodsCode='" + SqlQuote(str2) + "'", "");
                            saleDetail = GetModel(tn, dsInfo1, 0, true);
                            saleDetail.SuppName = ComLib.SuppName;
                            saleDetail.ItemsCode = dsInfo2.Tables[0].Rows[0]["vgoodsCode"].ToString();
                            //散客
                            if (rdbSk.Checked)
                            {
                                saleDetail.CardNum = "散客";
                                saleDetail.ClientName = txtSkName.Text.Trim();
                                saleDetail.ClientTel = txtSkTel.Text.Trim();
                                saleDetail.ItemsRebate = mm;
                                saleDetail.ShouldMoney = saleDetail.SaleMoney;
                            }
                            //会员
                            if (rbtnVip.Checked)
                            {
                                saleDetail.CardNum = getcardnum.Trim();
                                saleDetail.ClientName = getvipname.Trim();
                                saleDetail.ClientTel = getviptel.Trim();
                                saleDetail.ItemsRebate = GoodsRebate;
                                saleDetail.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                            }

                            if (dalsdetail.Add(saleDetail) > 0)
                            {
                                BindDgv(saleDetail.SaleNum);
                            }
                        }
                        #endregion
                        else
                        {

                            DataSet dsInfo1 = dalgoods.GetList(1, " GoodsCode='" + SqlQuote(str2) + "'", "");
                            saleDetail = GetModel(tn, dsInfo1, 0, true);

                            if (dsInfo2.Tables[0] != null && dsInfo2.Tables[0].Rows.Count > 0)
                            {
                                saleDetail.ItemsCode = dsInfo2.Tables[0].Rows[0]["GoodsCode"].ToString();
                                saleDetail.SuppName = dsInfo2.Tables[0].Rows[0]["SuppCode"].ToString();
                            }
                            else
                            {
                                saleDetail.ItemsCode = dsInfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                                saleDetail.SuppName = "";
                            }

                            saleDetail.ZlSer = "";
                            saleDetail.ZlSerName = "";
                            saleDetail.AppointName = "";
                            saleDetail.AppointPerson = "";
                            saleDetail.XzCode = "";
                            saleDetail.XzName = "";

                            //散客
                            if (rdbSk.Checked)
                            {
                                saleDetail.CardNum = "散客";
                                saleDetail.ClientName = txtSkName.Text.Trim();
                                saleDetail.ClientTel = txtSkTel.Text.Trim();
                                saleDetail.ItemsRebate = mm;
                                saleDetail.ShouldMoney = saleDetail.SaleMoney;
                            }
                            //会员
                            if (rbtnVip.Checked)
                            {
                                saleDetail.CardNum = getcardnum.Trim();
                                saleDetail.ClientName = getvipname.Trim();
                                saleDetail.ClientTel = getviptel.Trim();
                                // tn is the package node, so its Parent.Text is compared with the
                                // goods category names. When it matches neither, the rebate stays
                                // 100.
                                decimal GoodsRebate = 1m * 100;
                                string str = tn.Parent.Text;
                                if (str == Comment.Shangpin1)
                                {
                                    GoodsRebate = this.GoodsRebate;
                                }
                                else if (str == Comment.Shangpin2)
                                {
                                    GoodsRebate = this.DingJiaRebate;
                                }

                                saleDetail.ItemsRebate = GoodsRebate;
                                saleDetail.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                            }
                            ChengOne_TC_SaleDetail(saleDetail, false, 100);
                            if (dalsdetail.Add(saleDetail) > 0)
                            {
                                BindDgv(saleDetail.SaleNum);
                            }
                        }
                    }
                    else
                    {
                        // Service path: the service row found by ServeCode gives the price. If
                        // none is found, nothing is added.
                        DataSet dsserve = dalserve.GetList("ServeCode='" + SqlQuote(str2.Trim()) + "'");
                        saleDetail = new SaleDetail();
                        if (dsserve.Tables[0].Rows.Count > 0)
                        {
                            // flag 1 makes GetModel price the line from ServePrice and set the
                            // member or walk-in client data and rebate itself, so no client fields
                            // are set here.
                            saleDetail = GetModel(tn, dsserve, 1, true);

                            if (dalsdetail.Add(saleDetail) > 0)
                            {
                                // After a successful add, the number in lblSyTimes is lowered by
                                // one (5 becomes 4) and shown in red. Convert.ToInt32 throws if
                                // the label does not hold a whole number.
                                this.lblSyTimes.Text = (Convert.ToInt32(this.lblSyTimes.Text.Trim()) - 1).ToString();
                                this.lblSyTimes.ForeColor = Color.Red;
                                BindDgv(saleDetail.SaleNum);
                            }
                        }
                    }                  
                }
            }
        }
        #endregion
        #region [与商品相关 ]
        /// <summary>
        /// 增加或减少商品库存
        /// </summary>
        /// <param name="getamount"></param>
        private void UpdateStock(int flag,int getamount,SaleDetail saleD)
        {
            // Sets the stored stock of one goods and supplier pair to its current value minus an
            // amount. flag 0 subtracts the line's SaleAmount; any other flag subtracts getamount,
            // so a negative getamount adds stock (10 with getamount -2 becomes 12). The result
            // passes through the shared mdlstock field and is written by UpdateAmount, filtered on
            // the same trimmed GoodsCode and SuppName used for QueryStock.
            string getStockNum = "0";

            getStockNum = QueryStock(saleD.ItemsCode.Trim(),saleD.SuppName.Trim());
            if (flag == 0)
            {
                // Example with flag 0: stock 10 and SaleAmount 3 store 7. Nothing here keeps the
                // result from going below zero.
                mdlstock.GoodsAmount = Decimal.Subtract(Convert.ToDecimal(getStockNum), decimal.Parse(saleD.SaleAmount.ToString()));
            }
            else
            {
                mdlstock.GoodsAmount = Decimal.Subtract(Convert.ToDecimal(getStockNum), getamount); 
            }

            if (dalstock.UpdateAmount(" GoodsCode='" + SqlQuote(saleD.ItemsCode.Trim()) + "' and SuppName='"+SqlQuote(saleD.SuppName.Trim())+"'", mdlstock.GoodsAmount.ToString()))
            {
                  
            }  
        }

        /// <summary>
        /// Reads one column of the first row of the first table as a decimal rounded to two places.
        /// DBNull gives an empty string through ToString, so a null column yields 0. Math.Round
        /// sends midpoints to even, so 12.345 becomes 12.34. A non-numeric value makes
        /// decimal.Parse throw, and an empty table makes Rows[0] throw.
        /// </summary>
        decimal Return_SQl_decimal(DataSet DSinfo, string str)
        {
            if (DSinfo.Tables[0].Rows[0][str] != null && DSinfo.Tables[0].Rows[0][str].ToString() != "")
            {
                return Math.Round(decimal.Parse(DSinfo.Tables[0].Rows[0][str].ToString()), 2);
            }
            else
                return decimal.Zero;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each single quote, so Tom's
        /// becomes Tom''s; null becomes an empty string. The caller still writes the surrounding
        /// quotes.
        /// </summary>
        private static string SqlQuote(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        #endregion
        #region [ 创建销售实体 ]        
        /// <summary>
        /// 创建销售实体
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="DSinfo"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private SaleDetail GetModel(TreeNode tn, DataSet DSinfo, int flag , bool istrue = false)
        {
            // Builds an unsaved one-unit SaleDetail for tn from row 0 of DSinfo. flag 0 makes a
            // goods line priced from SalePrice, with ShouldMoney equal to SaleMoney. Any other
            // flag makes a service line priced from ServePrice, whose client fields and rebate are
            // filled here. istrue picks Return_SaleDetail or Return_SaleDetail2 for the deduction
            // fields.
            int num1 = 1;
            int ls = 100;
            SaleDetail saleDetail2 = new SaleDetail();

            #region 此注释
            saleDetail2.AppointPerson = "";
            saleDetail2.AppointName = "";
            saleDetail2.ZlSer = "";
            saleDetail2.ZlSerName = "";
            saleDetail2.XzCode = "";
            saleDetail2.XzName = "";
            saleDetail2.zdsf = 0;
            saleDetail2.zdxz = 0;
            saleDetail2.zdzl = 0;
            // DetailNum comes from GetMaxNum over the DetailNum column of SaleDetail, queried anew
            // on each call.
            saleDetail2.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            saleDetail2.ItemsName = tn.Text.ToString();
            saleDetail2.SaleAmount = num1;
            saleDetail2.SaleNum = txtNum.Text.Trim();
            saleDetail2.SuppName = "";
            saleDetail2.SgNum = GetSg;

            // Convert.ToBoolean on the text accepts only True or False, in any case. An empty or
            // DBNull value throws FormatException.
            saleDetail2.FwZhz = Convert.ToBoolean( DSinfo.Tables[0].Rows[0]["FwZhz"].ToString());

            saleDetail2.SpZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["SpZhz"].ToString());

            saleDetail2.ZgZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["ZgZhz"].ToString());

            if (istrue)
            {
                saleDetail2 = Return_SaleDetail(DSinfo, saleDetail2);
            }
            else
            {
                saleDetail2 = Return_SaleDetail2(DSinfo, saleDetail2);
            }            
            #endregion
            // num is the rebate passed to ChengOne_TC_SaleDetail at the end. It stays 100 for
            // goods and for walk-in services.
            decimal num = 1m * 100;
            if (flag == 0)
            {                
                saleDetail2.VipCode = Spell;
                saleDetail2.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                // With the amount fixed at 1, SaleMoney is just SalePrice rounded to
                // decimal_Point_Astrict places; a price of 12.50 gives 12.50.
                saleDetail2.SaleMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SalePrice.ToString()), decimal.Parse(saleDetail2.SaleAmount.ToString())),decimal_Point_Astrict);
                saleDetail2.ItemsNote = "商品销售";
                saleDetail2.ShouldMoney = saleDetail2.SaleMoney ;
            }
            else
            {
                saleDetail2.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                saleDetail2.ItemsNote = "服务开单";
                // Service SaleMoney is not rounded, unlike the goods branch.
                saleDetail2.SaleMoney = Decimal.Multiply(decimal.Parse(saleDetail2.SalePrice.ToString()), decimal.Parse(saleDetail2.SaleAmount.ToString()));
                saleDetail2.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                saleDetail2.ShouldMoney = saleDetail2.SaleMoney ;
                if (rbtnVip.Checked)
                {
                    saleDetail2.VipCode = Spell;
                    saleDetail2.CardNum = getcardnum.Trim();
                    saleDetail2.ClientName = getvipname.Trim();
                    saleDetail2.ClientTel = getviptel.Trim();               
                    // Unless tabControl2 has its tab at index 2 selected, the member rebate
                    // follows the service category in the parent node: Fuwu1 gives MeiRongRebate,
                    // Fuwu2 ServeRebate, Fuwu3 TangRanRebate and Fuwu4 QitaRebate. Any other
                    // parent leaves 100.
                    if (tabControl2.SelectedIndex != 2)
                    {
                        string str = tn.Parent.Text;
                        if (str == Comment.Fuwu1)
                        {
                            num = MeiRongRebate;
                        }
                        else if (str == Comment.Fuwu2)
                        {
                            num = ServeRebate;
                        }
                        else if (str == Comment.Fuwu3)
                        {
                            num = TangRanRebate;
                        }
                        else if (str == Comment.Fuwu4)
                        {
                            num = QitaRebate;
                        }
                    }
                    saleDetail2.ItemsRebate = num;

                    // Example: SaleMoney 150 with a rebate of 80 gives ShouldMoney 120.00.
                    saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()), decimal.Parse((num / 100).ToString())), decimal_Point_Astrict);
                }
                //散客
                else if (rdbSk.Checked)
                {
                    // Walk-in service: rebate 100, full SaleMoney due and VipCode SK. If neither
                    // radio button is checked, the line keeps full price and has no client fields.
                    saleDetail2.ClientName = txtSkName.Text.Trim();
                    saleDetail2.ClientTel = txtSkTel.Text.Trim();
                    saleDetail2.CardNum = "散客";
                    saleDetail2.ItemsRebate = ls;

                    saleDetail2.ShouldMoney = saleDetail2.SaleMoney ;
                    saleDetail2.VipCode = "SK";
                }
            }
            // The finished line and the rebate chosen above go to ChengOne_TC_SaleDetail before
            // the line is returned.
            ChengOne_TC_SaleDetail(saleDetail2, false, num);
            return saleDetail2;
        }

        /// <summary>
        /// Copies the second-level and selected deduction columns plus Costing from row 0 of DSinfo
        /// onto saleDetail and returns the same object. Each value goes through Return_SQl_decimal,
        /// so null becomes 0 and numbers are rounded to two places. A missing column throws
        /// ArgumentException.
        /// </summary>
        private SaleDetail Return_SaleDetail2(DataSet DSinfo, SaleDetail saleDetail)
        {
            saleDetail.SfDeduct2 = Return_SQl_decimal(DSinfo, "SfDeduct2");
            saleDetail.ZlDeduct2 = Return_SQl_decimal(DSinfo, "ZlDeduct2");
            saleDetail.XzDeduct2 = Return_SQl_decimal(DSinfo, "XzDeduct2");
            saleDetail.SfSelected = Return_SQl_decimal(DSinfo, "SfSelected");
            saleDetail.XzSelected = Return_SQl_decimal(DSinfo, "XzSelected");
            saleDetail.ZlSelected = Return_SQl_decimal(DSinfo, "ZlSelected");
            saleDetail.SfZDeduct = Return_SQl_decimal(DSinfo, "SfZDeduct");
            saleDetail.XzZDeduct = Return_SQl_decimal(DSinfo, "XzZDeduct");
            saleDetail.ZlZDeduct = Return_SQl_decimal(DSinfo, "ZlZDeduct");

            saleDetail.SfZSelected = Return_SQl_decimal(DSinfo, "SfZSelected");
            saleDetail.XzZSelected = Return_SQl_decimal(DSinfo, "XzZSelected");
            saleDetail.ZlZSelected = Return_SQl_decimal(DSinfo, "ZlZSelected");

            saleDetail.Costing = Return_SQl_decimal(DSinfo, "Costing");

            return saleDetail;
        }
        /// <summary>
        /// Variant of GetModel that takes a fallback SalePrice string for goods when DSinfo has no
        /// rows. It sets none of the FwZhz, SpZhz or ZgZhz flags and gives goods lines no rebate or
        /// ShouldMoney. For member services it uses only ServeRebate, it calls no
        /// ChengOne_TC_SaleDetail, and it always finishes with Return_SaleDetail.
        /// </summary>
        private SaleDetail GetModel(TreeNode tn, DataSet DSinfo, int flag, string SalePrice)
        {
            int num1 = 1;
            int ls = 100;
            SaleDetail saleDetail2 = new SaleDetail();
            saleDetail2.AppointPerson = "";
            saleDetail2.AppointName = "";
            saleDetail2.ZlSer = "";
            saleDetail2.ZlSerName = "";
            saleDetail2.XzCode = "";
            saleDetail2.XzName = "";
            saleDetail2.zdsf = 0;
            saleDetail2.zdxz = 0;
            saleDetail2.zdzl = 0;
            saleDetail2.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            saleDetail2.ItemsName = tn.Text.ToString();
            saleDetail2.SaleAmount = num1;
            saleDetail2.SaleNum = txtNum.Text.Trim();
            saleDetail2.SuppName = "";
            saleDetail2.SgNum = GetSg;

            if (flag == 0)
            {
                saleDetail2.VipCode = Spell;

                #region TreeView
                // SalePrice comes from the first row when there is one, otherwise from the string
                // argument. decimal.Parse throws if that string is not a number.
                if (DSinfo.Tables[0] != null && DSinfo.Tables[0].Rows.Count > 0)
                {

                    saleDetail2.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                }
                else
                {
                    saleDetail2.SalePrice = decimal.Parse(SalePrice);
                }
                #endregion


                saleDetail2.SaleMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SalePrice.ToString()), decimal.Parse(saleDetail2.SaleAmount.ToString())), decimal_Point_Astrict);
                saleDetail2.ItemsNote = "商品销售";
            }
            else
            {
                // Convert.ToDecimal on the raw cell throws InvalidCastException for DBNull, so
                // service rows need SFDeduct and ZLDeduct filled.
                saleDetail2.SfDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["SFDeduct"]);
                saleDetail2.ZlDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["ZLDeduct"]);
                saleDetail2.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                saleDetail2.ItemsNote = "服务开单";
                saleDetail2.SaleMoney = Decimal.Multiply(decimal.Parse(saleDetail2.SalePrice.ToString()), decimal.Parse(saleDetail2.SaleAmount.ToString()));
                saleDetail2.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();

                if (rbtnVip.Checked)
                {
                    saleDetail2.VipCode = Spell;
                    saleDetail2.CardNum = getcardnum.Trim();
                    saleDetail2.ClientName = getvipname.Trim();
                    saleDetail2.ClientTel = getviptel.Trim();
                    saleDetail2.ItemsRebate = ServeRebate;
                    // Example: SaleMoney 200 with ServeRebate 75 gives a receivable of 150.00.
                    saleDetail2.ShouldMoney = Decimal.Round(Decimal.Multiply(decimal.Parse(saleDetail2.SaleMoney.ToString()), decimal.Parse((ServeRebate / 100).ToString())), decimal_Point_Astrict);
                }
                else if (rdbSk.Checked)
                {
                    saleDetail2.ClientName = txtSkName.Text.Trim();
                    saleDetail2.ClientTel = txtSkTel.Text.Trim();
                    saleDetail2.CardNum = "散客";
                    saleDetail2.ItemsRebate = ls;
                    saleDetail2.ShouldMoney = saleDetail2.SaleMoney;
                    saleDetail2.VipCode = "SK";
                }
            }
            // Return_SaleDetail runs last, after the price and client data have been set.
            saleDetail2 = Return_SaleDetail(DSinfo, saleDetail2);
            return saleDetail2;
        }

        #endregion

 

    }
}
