/*
 * Builds, stores and edits the line items of one sale on this billing form. A click on a service
 * in the tree checks count-card limits, turns the service row into a SaleDetail through GetModel
 * and inserts it. BindDgv then reloads every detail with the current sale number into the grid and
 * recomputes the amount due and the amount to pay. Grid clicks open a staff picker for three staff
 * columns, keep the picker state per cell in SaveTipDataDic and save the chosen staff. Cell edits
 * recompute or store money and deduction values before GetTotalMoney runs. QueryStock and the two
 * stock updaters read and overwrite the goods amount for one goods code and supplier pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MRMFDAL;
using MRMFDB;
using MRMFMDL;
using BLL;

namespace SeldeNiaPro
{
    //服务开单商品销售

    public partial class Frm_CustExpense : System.Windows.Forms.Form
    {
        /// <summary>
        /// 根据一行的服务项目，求本次开单的其它数据
        /// </summary>
        /// <param name="DSinfo"></param>
        /// <param name="saleDetail"></param>
        /// <returns></returns>
        MRMFMDL.SaleDetail Return_SaleDetail2(DataSet DSinfo, MRMFMDL.SaleDetail saleDetail)
        {
            // Copies the deduction, selection and fixed-deduction values for each of the Sf, Zl
            // and Xz roles, plus Costing, through Return_SQl_decimal, then returns the same entity
            // it was given.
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
        /// 返回销售详细数据实体
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="DSinfo"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private MRMFMDL.SaleDetail GetModel(TreeNode tn, DataSet DSinfo, int flag,string SalePrice)
        {
            // nums is 1 here, so every new line starts with quantity 1 and SaleMoney equals the
            // unit price. defaultRebate 100 means walk-in customers get no discount.
            int nums = 1;
            int defaultRebate = 100;
            MRMFMDL.SaleDetail saleDetail = new MRMFMDL.SaleDetail();
            // Staff fields start empty and the fixed values zdsf, zdxz and zdzl start at 0.
            // dgvSaleInfo_CellMouseClick fills them later when a staff member is picked.
            saleDetail.AppointPerson = "";
            saleDetail.AppointName = "";
            saleDetail.ZlSer = "";
            saleDetail.ZlSerName = "";
            saleDetail.XzCode = "";
            saleDetail.XzName = "";
            saleDetail.zdsf = 0;
            saleDetail.zdxz = 0;
            saleDetail.zdzl = 0;
            // The detail number is taken from DbHelperOleDb.GetMaxNum over SaleDetail.DetailNum
            // when the entity is built, not when it is inserted.
            saleDetail.DetailNum = DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString().Trim();//开单明细号
            saleDetail.ItemsName = tn.Text.ToString();//获取服务名
            saleDetail.SaleAmount = nums;//数量
            saleDetail.SaleNum = txtNum.Text.Trim();//销售号
            saleDetail.SuppName = "";//供应商
            saleDetail.SgNum = GetSg;
            // A flag of 0 builds a product line. Any other flag builds a service line, so DSinfo
            // must then hold at least one row with SFDeduct, ZLDeduct, ServePrice and ServeCode;
            // only the first row is read.
            if (flag == 0)
            {
                saleDetail.VipCode = Spell;
                // The price comes from the first DSinfo row when there is one, otherwise from the
                // SalePrice text, which must then parse as a decimal. Example: price 25.5 ×
                // quantity 1 gives SaleMoney 25.5, rounded to decimal_Point_Astrict places.
                if (DSinfo.Tables[0] != null && DSinfo.Tables[0].Rows.Count > 0)
                {
                    saleDetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["SalePrice"].ToString());//从库存中获得
                }
                else
                {
                    saleDetail.SalePrice = decimal.Parse(SalePrice);
                }
                saleDetail.SaleMoney = decimal.Round(decimal.Multiply(decimal.Parse(saleDetail.SalePrice.ToString()), decimal.Parse(saleDetail.SaleAmount.ToString())), decimal_Point_Astrict);
                saleDetail.ItemsNote = "商品销售";//备注信息
            }
            else
            {
                saleDetail.SfDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["SFDeduct"]);
                saleDetail.ZlDeduct = Convert.ToDecimal(DSinfo.Tables[0].Rows[0]["ZLDeduct"]);
                saleDetail.SalePrice = decimal.Parse(DSinfo.Tables[0].Rows[0]["ServePrice"].ToString());//服务价格
                saleDetail.ItemsNote = "服务开单";//备注信息
                // Unlike the product branch, the service SaleMoney is not rounded.
                saleDetail.SaleMoney = decimal.Multiply(decimal.Parse(saleDetail.SalePrice.ToString()), decimal.Parse(saleDetail.SaleAmount.ToString()));//销售金额
                saleDetail.ItemsCode = DSinfo.Tables[0].Rows[0]["ServeCode"].ToString();//编码
                //判断是会员卡购买还是散客
                if (rbtnVip.Checked == true)
                {
                    saleDetail.VipCode = Spell;
                    saleDetail.CardNum = getcardnum.Trim();//会员卡号
                    saleDetail.ClientName = getvipname.Trim();
                    saleDetail.ClientTel = getviptel.Trim();
                    saleDetail.ItemsRebate = ServeRebate;
                    saleDetail.ShouldMoney = decimal.Round(decimal.Multiply(decimal.Parse(saleDetail.SaleMoney.ToString()), decimal.Parse((ServeRebate / 100).ToString())), decimal_Point_Astrict); ;//应收金额
                }
                else if (rdbSk.Checked == true)
                {
                    // Walk-in customers pay full price: rebate 100, ShouldMoney equal to
                    // SaleMoney, card number 散客 and VipCode SK. Name and phone come from the
                    // walk-in text boxes.
                    saleDetail.ClientName = txtSkName.Text.Trim();
                    saleDetail.ClientTel = txtSkTel.Text.Trim();
                    saleDetail.CardNum = "散客";
                    saleDetail.ItemsRebate = defaultRebate;
                    saleDetail.ShouldMoney = saleDetail.SaleMoney;//应收金额
                    saleDetail.VipCode = "SK";
                }
            }
            // Both branches pass through Return_SaleDetail before the entity is returned.
            saleDetail = Return_SaleDetail(DSinfo, saleDetail);
            return saleDetail;
        }
        //服务开单
        private void tvServe_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node is found from the click coordinates. A click on empty space gives null and
            // is ignored.
            TreeNode tn = tvServe.GetNodeAt(e.X, e.Y);
            //点击无子节点
            if (tn == null) return;
            // Root nodes are not billed. A click on one only shows the hint asking for a specific
            // service.
            if (tn.Level == 0)
            {
                lblServer.Visible = true;
                lblServer.Text = "请选择具体的服务信息!";
            }
            else
            {
                lblServer.Visible = false;
                // For a 计次卡 the sale is refused in two cases: the remaining-uses label reads 0, or
                // no daltimes row links this card name to the clicked service name. Quotes in both
                // names are doubled before they go into the filter text.
                if (GetCardType == "计次卡")
                {
                    if (Convert.ToInt32(lblSyTimes.Text.Trim()) == 0)
                    {
                        dqlib.ShowExclamation("此卡的服务次数已使用完！");
                        return;
                    }
                    DataSet DStimes = daltimes.GetList("CardName='" + lblcardname.Text.Trim().Replace("'", "''") + "' and ServeInfo='" + tn.Text.Trim().Replace("'", "''") + "'");
                    if (DStimes.Tables[0].Rows.Count == 0)
                    {
                        dqlib.ShowExclamation("此服务不在该计次卡的服务内！");
                        return;
                    }
                }
                // The service is looked up by its exact trimmed name, and GetModel uses only the
                // first matching row.
                DataSet dstypename = dalserve.GetList("ServeName='" + tn.Text.Trim().Replace("'", "''") + "'");//同类商品中判断是否有重名商品
                MRMFMDL.SaleDetail mdldetail = new MRMFMDL.SaleDetail();
                if (dstypename.Tables[0].Rows.Count > 0)
                {
                    mdldetail = GetModel(tn, dstypename, 1,true);//获得商品销售实体
                    // Only after the insert succeeds is the remaining-uses label lowered by one
                    // and shown in red, and the grid reloaded. This decrement runs for every card
                    // type, so lblSyTimes must hold an integer here too.
                    if (dalsdetail.Add(mdldetail) > 0)
                    {
                        lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                        lblSyTimes.ForeColor = Color.Red;
                        BindDgv(mdldetail.SaleNum);//绑定表格
                    }
                }
            }
        }
        private void GenJuZheKouJiSuanTiCheng(string code, int num, int rowIndex)
        {
            if (Comment.TiCheng == 0)
                return;//提成计算未启用
        }
        private void dgvSaleInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a negative row index and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            MRMFMDL.SaleDetail mdldetail = new MRMFMDL.SaleDetail();
            // The current row's id selects the stored detail that the column branches below change
            // and save.
            GetID = dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString();
            mdldetail = dalsdetail.GetModel(int.Parse(GetID));
            // Columns 7, 8 and 9 each pick one staff member in the same steps. Column 7 sets
            // AppointPerson, zdsf and IsZhiDingSf and calls DanGe_Cheng with 1. Column 8 sets the
            // Zl fields and passes 2. Column 9 sets the Xz fields and passes 3.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 7)
            {
                Frm_EmpInfo4XF ei = new Frm_EmpInfo4XF();
                // The cache key packs row and column into one number: row 3, column 7 gives 307.
                // It depends on the grid position, not on the detail id, so a stored choice
                // belongs to whichever row sits at that index.
                int key = e.RowIndex * 100 + e.ColumnIndex;
                if (SaveTipDataDic.ContainsKey(key))
                {
                    // An earlier choice for this cell is handed to the picker before it opens.
                    ei.saveTipData = SaveTipDataDic[key];
                }
                // The picker opens borderless, 200 pixels left of the mouse. ShowDialog blocks
                // until it closes, and the chosen name and code are then read from ComLib.select
                // and ComLib.GetCode.
                ei.Location = new Point(Control.MousePosition.X - 200, Control.MousePosition.Y);
                ei.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                ei.ShowDialog();
                dgvSaleInfo.Rows[e.RowIndex].Cells["ServePerson"].Value = ComLib.select.Trim();
                mdldetail.AppointPerson = ComLib.GetCode.Trim();
                mdldetail.AppointName = ComLib.select.Trim();
                // The picker's ratio and flags are kept for this cell, either by updating the
                // existing SaveTipData or by adding a new one.
                if (SaveTipDataDic.ContainsKey(key))
                {
                    SaveTipData tipData = SaveTipDataDic[key];
                    tipData.TiChengBiLi = (int)ei.TiChengBiLi;
                    tipData.IsShiFZD = ei.ShiFZD;
                    tipData.IsZhiDing = ei.IsZhiDing;
                    tipData.GetCode = ComLib.GetCode;
                }
                else
                {
                    SaveTipData tipData = new SaveTipData();
                    tipData.TiChengBiLi = (int)ei.TiChengBiLi;
                    tipData.IsShiFZD = ei.ShiFZD;
                    tipData.IsZhiDing = ei.IsZhiDing;
                    tipData.GetCode = ComLib.GetCode;
                    SaveTipDataDic.Add(key, tipData);
                }
                // With ShiFZD set, the picker's ratio, cast to int, becomes the fixed value zdsf;
                // otherwise zdsf is cleared to 0. IsZhiDing maps to 1 or 0 the same way.
                if (ei.ShiFZD == true)
                {
                    mdldetail.zdsf = (int)ei.TiChengBiLi;
                }
                else
                {
                    mdldetail.zdsf = 0;
                }
                if (ei.IsZhiDing == true)
                {
                    mdldetail.IsZhiDingSf = 1;
                }
                else
                { mdldetail.IsZhiDingSf = 0; }
                // DanGe_Cheng runs on the entity before it is saved. The grid is reloaded only
                // when the update succeeds.
                DanGe_Cheng(mdldetail, 1);
                if (dalsdetail.Update(mdldetail))
                {
                    BindDgv(mdldetail.SaleNum);//绑定表格
                }
            }
            if (e.ColumnIndex != -1 && e.ColumnIndex == 8)
            {
                // Same steps as column 7, applied to ZlSer, zdzl and IsZhiDingZl, with 2 passed to
                // DanGe_Cheng.
                int key = e.RowIndex * 100 + e.ColumnIndex;
                Frm_EmpInfo4XF ei = new Frm_EmpInfo4XF();
                if (SaveTipDataDic.ContainsKey(key))
                {
                    ei.saveTipData = SaveTipDataDic[key];
                }
                ei.Location = new Point(Control.MousePosition.X - 200, Control.MousePosition.Y);
                ei.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                ei.ShowDialog();
                dgvSaleInfo.Rows[e.RowIndex].Cells["zlserName"].Value = ComLib.select.Trim();
                mdldetail.ZlSer = ComLib.GetCode.Trim();
                mdldetail.ZlSerName = ComLib.select.Trim();
                if (SaveTipDataDic.ContainsKey(key))
                {
                    SaveTipData tipData = SaveTipDataDic[key];
                    tipData.TiChengBiLi = (int)ei.TiChengBiLi;
                    tipData.IsShiFZD = ei.ShiFZD;
                    tipData.IsZhiDing = ei.IsZhiDing;
                    tipData.GetCode = ComLib.GetCode;
                }
                else
                {
                    SaveTipData tipData = new SaveTipData();
                    tipData.TiChengBiLi = (int)ei.TiChengBiLi;
                    tipData.IsShiFZD = ei.ShiFZD;
                    tipData.IsZhiDing = ei.IsZhiDing;
                    tipData.GetCode = ComLib.GetCode;
                    SaveTipDataDic.Add(key, tipData);
                }
                if (ei.ShiFZD == true)
                {
                    mdldetail.zdzl = (int)ei.TiChengBiLi;
                }
                else
                { mdldetail.zdzl = 0; }
                if (ei.IsZhiDing == true)
                {
                    mdldetail.IsZhiDingZl = 1;
                }
                else
                {
                    mdldetail.IsZhiDingZl = 0;
                }
                DanGe_Cheng(mdldetail, 2);
                if (dalsdetail.Update(mdldetail))
                {
                    BindDgv(mdldetail.SaleNum);//绑定表格
                }
            }
            if (e.ColumnIndex != -1 && e.ColumnIndex == 9)
            {
                // Same steps again, applied to XzCode, zdxz and IsZhiDingXz, with 3 passed to
                // DanGe_Cheng.
                int key = e.RowIndex * 100 + e.ColumnIndex;
                Frm_EmpInfo4XF ei = new Frm_EmpInfo4XF();
                if (SaveTipDataDic.ContainsKey(key))
                {
                    ei.saveTipData = SaveTipDataDic[key];
                }
                ei.Location = new Point(Control.MousePosition.X - 200, Control.MousePosition.Y);
                ei.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                ei.ShowDialog();
                dgvSaleInfo.Rows[e.RowIndex].Cells["XzName"].Value = ComLib.select.Trim();
                mdldetail.XzCode = ComLib.GetCode.Trim();
                mdldetail.XzName = ComLib.select.Trim();
                if (SaveTipDataDic.ContainsKey(key))
                {
                    SaveTipData tipData = SaveTipDataDic[key];
                    tipData.TiChengBiLi = (int)ei.TiChengBiLi;
                    tipData.IsShiFZD = ei.ShiFZD;
                    tipData.IsZhiDing = ei.IsZhiDing;
                    tipData.GetCode = ComLib.GetCode;
                }
                else
                {
                    SaveTipData tipData = new SaveTipData();
                    tipData.TiChengBiLi = (int)ei.TiChengBiLi;
                    tipData.IsShiFZD = ei.ShiFZD;
                    tipData.IsZhiDing = ei.IsZhiDing;
                    tipData.GetCode = ComLib.GetCode;
                    SaveTipDataDic.Add(key, tipData);
                }
                if (ei.ShiFZD == true)
                {
                    mdldetail.zdxz = (int)ei.TiChengBiLi;
                }
                else
                {
                    mdldetail.zdxz = 0;
                }
                if (ei.IsZhiDing == true)
                {
                    mdldetail.IsZhiDingXz = 1;
                }
                else
                {
                    mdldetail.IsZhiDingXz = 0;
                }
                DanGe_Cheng(mdldetail, 3);
                if (dalsdetail.Update(mdldetail))
                {
                    BindDgv(mdldetail.SaleNum);//绑定表格
                }
            }
        }
        private void dgvSaleInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column 0 deletes the current row's detail by id. After a successful delete the grid
            // is reloaded, and both the amount box and the cash box are set to the new amount due,
            // which is 0 when no rows remain. This replaces the discounted value BindDgv just
            // wrote to nudFact.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 0)
            {
                GetID = dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString();
                int CunPrice = int.Parse(dgvSaleInfo.CurrentRow.Cells["SaleAmount"].Value.ToString());
                string GetItemscode = dgvSaleInfo.CurrentRow.Cells["ItemsCode"].Value.ToString().Trim();
                string GetSupp = dgvSaleInfo.CurrentRow.Cells["SuppName"].Value.ToString().Trim();
                string GetRemark = dgvSaleInfo.CurrentRow.Cells["ItemsNote"].Value.ToString().Trim();
                //删除选定行
                if (dalsdetail.Delete(Convert.ToInt32(GetID)))
                {
                    BindDgv(txtNum.Text.Trim());
                    nudFact.Text = lblShould.Text;
                    txtFactCash.Text = nudFact.Text.Trim();
                }
            }
            // Columns 2 and 3, which dgvSaleInfo_CellEndEdit reads as quantity and unit price, go
            // straight into edit mode on click. CellEndEdit then recomputes the line.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 2)
            {
                dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgvSaleInfo.BeginEdit(true);
            }
        }

        /// <summary>
        /// 更改库存中的数量
        /// </summary>
        /// <param name="GetItemscode"></param>
        /// <param name="GetSupp"></param>
        /// <param name="Getcount"></param>
        /// <param name="flag"></param>
        public void UpdateStockamount(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            // Reads the current amount with QueryStock and writes back that amount minus Getcount:
            // stock 10 with Getcount 3 stores 7. Getcount must parse as a decimal, and the new
            // amount is also left in mdlstock.GoodsAmount.
            string count = "0";
            count = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = Convert.ToDecimal(count) - decimal.Parse(Getcount);
            if (dalstock.UpdateAmount(" GoodsCode='" + (GetItemscode ?? "").Replace("'", "''") + "' and SuppName='" + (GetSupp ?? "").Replace("'", "''") + "'", mdlstock.GoodsAmount.ToString()))
            { }
        }
        /// <summary>
        /// 更改库存中的数量
        /// </summary>
        /// <param name="GetItemscode"></param>
        /// <param name="GetSupp"></param>
        /// <param name="Getcount"></param>
        /// <param name="flag"></param>
        public void UpdateStockamountSubtract(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            // Does the same subtraction as UpdateStockamount, including the same write to
            // mdlstock.GoodsAmount.
            string count = "0";
            count = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = Convert.ToDecimal(count) - decimal.Parse(Getcount);
            if (dalstock.UpdateAmount(" GoodsCode='" + (GetItemscode ?? "").Replace("'", "''") + "' and SuppName='" + (GetSupp ?? "").Replace("'", "''") + "'", mdlstock.GoodsAmount.ToString()))
            { }
        }
        /// <summary>
        /// 查询库存中的数量
        /// </summary>
        /// <param name="GetItemscode"></param>
        /// <param name="GetSupp"></param>
        /// <returns></returns>
        public string QueryStock(string GetItemscode, string GetSupp)
        {
            // Returns the goods amount as text for one goods code and supplier. A missing row or
            // an empty amount, which includes a database null, gives "0".
            string count = "0";
            DataSet dsstock = dalstock.GetList("GoodsCode='" + (GetItemscode ?? "").Replace("'", "''") + "' and SuppName='" + (GetSupp ?? "").Replace("'", "''") + "'");
            if (dsstock.Tables[0].Rows.Count > 0)
            {
                if (dsstock.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                {
                    count = "0";
                }
                else
                {
                    count = dsstock.Tables[0].Rows[0]["GoodsAmount"].ToString().Trim();
                }
            }
            else
            {
                count = "0";
            }
            return count;
        }

        /// <summary>
        /// 获取员工提成
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private System.Collections.Generic.List<decimal> GetTiChengByCode(string code)
        {
            List<decimal> tichengs = new List<decimal>();
            return tichengs;
        }
        /// <summary>
        /// 绑定DataGridView
        /// </summary>
        public void BindDgv(string saleNum)
        {
            // Loads every detail of the sale. Quotes in the sale number are doubled before it goes
            // into the filter.
            DataSet DSInfo = dalsdetail.GetList("SaleNum='" + (saleNum ?? "").Replace("'", "''") + "'");
            if (DSInfo.Tables[0].Rows.Count > 0)
            {
                // With automatic column generation off, only the grid's existing columns show
                // data.
                dgvSaleInfo.AutoGenerateColumns = false;
                dgvSaleInfo.DataSource = DSInfo.Tables[0];
                dgvSaleInfo.ClearSelection();
                // The first row of the JiBenDataSet table decides which columns stay editable, so
                // that table needs at least one row. An empty Remark2 locks column 6. Any Remark3
                // other than "1" locks columns 15 to 17 and paints them white. Nothing in this
                // method unlocks them again.
                DataSet set = new MRMFDAL.JiBenDataSet().GetList("");
                DataTable set_dt = set.Tables[0];
                if (string.IsNullOrEmpty(set_dt.Rows[0]["Remark2"].ToString())) dgvSaleInfo.Columns[6].ReadOnly = true;
                if (set_dt.Rows[0]["Remark3"].ToString() != "1")
                {
                    dgvSaleInfo.Columns[15].ReadOnly = true;
                    dgvSaleInfo.Columns[15].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    dgvSaleInfo.Columns[16].ReadOnly = true;
                    dgvSaleInfo.Columns[16].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    dgvSaleInfo.Columns[17].ReadOnly = true;
                    dgvSaleInfo.Columns[17].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }
                JiSuanCount();//计算总项数
                // Both labels get the same sum of ShouldMoney over all rows, shown with two
                // decimals.
                lblTtoal.Text = decimal.Parse(DSInfo.Tables[0].Compute("Sum(ShouldMoney)", "1=1").ToString()).ToString("0.00");
                lblShould.Text = decimal.Parse(DSInfo.Tables[0].Compute("sum(ShouldMoney)", "1=1").ToString()).ToString("0.00");
                // A 套餐卡 sale sets the amount to pay to 0. Otherwise the discount percent in
                // txtRebate is applied to the amount due: rebate 90 and due 200.00 give 180,
                // rounded to decimal_Point_Astrict places.
                if (GetCardType == "套餐卡")
                {
                    nudFact.Text = 0.ToString() ?? "";
                }
                else
                { nudFact.Text = decimal.Round(decimal.Multiply(decimal.Divide(decimal.Parse(txtRebate.Text.Trim()), 100), decimal.Parse(lblShould.Text.Trim())), decimal_Point_Astrict).ToString(); }
            }
            else
            {
                // With no rows the grid is unbound and the labels are reset to 0. nudFact keeps
                // its old value.
                dgvSaleInfo.DataSource = null;
                lblShould.Text = "0";
                lblTtoal.Text = "0";
                lblCount.Text = "0";
            }
        }
        private void txtRebate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the amount box and selects all of its text, so typing replaces it.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                nudFact.Focus();
                nudFact.Select(0, nudFact.Text.Length);
            }
        }
        private void txtFact_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to btnAccount.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btnAccount.Focus();
            }
        }
        private void txtRebate_KeyPress(object sender, KeyPressEventArgs e)
        {
            dqlib.txt_KeyPress(sender, e);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refreshes the clock label on each timer tick.
            lblcurrtime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        private void dgvSaleInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Commits the edit first so the cells read below hold the new values, then clears the
            // shared total, should and nums fields.
            dgvSaleInfo.EndEdit();
            total = 0;
            should = 0;
            nums = 0;
            // Blank cells get defaults before any parsing: columns 2, 3 and 4 become 1, column 5
            // becomes 100, and columns 6 and 15 to 17 become 0. This keeps the later parses from
            // meeting blank cells.
            if (dgvSaleInfo[2, e.RowIndex].Value == null || dgvSaleInfo[2, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[2, e.RowIndex].Value = 1;
            }
            if (dgvSaleInfo[3, e.RowIndex].Value == null || dgvSaleInfo[3, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[3, e.RowIndex].Value = 1;
            }
            if (dgvSaleInfo[4, e.RowIndex].Value == null || dgvSaleInfo[4, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[4, e.RowIndex].Value = 1;
            }
            if (dgvSaleInfo[5, e.RowIndex].Value == null || dgvSaleInfo[5, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[5, e.RowIndex].Value = 100;
            }
            if (dgvSaleInfo[6, e.RowIndex].Value == null || dgvSaleInfo[6, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[6, e.RowIndex].Value = 0;
            }
            if (dgvSaleInfo[15, e.RowIndex].Value == null || dgvSaleInfo[15, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[15, e.RowIndex].Value = 0;
            }
            if (dgvSaleInfo[16, e.RowIndex].Value == null || dgvSaleInfo[16, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[16, e.RowIndex].Value = 0;
            }
            if (dgvSaleInfo[17, e.RowIndex].Value == null || dgvSaleInfo[17, e.RowIndex].Value.ToString() == "")
            {
                dgvSaleInfo[17, e.RowIndex].Value = 0;
            }
            // Column 5 is capped at 100, so 120 becomes 100. For this check its value must be
            // whole-number text.
            if (Convert.ToInt32(dgvSaleInfo[5, e.RowIndex].Value.ToString()) > 100)
            {
                dgvSaleInfo[5, e.RowIndex].Value = 100;
            }

            // For a card type containing 计次, a quantity above lblcomm is replaced by the text of
            // lblItemSyTimes. With lblcomm at 3, an entered 5 becomes that label's value.
            if (GetCardType.Contains("计次"))
            {
                if (Convert.ToInt32(dgvSaleInfo[2, e.RowIndex].Value) > Convert.ToInt32(lblcomm.Text))
                {
                    dgvSaleInfo[2, e.RowIndex].Value = lblItemSyTimes.Text;
                }
            }

            string name = dgvSaleInfo["ItemsName", e.RowIndex].Value.ToString();
            string code = dgvSaleInfo["ItemsCode", e.RowIndex].Value.ToString();
            #region 判断是否是套卡

            // For a 套餐卡 the quantity must be a positive whole number. Entries such as 0, -2, 1.5
            // or letters show a warning, reset the quantity to lblItemSyTimes and reopen the cell
            // for editing. The method then returns without saving or recalculating.
            if (GetCardType.Trim() == "套餐卡")
            {
                #region 判断是否是数字
                uint isNumber = 0;
                if (!uint.TryParse(dgvSaleInfo["SaleAmount", e.RowIndex].Value.ToString(), out isNumber) || isNumber == 0)
                {
                    dqlib.ShowExclamation("请输入合法数字！");
                    dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                    dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"].Selected = true;
                    dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"];
                    dgvSaleInfo.BeginEdit(true);
                    return;
                }
                #endregion
                string type = dgvSaleInfo["ItemsNote", e.RowIndex].Value.ToString();
            }
            #endregion
            // Quantity and price come from columns 2 and 3. The stored record is reloaded by the
            // current row's id, and these values are applied to it.
            decimal sl = decimal.Parse(dgvSaleInfo[2, e.RowIndex].Value.ToString());
            decimal dj = decimal.Parse(dgvSaleInfo[3, e.RowIndex].Value.ToString());
            int id = int.Parse(dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString());
            MRMFMDL.SaleDetail mdldetail = dalsdetail.GetModel(id);
            mdldetail.SaleAmount = sl;
            mdldetail.SalePrice = dj;

            // After a quantity or price edit, the amount due is quantity × price × ItemsRebate /
            // 100, e.g. 2 × 50 × 90 / 100 = 90. ChengOne_TC_SaleDetail is called with true, and
            // its deductions, SaleMoney and amount due are copied into columns 15–17, 4 and 6.
            // This branch writes only to the grid; the column 6 and 15–17 branches are the ones
            // that save the record.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                mdldetail.ShouldMoney = mdldetail.SaleAmount * mdldetail.SalePrice * mdldetail.ItemsRebate / 100;
                ChengOne_TC_SaleDetail(mdldetail, true, 100);
                dgvSaleInfo[15, e.RowIndex].Value = mdldetail.SfDeduct;
                dgvSaleInfo[16, e.RowIndex].Value = mdldetail.ZlDeduct;
                dgvSaleInfo[17, e.RowIndex].Value = mdldetail.XzDeduct;
                dgvSaleInfo[4, e.RowIndex].Value = mdldetail.SaleMoney;
                dgvSaleInfo[6, e.RowIndex].Value = mdldetail.ShouldMoney;
            }
            // A typed amount due replaces the computed one. ChengOne_TC_SaleDetail is called with
            // false, the resulting deductions are shown in columns 15–17 and the record is saved.
            if (e.ColumnIndex == 6)
            {
                mdldetail.ShouldMoney = decimal.Parse(dgvSaleInfo[6, e.RowIndex].Value.ToString());
                ChengOne_TC_SaleDetail(mdldetail, false, 100);
                dgvSaleInfo[15, e.RowIndex].Value = mdldetail.SfDeduct;
                dgvSaleInfo[16, e.RowIndex].Value = mdldetail.ZlDeduct;
                dgvSaleInfo[17, e.RowIndex].Value = mdldetail.XzDeduct;
                dalsdetail.Update(mdldetail);
            }
            else if ((e.ColumnIndex == 15) || (e.ColumnIndex == 16) || (e.ColumnIndex == 17))
            {
                // Deduction values typed into columns 15 to 17 are stored as entered, all three at
                // once.
                mdldetail.SfDeduct = decimal.Parse(dgvSaleInfo[15, e.RowIndex].Value.ToString());
                mdldetail.ZlDeduct = decimal.Parse(dgvSaleInfo[16, e.RowIndex].Value.ToString());
                mdldetail.XzDeduct = decimal.Parse(dgvSaleInfo[17, e.RowIndex].Value.ToString());
                dalsdetail.Update(mdldetail);
            }
            // Totals are recomputed for every edit that reaches this point, including edits in
            // columns that none of the branches above handle.
            GetTotalMoney();
            ThreadRool(null, null);
        }
    }
}
