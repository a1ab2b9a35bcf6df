/*
 * Adds sale-detail rows to the consumption-record form from its goods tree, its package tree and a
 * quick-add path, then reloads the sales grid. An Enter in txtGoods rebuilds tvGoods from category
 * and goods queries, and a pick with exactly one match is passed straight to Other_Way. Node
 * clicks build a SaleDetail through GetModel, then apply a rebate chosen by the rdbSk (walk-in) or
 * rbtnVip (member) radio. Rows are saved with dalsdetail.Add, and BindDgv runs only when that
 * returns above zero. Form state is shared throughout: getcardnum, getvipname, the rebate fields,
 * txtNum, and the ComLib.select and ComLib.SuppName values that Frm_ShowBuyGoods sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using MRMFDB;
using MRMFMDL;

namespace SeldeNiaPro
{
    /// <summary>
    /// 消费记录
    /// </summary>
    public partial class Frm_CustExpense : Form
    {
        /// <summary>
        /// 商品名称查询
        /// </summary>
        private void txtGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts a search. Every other key falls through, so the box edits
            // normally.
            if (e.KeyCode == Keys.Return)
            {
                // An empty box, or one still showing its prompt text, restores the initial view
                // through IntialInfo instead of searching.
                if (txtGoods.Text.Trim() == "" || txtGoods.Text.Trim() == "可输入名称/助记符后敲回车键")
                {
                    IntialInfo();
                }
                else
                {
                    // The tree is rebuilt from scratch on each search, so results from an earlier
                    // search never mix with the new ones.
                    tvGoods.Nodes.Clear();
                    // Each category row from dalgsort gives one top-level node, with SortCode as
                    // its Tag and SortName as its text.
                    DataSet ds = dalgsort.GetList("");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            TreeNode tn = new TreeNode();
                            tn.Tag = dr["SortCode"].ToString().Trim();
                            tn.Text = dr["SortName"].ToString();
                            // Finds goods in this category whose GoodsSpell or goodsName contains
                            // the typed text. Single quotes are doubled so the text stays inside
                            // the quoted literals; typing O'Neil becomes O''Neil in the filter.
                            DataSet ds1 = dalgoods.GetList("SortCode='" + tn.Tag.ToString().Replace("'", "''") + "' and (GoodsSpell like'%" + txtGoods.Text.Trim().Replace("'", "''") + "%' or goodsName like'%" + txtGoods.Text.Trim().Replace("'", "''") + "%')");
                            // A category is added to the tree only when it has at least one match,
                            // so categories with no hits never appear. The one-row and many-row
                            // branches build the same node shape.
                            if (ds1.Tables[0].Rows.Count == 1)
                            {
                                TreeNode tn1 = new TreeNode();
                                tn1.Tag = ds1.Tables[0].Rows[0]["GoodsCode"].ToString();
                                tn1.Text = ds1.Tables[0].Rows[0]["goodsName"].ToString();
                                tn.Nodes.Add(tn1);
                                tvGoods.Nodes.Add(tn);
                            }
                            else if (ds1.Tables[0].Rows.Count > 1)
                            {
                                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                                {
                                    TreeNode tn1 = new TreeNode();
                                    tn1.Tag = dr1["GoodsCode"].ToString();
                                    tn1.Text = dr1["goodsName"].ToString();
                                    tn.Nodes.Add(tn1);
                                }
                                tvGoods.Nodes.Add(tn);
                            }
                        }
                        // Exactly one category holding exactly one goods counts as an unambiguous
                        // match. That goods node is sold at once through Other_Way, with no click
                        // needed.
                        if (tvGoods.Nodes.Count == 1)
                        {
                            if (tvGoods.Nodes[0].Nodes.Count == 1)
                            {
                                Other_Way(tvGoods.Nodes[0].Nodes[0]);
                            }
                        }
                        tvGoods.ExpandAll();
                    }
                    else
                    {
                        // Reached only when the category query returns no rows.
                        dqlib.ShowExclamation("查询的商品信息不存在！");
                        txtGoods.Focus();
                        txtGoods.SelectAll();
                    }
                    // The box is cleared after every non-empty search, so pressing Enter again on
                    // the empty box resets the view through IntialInfo.
                    txtGoods.Text = "";
                }
            }
        }
        /// <summary>
        /// 快速点击添加
        /// </summary>
        /// <param name="DSinfo"></param>
        /// <param name="flag">0:商品1:服务</param>
        private void GetQueryInfo(DataSet DSinfo, int flag)
        {
            // The quick-add always sells one unit. A rebate of 100 means full price, since the
            // discount is applied as rebate/100.
            int ItemsAmount = 1;
            int _ItemsRebate = 100;
            SaleDetail sd = new SaleDetail();
            sd.ItemsNote = "服务开单";
            sd.SuppName = "";
            // DetailNum comes from DbHelperOleDb.GetMaxNum over the DetailNum column of
            // SaleDetail.
            sd.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            sd.SaleAmount = ItemsAmount;
            // SaleNum ties this detail to the sale number in txtNum, and BindDgv reloads by that
            // same number after the insert.
            sd.SaleNum = txtNum.Text.Trim();
            sd.SgNum = txtSgNum.Text.Trim();
            sd.zdsf = 0; sd.zdzl = 0; sd.zdxz = 0; //指定标识,同开单(GetModel):为空时改数量算提成得空值
            // Return_SaleDetail runs before the branch assignments below, so the names, codes and
            // prices set there win over anything it wrote to those fields.
            sd = Return_SaleDetail(DSinfo, sd);
            // Walk-in path. flag 0 reads the Goods* and SalePrice columns, any other flag reads
            // the Serve* and ServePrice columns, and only the first row of DSinfo is used.
            if (rdbSk.Checked)
            {
                sd.VipCode = "SK";
                sd.CardNum = "散客";
                if (flag == 0)
                {
                    sd.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    sd.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    sd.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                }
                else
                {
                    sd.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    sd.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    sd.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                }
                // SaleMoney is price times quantity, for example 35.5 × 1 = 35.5. ShouldMoney then
                // equals it because walk-ins get no rebate.
                sd.SaleMoney = decimal.Parse(((decimal.Parse(sd.SalePrice.ToString().Trim()) * ItemsAmount)).ToString());
                sd.ClientName = txtSkName.Text.Trim();
                sd.ClientTel = txtSkTel.Text.Trim();
                sd.ItemsRebate = _ItemsRebate;
                sd.ShouldMoney = sd.SaleMoney;
            }
            // The two radio checks are independent ifs. If neither radio is checked, no client,
            // price or money fields are set here before the insert.
            if (rbtnVip.Checked)
            {
                sd.VipCode = Spell;
                if (flag == 0)
                {
                    sd.ItemsName = DSinfo.Tables[0].Rows[0]["GoodsName"].ToString().Trim();
                    sd.ItemsCode = DSinfo.Tables[0].Rows[0]["GoodsCode"].ToString();
                    sd.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                    sd.ItemsRebate = GoodsRebate;
                    sd.SaleMoney = decimal.Parse((decimal.Parse(sd.SalePrice.ToString().Trim()) * ItemsAmount).ToString());
                    // Member goods price: price × quantity × GoodsRebate/100, rounded to
                    // decimal_Point_Astrict decimal places.
                    sd.ShouldMoney = decimal.Round(decimal.Multiply((decimal.Multiply(decimal.Parse(sd.SalePrice.ToString().Trim()), ItemsAmount)), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                }
                else
                {
                    sd.ItemsName = DSinfo.Tables[0].Rows[0]["ServeName"].ToString().Trim();
                    sd.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                    sd.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                    sd.ItemsRebate = ServeRebate;
                    sd.SaleMoney = decimal.Parse((decimal.Parse(sd.SalePrice.ToString().Trim()) * ItemsAmount).ToString());
                    // Same formula for services, but using ServeRebate instead of GoodsRebate.
                    sd.ShouldMoney = decimal.Round(decimal.Multiply((decimal.Multiply(decimal.Parse(sd.SalePrice.ToString().Trim()), ItemsAmount)), decimal.Parse((ServeRebate / 100).ToString())), decimal_Point_Astrict);
                }
                sd.CardNum = getcardnum.Trim();
                sd.ClientName = getvipname.Trim();
                sd.ClientTel = getviptel.Trim();
            }
            // Follow-up work runs only when the insert reports at least one affected row. Stock is
            // reduced only for goods (flag 0), through UpdateStock with flag 0, which subtracts
            // sd.SaleAmount.
            if (dalsdetail.Add(sd) > 0)
            {
                BindDgv(sd.SaleNum);
                if (flag == 0)
                {
                    UpdateStock(0, 0, sd);
                }
            }
        }
        /// <summary>
        /// 节点的查询
        /// </summary>
        /// <param name="tn"></param>
        private void Other_Way(TreeNode tn)
        {
            int _ItemsRebate = 100;
            // Clears the stock-count label first, so an early return leaves it blank.
            label13.Text = "";
            if (tn == null)
            {
                return;
            }
            else if (tn.Level == 0)
            {
                lblShangpin.Visible = true;
                lblShangpin.Text = "请选择具体的商品信息！";
                return;
            }
            else
            {
                lblShangpin.Visible = false;
                // Cards of type 计次卡 cannot buy goods, so the method stops after the warning.
                if (GetCardType.Trim() == "计次卡")
                { dqlib.ShowExclamation("此卡不对商品进行服务！"); return; }
                GetEmpname = "";
                // ds matches by exact goods name. It is used below only as the fallback source of
                // ItemsCode and SuppName when ds1 has no rows, and that path expects ds to hold at
                // least one row.
                DataSet ds = dalgoods.GetList("GoodsName='" + tn.Text.Replace("'", "''") + "'");//通过商品名来查询是否有重名商品
                // The number of rows in ds1 decides the path taken. More than one row opens a
                // chooser dialog; otherwise the goods is added directly.
                DataSet ds1 = dalcancel.GetListByView("GoodsName='" + tn.Text.Replace("'", "''") + "'");//通过商品名或助记符查询唯一的商品编号
                //销售明细实体类
                SaleDetail sd = new SaleDetail();
                if (ds1.Tables[0].Rows.Count > 1)//如果查询商品个数多于1时-弹出窗口指定商品
                {
                    // Frm_ShowBuyGoods is modal. After it closes, its choice is read back from
                    // ComLib.select and ComLib.SuppName.
                    Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                    frm.ShowDialog();
                    // The value 关闭 means the dialog was dismissed, so nothing is added.
                    if (ComLib.select == "关闭")
                    {
                        return;
                    }

                    // The goods row is reloaded by the GoodsCode in the node's Tag. Passing true
                    // to GetModel makes it fill fields through Return_SaleDetail.
                    DataSet ds111 = dalgoods.GetList(1, " GoodsCode='" + tn.Tag.ToString().Replace("'", "''") + "'", "");
                    sd = GetModel(tn, ds111, 0, true);
                    sd.SuppName = ComLib.SuppName;//供应商编码
                    // The supplier comes from the dialog, while ItemsCode is taken from the
                    // vgoodsCode column of the first view row.
                    sd.ItemsCode = ds1.Tables[0].Rows[0]["vgoodsCode"].ToString();
                    if (rdbSk.Checked)
                    {
                        sd.CardNum = "散客";
                        sd.ClientName = txtSkName.Text.Trim();
                        sd.ClientTel = txtSkTel.Text.Trim();
                        sd.ItemsRebate = _ItemsRebate;
                        sd.ShouldMoney = sd.SaleMoney;
                    }
                    if (rbtnVip.Checked)
                    {
                        sd.CardNum = getcardnum.Trim();
                        sd.ClientName = getvipname.Trim();
                        sd.ClientTel = getviptel.Trim();
                        sd.ItemsRebate = GoodsRebate;
                        // Member price is SaleMoney scaled by GoodsRebate/100, rounded to
                        // decimal_Point_Astrict places.
                        sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                    }

                    if (dalsdetail.Add(sd) > 0)
                    {
                        BindDgv(sd.SaleNum);
                    }
                }
                else//否则直接添加
                {
                    DataSet ds111 = dalgoods.GetList(1, " GoodsCode='" + tn.Tag.ToString().Replace("'", "''") + "'", "");
                    sd = GetModel(tn, ds111, 0, true);
                    // The code and supplier come from the view row when one exists. Otherwise they
                    // come from the name lookup, with an empty supplier.
                    if (ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        sd.ItemsCode = ds1.Tables[0].Rows[0]["GoodsCode"].ToString();
                        sd.SuppName = ds1.Tables[0].Rows[0]["SuppCode"].ToString();
                    }
                    else
                    {
                        sd.ItemsCode = ds.Tables[0].Rows[0]["GoodsCode"].ToString();
                        sd.SuppName = ""; //不存在供应商去空
                    }
                    // These fields are emptied again after GetModel, which has already run
                    // Return_SaleDetail and ChengOne_TC_SaleDetail. No helper or appointment data
                    // from those calls survives on a direct goods sale.
                    sd.ZlSer = "";
                    sd.ZlSerName = "";
                    sd.AppointName = "";
                    sd.AppointPerson = "";
                    sd.XzCode = "";
                    sd.XzName = "";
                    if (rdbSk.Checked)
                    {
                        sd.CardNum = "散客";
                        sd.ClientName = txtSkName.Text.Trim();
                        sd.ClientTel = txtSkTel.Text.Trim();
                        sd.ItemsRebate = _ItemsRebate;
                        sd.ShouldMoney = sd.SaleMoney;
                    }
                    if (rbtnVip.Checked)
                    {
                        sd.CardNum = getcardnum.Trim();
                        sd.ClientName = getvipname.Trim();
                        sd.ClientTel = getviptel.Trim();
                        // dcsp stays 100, meaning no discount, unless the parent category's text
                        // equals Shangpin1 or Shangpin2. For example, SaleMoney 88 with dcsp 85
                        // gives 88 × 0.85 = 74.8, then rounded.
                        decimal dcsp = 100;
                        // tn.Parent is present here because Level 0 nodes returned earlier.
                        string ParentName = tn.Parent.Text;
                        if (ParentName == ET_Model.Comment.Shangpin1)
                        {
                            dcsp = GoodsRebate;
                        }
                        else if (ParentName == ET_Model.Comment.Shangpin2)
                        {
                            dcsp = DingJiaRebate;
                        }
                        sd.ItemsRebate = dcsp;
                        sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((dcsp / 100).ToString())), decimal_Point_Astrict);
                    }

                    // Runs after the rebate and ShouldMoney are final and before the insert, so it
                    // sees the member-adjusted amounts.
                    ChengOne_TC_SaleDetail(sd, false);

                    if (dalsdetail.Add(sd) > 0)
                    {
                        BindDgv(sd.SaleNum);
                    }
                }
                // The stock count is read from the node's ToolTipText. Nodes built by the text
                // search never set it, so the label stays empty for them.
                if (!string.IsNullOrEmpty(tn.ToolTipText))
                {
                    label13.Text = "库存个数：" + tn.ToolTipText;
                }
                else
                {
                    label13.Text = "";
                }
            }
        }
        /// <summary>
        /// 商品的双击销售
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvGoods_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int _ItemsRebate = 100;
            // The node is located from the click coordinates. The rest follows the same steps as
            // Other_Way, except that the node text is trimmed before the name lookups.
            TreeNode tn = tvGoods.GetNodeAt(e.X, e.Y);
            label13.Text = "";
            if (tn == null)
            {
                return;
            }
            else if (tn.Level == 0)
            {
                lblShangpin.Visible = true;
                lblShangpin.Text = "请选择具体的商品信息！";
                return;
            }
            else
            {
                lblShangpin.Visible = false;
                // Same 计次卡 rule as in Other_Way: goods cannot be sold on that card type.
                if (GetCardType.Trim() == "计次卡")
                { dqlib.ShowExclamation("此卡不对商品进行服务！"); return; }
                GetEmpname = "";
                // Exact-name lookup; it is the fallback source for ItemsCode and SuppName when the
                // view returns nothing.
                DataSet ds = dalgoods.GetList("GoodsName='" + tn.Text.Trim().Replace("'", "''") + "'");//通过商品名来查询是否有重名商品
                DataSet ds1 = dalcancel.GetListByView("GoodsName='" + tn.Text.Trim().Replace("'", "''") + "'");//通过商品名或助记符查询唯一的商品编号
                //销售明细实体类
                SaleDetail sd = new SaleDetail();
                // More than one view row means the goods has several entries to choose from, so
                // the chooser dialog decides.
                if (ds1.Tables[0].Rows.Count > 1)//如果查询商品个数多于1时-弹出窗口指定商品
                {
                    Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                    frm.ShowDialog();
                    // The dialog reports its outcome through ComLib.select. The value 关闭 cancels
                    // the sale.
                    if (ComLib.select == "关闭")
                    {
                        return;
                    }
                    // As in Other_Way, the goods row is reloaded by the Tag code, and GoodsRebate
                    // is applied for members below.
                    DataSet ds111 = dalgoods.GetList(1, " GoodsCode='" + tn.Tag.ToString().Replace("'", "''") + "'", "");
                    sd = GetModel(tn, ds111, 0, true);
                    sd.SuppName = ComLib.SuppName;//供应商编码
                    sd.ItemsCode = ds1.Tables[0].Rows[0]["vgoodsCode"].ToString();
                    if (rdbSk.Checked)
                    {
                        sd.CardNum = "散客";
                        sd.ClientName = txtSkName.Text.Trim();
                        sd.ClientTel = txtSkTel.Text.Trim();
                        sd.ItemsRebate = _ItemsRebate;
                        sd.ShouldMoney = sd.SaleMoney;
                    }
                    if (rbtnVip.Checked)
                    {
                        sd.CardNum = getcardnum.Trim();
                        sd.ClientName = getvipname.Trim();
                        sd.ClientTel = getviptel.Trim();
                        sd.ItemsRebate = GoodsRebate;
                        sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                    }

                    if (dalsdetail.Add(sd) > 0)
                    {
                        BindDgv(sd.SaleNum);
                    }
                }
                else//否则直接添加
                {
                    // A single matching row, or none, takes the direct-add path.
                    DataSet ds111 = dalgoods.GetList(1, " GoodsCode='" + tn.Tag.ToString().Replace("'", "''") + "'", "");
                    sd = GetModel(tn, ds111, 0, true);
                    if (ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        sd.ItemsCode = ds1.Tables[0].Rows[0]["GoodsCode"].ToString();
                        sd.SuppName = ds1.Tables[0].Rows[0]["SuppCode"].ToString();
                    }
                    else
                    {
                        sd.ItemsCode = ds.Tables[0].Rows[0]["GoodsCode"].ToString();
                        sd.SuppName = ""; //不存在供应商去空
                    }
                    // Clears helper and appointment fields that GetModel's inner calls may have
                    // filled.
                    sd.ZlSer = "";
                    sd.ZlSerName = "";
                    sd.AppointName = "";
                    sd.AppointPerson = "";
                    sd.XzCode = "";
                    sd.XzName = "";
                    if (rdbSk.Checked)
                    {
                        sd.CardNum = "散客";
                        sd.ClientName = txtSkName.Text.Trim();
                        sd.ClientTel = txtSkTel.Text.Trim();
                        sd.ItemsRebate = _ItemsRebate;
                        sd.ShouldMoney = sd.SaleMoney;
                    }
                    if (rbtnVip.Checked)
                    {
                        sd.CardNum = getcardnum.Trim();
                        sd.ClientName = getvipname.Trim();
                        sd.ClientTel = getviptel.Trim();
                        // The rebate is chosen by the parent category text: Shangpin1 uses
                        // GoodsRebate, Shangpin2 uses DingJiaRebate, and anything else stays at
                        // 100.
                        decimal dcsp = 100;
                        string ParentName = tn.Parent.Text;
                        if (ParentName == ET_Model.Comment.Shangpin1)
                        {
                            dcsp = GoodsRebate;
                        }
                        else if (ParentName == ET_Model.Comment.Shangpin2)
                        {
                            dcsp = DingJiaRebate;
                        }
                        sd.ItemsRebate = dcsp;
                        sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((dcsp / 100).ToString())), decimal_Point_Astrict);
                    }

                    // Called once the money fields are final and before the insert.
                    ChengOne_TC_SaleDetail(sd, false);

                    if (dalsdetail.Add(sd) > 0)
                    {
                        BindDgv(sd.SaleNum);
                    }
                }
                // Reads the stock text from e.Node, the node the event reports, while the sale
                // itself used the node found at the click point.
                if (!string.IsNullOrEmpty(e.Node.ToolTipText))
                {
                    label13.Text = "库存个数：" + e.Node.ToolTipText;
                }
                else
                {
                    label13.Text = "";
                }
            }
        }
        /// <summary>
        /// 在扣卡的情况下，商品节点的双击事件（直接销售）
        /// </summary>
        /// <param name="tn"></param>
        private void Shuakashangpin(TreeNode tn)
        {
            // No level check is made here, so callers must pass a goods node that has a parent,
            // since tn.Parent is read on the direct path.
            int _ItemsRebate = 100;
            // The 计次卡 card type is refused before any query runs.
            if (GetCardType.Trim() == "计次卡")
            { dqlib.ShowExclamation("此卡不对商品进行服务！"); return; }
            GetEmpname = "";
            DataSet ds = dalgoods.GetList("GoodsName='" + tn.Text.Trim().Replace("'", "''") + "'");//通过商品名来查询是否有重名商品
            DataSet ds1 = dalcancel.GetListByView("GoodsName='" + tn.Text.Trim().Replace("'", "''") + "'");//通过商品名或助记符查询唯一的商品编号
            //销售明细实体类
            SaleDetail sd = new SaleDetail();
            if (ds1.Tables[0].Rows.Count > 1)//如果查询商品个数多于1时-弹出窗口指定商品
            {
                Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", tn.Text.Trim(), tn.Tag.ToString());
                frm.ShowDialog();
                if (ComLib.select == "关闭")
                {
                    return;
                }

                // Unlike the tree handlers, GetModel receives the view rows in ds1 with istrue
                // left false, so Return_SaleDetail2 is used. ds1 must therefore carry the FwZhz,
                // SpZhz, ZgZhz and SalePrice columns.
                sd = GetModel(tn, ds1, 0);
                sd.SuppName = ComLib.SuppName;//供应商编码
                sd.ItemsCode = ds1.Tables[0].Rows[0]["vgoodsCode"].ToString();
                if (rdbSk.Checked)
                {
                    sd.CardNum = "散客";
                    sd.ClientName = txtSkName.Text.Trim();
                    sd.ClientTel = txtSkTel.Text.Trim();
                    sd.ItemsRebate = _ItemsRebate;
                    sd.ShouldMoney = sd.SaleMoney;
                }
                if (rbtnVip.Checked)
                {
                    sd.CardNum = getcardnum.Trim();
                    sd.ClientName = getvipname.Trim();
                    sd.ClientTel = getviptel.Trim();
                    sd.ItemsRebate = GoodsRebate;
                    sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                }

                // In the chooser branch ChengOne_TC_SaleDetail runs after the member rebate, just
                // before the insert.
                ChengOne_TC_SaleDetail(sd, false);

                if (dalsdetail.Add(sd) > 0)
                {
                    BindDgv(sd.SaleNum);
                }
            }
            else//否则直接添加
            {
                // The direct path also builds the model from ds1, so ds1 needs at least one row
                // here even though the check below allows an empty table.
                sd = GetModel(tn, ds1, 0);
                if (ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                {
                    sd.ItemsCode = ds1.Tables[0].Rows[0]["GoodsCode"].ToString();
                    sd.SuppName = ds1.Tables[0].Rows[0]["SuppCode"].ToString();
                }
                else
                {
                    sd.ItemsCode = ds.Tables[0].Rows[0]["GoodsCode"].ToString();
                    sd.SuppName = ""; //不存在供应商去空
                }
                // The two deduction fields come from the first row of the exact-name lookup.
                // decimal.Parse throws if either value is empty or not numeric.
                sd.SfDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SFdeduct"].ToString().Trim());
                sd.ZlDeduct = decimal.Parse(ds.Tables[0].Rows[0]["zldeduct"].ToString().Trim());
                if (rdbSk.Checked)
                {
                    sd.CardNum = "散客";
                    sd.ClientName = txtSkName.Text.Trim();
                    sd.ClientTel = txtSkTel.Text.Trim();
                    sd.ItemsRebate = _ItemsRebate;
                    sd.ShouldMoney = sd.SaleMoney;
                }
                if (rbtnVip.Checked)
                {
                    sd.CardNum = getcardnum.Trim();
                    sd.ClientName = getvipname.Trim();
                    sd.ClientTel = getviptel.Trim();
                    decimal dcsp = 100;
                    // Parent-category rebate rule: Shangpin1 uses GoodsRebate, Shangpin2 uses
                    // DingJiaRebate, and any other parent leaves dcsp at 100.
                    string ParentName = tn.Parent.Text;
                    if (ParentName == ET_Model.Comment.Shangpin1)
                    {
                        dcsp = GoodsRebate;
                    }
                    else if (ParentName == ET_Model.Comment.Shangpin2)
                    {
                        dcsp = DingJiaRebate;
                    }
                    sd.ItemsRebate = dcsp;
                    sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((dcsp / 100).ToString())), decimal_Point_Astrict);
                }

                ChengOne_TC_SaleDetail(sd, false);

                if (dalsdetail.Add(sd) > 0)
                {
                    BindDgv(sd.SaleNum);
                }
            }
            // The stock label is always cleared here, whichever path ran.
            label13.Text = "";
        }

        /// <summary>
        /// 套餐项目的查询【可指定本次或套餐内】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvTC_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            int _ItemsRebate = 100;
            // The node comes from the click point. Level 0 nodes are packages and deeper nodes are
            // package items.
            TreeNode tn = tvTC.GetNodeAt(e.X, e.Y);
            if (tn == null)
            {
                return;
            }
            else if (tn.Level == -1 || tn.Level == 0)
            {
                lblItems.Visible = true;
                lblItems.Text = "请选择具体的套餐项目！";
                return;
            }
            else
            {
                lblItems.Visible = false;
                // The 计次卡 card type is refused for package items too.
                if (GetCardType.Trim() == "计次卡")
                { dqlib.ShowExclamation("此卡不对套餐项目进行服务！"); return; }

                // The node's Tag holds the row id, placed unquoted into the filter, so it must be
                // numeric and the row must exist. The row is kept in the shared field
                // dsTempTaoCanItem.
                dsTempTaoCanItem = dalVipTcSub.GetList("id=" + tn.Tag + " ").Tables[0].Rows[0];
                string tccode = dsTempTaoCanItem["ItemsCode"].ToString();
                string tcname = dsTempTaoCanItem["ItemsName"].ToString();
                string tctimes = dsTempTaoCanItem["Times"].ToString();
                string tcvalid = dsTempTaoCanItem["ValidTime"].ToString();
                string tcnote = dsTempTaoCanItem["ItemsNote"].ToString();
                string tcid = dsTempTaoCanItem["ID"].ToString();

                // The same id loads the package-item model into the shared field mdlVipTcSub.
                mdlVipTcSub = dalVipTcSub.GetModel(int.Parse(tcid));

                //已在列表中的项目只增加数量
                foreach (DataGridViewRow row in dgvSaleInfo.Rows)
                {
                    // An item already in the grid has its SaleAmount raised by one, for example 2
                    // becomes 3. dgvSaleInfo_CellEndEdit is then called for column 2 of that row
                    // so the change is processed as if the user had edited the cell, and no new
                    // row is inserted. The match is by ItemsCode only.
                    if (row.Cells["ItemsCode"].Value.ToString() == tccode)
                    {
                        // uint.Parse throws if the cell is empty, negative or not numeric.
                        uint ccount = 1 + uint.Parse(row.Cells["SaleAmount"].Value.ToString());
                        dgvSaleInfo.Rows[row.Index].Cells["SaleAmount"].Value = ccount;
                        dgvSaleInfo_CellEndEdit(dgvSaleInfo, new DataGridViewCellEventArgs(2, row.Index));
                        return;
                    }
                }

                //销售明细实体类
                SaleDetail sd = new SaleDetail();
                // Items whose note is 商品销售 are sold as goods. Any other note is looked up as a
                // service by ServeCode.
                if (tcnote == "商品销售")
                {
                    // This filter qualifies GoodsCode with the alias a, unlike the other
                    // dalgoods.GetList calls in this file.
                    DataSet ds = dalgoods.GetList("a.GoodsCode='" + tccode.Replace("'", "''") + "'");
                    DataSet ds1 = dalcancel.GetListByView("GoodsCode='" + tccode.Replace("'", "''") + "'");//通过商品编号查询唯一的商品编号
                    if (ds1.Tables[0].Rows.Count > 1)//如果查询商品个数多于1时-弹出窗口指定商品
                    {
                        Frm_ShowBuyGoods frm = new Frm_ShowBuyGoods("商品销售", tcname, tccode);
                        frm.ShowDialog();
                        if (ComLib.select == "关闭")
                        {
                            return;
                        }

                        DataSet ds111 = dalgoods.GetList(1, " GoodsCode='" + tccode.Replace("'", "''") + "'", "");
                        // ItemsName comes from the package-item node text, because GetModel takes
                        // the name from the node passed in.
                        sd = GetModel(tn, ds111, 0, true);
                        sd.SuppName = ComLib.SuppName;//供应商编码
                        sd.ItemsCode = ds1.Tables[0].Rows[0]["vgoodsCode"].ToString();
                        if (rdbSk.Checked)
                        {
                            sd.CardNum = "散客";
                            sd.ClientName = txtSkName.Text.Trim();
                            sd.ClientTel = txtSkTel.Text.Trim();
                            sd.ItemsRebate = _ItemsRebate;
                            sd.ShouldMoney = sd.SaleMoney;
                        }
                        if (rbtnVip.Checked)
                        {
                            sd.CardNum = getcardnum.Trim();
                            sd.ClientName = getvipname.Trim();
                            sd.ClientTel = getviptel.Trim();
                            sd.ItemsRebate = GoodsRebate;
                            sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((GoodsRebate / 100).ToString())), decimal_Point_Astrict);
                        }

                        if (dalsdetail.Add(sd) > 0)
                        {
                            BindDgv(sd.SaleNum);
                        }
                    }
                    else//否则直接添加
                    {
                        DataSet ds111 = dalgoods.GetList(1, " GoodsCode='" + tccode.Replace("'", "''") + "'", "");
                        sd = GetModel(tn, ds111, 0, true);
                        if (ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                        {
                            sd.ItemsCode = ds1.Tables[0].Rows[0]["GoodsCode"].ToString();
                            sd.SuppName = ds1.Tables[0].Rows[0]["SuppCode"].ToString();
                        }
                        else
                        {
                            sd.ItemsCode = ds.Tables[0].Rows[0]["GoodsCode"].ToString();
                            sd.SuppName = ""; //不存在供应商去空
                        }
                        sd.ZlSer = "";
                        sd.ZlSerName = "";
                        sd.AppointName = "";
                        sd.AppointPerson = "";
                        sd.XzCode = "";
                        sd.XzName = "";
                        if (rdbSk.Checked)
                        {
                            sd.CardNum = "散客";
                            sd.ClientName = txtSkName.Text.Trim();
                            sd.ClientTel = txtSkTel.Text.Trim();
                            sd.ItemsRebate = _ItemsRebate;
                            sd.ShouldMoney = sd.SaleMoney;
                        }
                        if (rbtnVip.Checked)
                        {
                            sd.CardNum = getcardnum.Trim();
                            sd.ClientName = getvipname.Trim();
                            sd.ClientTel = getviptel.Trim();
                            decimal dcsp = 100;
                            // Here the parent is the package node, so dcsp stays 100 unless that
                            // node's text equals Shangpin1 or Shangpin2.
                            string ParentName = tn.Parent.Text;
                            if (ParentName == ET_Model.Comment.Shangpin1)
                            {
                                dcsp = GoodsRebate;
                            }
                            else if (ParentName == ET_Model.Comment.Shangpin2)
                            {
                                dcsp = DingJiaRebate;
                            }
                            sd.ItemsRebate = dcsp;
                            sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((dcsp / 100).ToString())), decimal_Point_Astrict);
                        }

                        ChengOne_TC_SaleDetail(sd, false);

                        if (dalsdetail.Add(sd) > 0)
                        {
                            BindDgv(sd.SaleNum);
                        }
                    }
                }
                else
                {
                    // Service path: the item is looked up by ServeCode, and nothing is added if no
                    // service row matches.
                    DataSet ds5 = dalserve.GetList("ServeCode='" + tccode.Trim().Replace("'", "''") + "'");
                    sd = new SaleDetail();
                    if (ds5.Tables[0].Rows.Count > 0)
                    {
                        // flag 1 makes GetModel price the item as a service and apply the member
                        // or walk-in rebate itself.
                        sd = GetModel(tn, ds5, 1, true);
                        if (dalsdetail.Add(sd) > 0)
                        {
                            // After a successful insert, the remaining-times label drops by one
                            // and turns red, for example 5 becomes 4. Convert.ToInt32 needs the
                            // label to hold a number, and only the label changes here.
                            lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                            lblSyTimes.ForeColor = Color.Red;
                            BindDgv(sd.SaleNum);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 修改商品库存表，减库存一个单位
        /// </summary>
        /// <param name="flag">0:正常1:套餐</param>
        private void UpdateStock(int flag, int getamount, SaleDetail saleD)
        {
            string OldStock = "0";
            // QueryStock returns the current stock for this goods code and supplier pair as text.
            OldStock = QueryStock(saleD.ItemsCode.Trim(), saleD.SuppName.Trim());  //查询旧的库存

            // flag 0 subtracts the detail's SaleAmount, and any other flag subtracts getamount.
            // For example, old stock 10 and SaleAmount 1 give 9.
            if (flag == 0)
            {
                mdlstock.GoodsAmount = decimal.Subtract(Convert.ToDecimal(OldStock), decimal.Parse(saleD.SaleAmount.ToString()));
            }
            else
            {
                mdlstock.GoodsAmount = decimal.Subtract(Convert.ToDecimal(OldStock), getamount);
            }
            // The new amount is written back for the same code and supplier pair, with quotes
            // doubled. The boolean result is not acted on.
            if (dalstock.UpdateAmount(" GoodsCode='" + saleD.ItemsCode.Trim().Replace("'", "''") + "' and SuppName='" + saleD.SuppName.Trim().Replace("'", "''") + "'", mdlstock.GoodsAmount.ToString()))
            { }
        }
        /// <summary>
        /// 取出Dataset的字段值为decimal类型
        /// </summary>
        /// <param name="DSinfo"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        private decimal Return_SQl_decimal(DataSet DSinfo, string str)
        {
            // A DBNull value turns into an empty string, so a missing value returns 0. Otherwise
            // the value is rounded to 2 places using Math.Round's default to-even rule, so
            // "12.345" becomes 12.34. Row 0 must exist.
            if (DSinfo.Tables[0].Rows[0][str] != null && DSinfo.Tables[0].Rows[0][str].ToString() != "")
            {
                return Math.Round(Convert.ToDecimal(DSinfo.Tables[0].Rows[0][str].ToString()), 2);
            }
            return 0;
        }
        /// <summary>
        /// 通过dataset来获取销售明细表的值
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="DSinfo"></param>
        /// <param name="flag">0:商品1：服务</param>
        /// <returns></returns>
        private SaleDetail GetModel(TreeNode tn, DataSet DSinfo, int flag, bool istrue = false)
        {
            // Builds a one-unit sale detail from the first row of DSinfo.
            int ItemsAmount = 1;
            // For walk-ins the rebate is 100, meaning full price.
            int _ItemsRebate = 100;
            // Appointment, helper and flag fields start empty or zero so later steps begin from
            // known values.
            SaleDetail sd = new SaleDetail();
            sd.AppointPerson = "";
            sd.AppointName = "";
            sd.ZlSer = "";
            sd.ZlSerName = "";
            sd.XzCode = "";
            sd.XzName = "";
            sd.zdsf = 0; //指定标识
            sd.zdxz = 0;
            sd.zdzl = 0;
            sd.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();
            // The item name comes from the node text, not from the data row.
            sd.ItemsName = tn.Text.ToString();
            sd.SaleAmount = ItemsAmount;
            sd.SaleNum = txtNum.Text.Trim();
            sd.SuppName = "";
            // The SgNum comes from GetSg, whereas GetQueryInfo reads txtSgNum.
            sd.SgNum = GetSg;
            // Convert.ToBoolean on a string accepts only True or False in any letter case, so
            // these three columns must hold one of those.
            sd.FwZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["FwZhz"].ToString());
            sd.SpZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["SpZhz"].ToString());
            sd.ZgZhz = Convert.ToBoolean(DSinfo.Tables[0].Rows[0]["ZgZhz"].ToString());
            // istrue chooses Return_SaleDetail; otherwise Return_SaleDetail2 fills the remaining
            // fields. The tree handlers pass true and Shuakashangpin passes false.
            if (istrue)
            {
                sd = Return_SaleDetail(DSinfo, sd);
            }
            else
            {
                sd = Return_SaleDetail2(DSinfo, sd);
            }
            // dc is the rebate percentage handed to ChengOne_TC_SaleDetail at the end. It stays
            // 100 for goods and for walk-ins.
            decimal dc = 100;
            // For goods, ShouldMoney starts equal to SaleMoney. The callers then replace it with
            // their walk-in or member value.
            if (flag == 0)
            {
                sd.VipCode = Spell;
                sd.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());
                // SaleMoney is SalePrice × SaleAmount, rounded to decimal_Point_Astrict places.
                // With one unit at 58.5 it is 58.5.
                sd.SaleMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SalePrice.ToString()), decimal.Parse(sd.SaleAmount.ToString())), decimal_Point_Astrict);
                sd.ItemsNote = "商品销售";
                sd.ShouldMoney = sd.SaleMoney;
            }
            else
            {
                // For services, SaleMoney is not rounded, and ItemsCode is set here from ServeCode
                // instead of by the caller.
                sd.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());
                sd.ItemsNote = "服务开单";
                sd.SaleMoney = decimal.Multiply(decimal.Parse(sd.SalePrice.ToString()), decimal.Parse(sd.SaleAmount.ToString()));
                sd.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();
                sd.ShouldMoney = sd.SaleMoney;
                if (rbtnVip.Checked)
                {
                    sd.VipCode = Spell;
                    sd.CardNum = getcardnum.Trim();
                    sd.ClientName = getvipname.Trim();
                    sd.ClientTel = getviptel.Trim();
                    // When tabControl2 is on tab index 2 the parent-category lookup is skipped, so
                    // dc stays 100.
                    if (tabControl2.SelectedIndex != 2)
                    {
                        string ParentName = tn.Parent.Text;
                        // Each of Fuwu1 to Fuwu4 maps to its own rebate field. A parent matching
                        // none of them leaves dc at 100.
                        if (ParentName == ET_Model.Comment.Fuwu1)
                        {
                            dc = MeiRongRebate;
                        }
                        else if (ParentName == ET_Model.Comment.Fuwu2)
                        {
                            dc = ServeRebate;
                        }
                        else if (ParentName == ET_Model.Comment.Fuwu3)
                        {
                            dc = TangRanRebate;
                        }
                        else if (ParentName == ET_Model.Comment.Fuwu4)
                        {
                            dc = QitaRebate;
                        }
                    }
                    sd.ItemsRebate = dc;
                    // Member service price is SaleMoney × dc/100, rounded. For example, 120 with
                    // dc 80 gives 96.
                    sd.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(sd.SaleMoney.ToString()), decimal.Parse((dc / 100).ToString())), decimal_Point_Astrict);
                }
                else if (rdbSk.Checked)
                {
                    sd.ClientName = txtSkName.Text.Trim();
                    sd.ClientTel = txtSkTel.Text.Trim();
                    sd.CardNum = "散客";
                    sd.ItemsRebate = _ItemsRebate;
                    sd.ShouldMoney = sd.SaleMoney;
                    sd.VipCode = "SK";
                }
            }


            // Called with dc as the third argument. Callers that change the rebate afterwards call
            // ChengOne_TC_SaleDetail again with the final amounts.
            ChengOne_TC_SaleDetail(sd, false, dc);

            return sd;
        }
    }
}
