/*
 * Builds and edits the detail lines of one customer sale in a grid. Clicking a service in the tree
 * adds a line; a times card must have uses left and must list that service. Clicking grid columns
 * 7, 8 or 9 opens an employee picker for one staff slot. The picker's choice comes back through
 * ComLib.select and ComLib.GetCode after ShowDialog returns. Column 0 deletes a line, and ending a
 * cell edit recomputes the line's amounts and deductions. After each successful write to the sale
 * detail table, BindDgv reloads the lines by sale number and recomputes the should-pay and actual
 * amounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using MRMFDAL;
using MRMFMDL;
using MRMFDB;

namespace SeldeNiaPro
{
    public partial class Frm_CustExpenseFirst : Form
    {
        #region 选择具体的服务
        private void tvServe_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The node is taken from the click coordinates rather than from SelectedNode, so the
            // node actually under the pointer is used.
            TreeNode node = tvServe.GetNodeAt(e.X, e.Y);

            if (node == null)
            {
                return;
            }
            // Root nodes only show a prompt; only child nodes are added as sale lines.
            if (node.Level == 0)
            {
                lblServer.Visible = true;
                lblServer.Text = "请选择具体的服务信息!";
                return;
            }
            else
            {
                lblServer.Visible = false;
            }
            // A times card needs a nonzero remaining count in lblSyTimes. The card-to-service
            // table must also hold a row for this card name and service name. Single quotes are
            // doubled so each value stays inside its SQL string literal.
            if (GetCardType == "计次卡")
            {
                if (Convert.ToInt32(lblSyTimes.Text.Trim()) == 0)
                {
                    dqlib.ShowExclamation("此卡的服务次数已使用完！");
                    return;
                }
                DataSet dscc = daltimes.GetList(" CardName='" + lblcardname.Text.Trim().Replace("'", "''") + "' and ServeInfo='" + node.Text.Trim().Replace("'", "''") + "'");
                if (dscc.Tables[0].Rows.Count == 0)
                {
                    dqlib.ShowExclamation("此服务不在该计次卡的服务内！");
                    return;
                }
            }
            // The service is looked up by its exact trimmed name; if nothing matches, no line is
            // added and the count is left alone.
            DataSet ds = dalserve.GetList("ServeName='" + node.Text.Trim().Replace("'", "''") + "'");
            MRMFMDL.SaleDetail modelsale = new MRMFMDL.SaleDetail();
            if (ds.Tables[0].Rows.Count > 0)
            {
                modelsale = GetModel(node, ds, 1, true);

                // The remaining count drops only when Add reports at least one row, and it drops
                // for every card type. For example, "5" becomes "4" and turns red.
                if (dalsdetail.Add(modelsale) > 0)
                {
                    lblSyTimes.Text = (Convert.ToInt32(lblSyTimes.Text.Trim()) - 1).ToString();
                    lblSyTimes.ForeColor = Color.Red;
                    BindDgv(modelsale.SaleNum);
                }
            }
        }
        #endregion
        #region 根据折口计算当前提成
        private void GenJuZheKouJiSuanTiCheng(string code, int num, int rowIndex)
        {
            if (Comment.TiCheng == 0) return;
        }
        #endregion
        #region 取消选择项
        /// <summary>
        /// Clicks on the header row are ignored. Otherwise the detail record for the current row is
        /// reloaded by its id cell, so each slot branch edits fresh data.
        /// </summary>
        private void dgvSaleInfo_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            MRMFMDL.SaleDetail nSaleModel = new MRMFMDL.SaleDetail();
            GetID = dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString();
            nSaleModel = dalsdetail.GetModel(int.Parse(GetID));

            // Column 7 fills the first staff slot. Its settings are stored under row*100+column,
            // so row 3 column 7 uses key 307. Keys stay unique while column indexes are below 100.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 7)
            {//设置指钟提成
                Frm_EmpInfo4XF frmEmp = new Frm_EmpInfo4XF();
                var pramNum = e.RowIndex * 100 + e.ColumnIndex;
                // Settings saved earlier for this cell are handed to the picker so it opens with
                // them.
                if (SaveTipDataDic.ContainsKey(pramNum))
                {
                    frmEmp.saveTipData = SaveTipDataDic[pramNum];
                }
                // The picker is borderless and opens 200 pixels left of the mouse pointer.
                frmEmp.Location = new Point(MousePosition.X - 200, MousePosition.Y);
                frmEmp.FormBorderStyle = FormBorderStyle.None;
                frmEmp.ShowDialog();
                // These reads must come after ShowDialog, because ComLib.select and ComLib.GetCode
                // hold the picked name and code only once the dialog closes.
                dgvSaleInfo.Rows[e.RowIndex].Cells["ServePerson"].Value = ComLib.select.Trim();
                nSaleModel.AppointPerson = ComLib.GetCode.Trim();
                nSaleModel.AppointName = ComLib.select.Trim();

                #region   保存技师单据设置数据
                // The picker's ratio, flags and chosen code are written back under the same key,
                // so the next click on this cell reopens with them.
                if (SaveTipDataDic.ContainsKey(pramNum))
                {
                    SaveTipData dicNew = SaveTipDataDic[pramNum];
                    dicNew.TiChengBiLi = (int)frmEmp.TiChengBiLi;
                    dicNew.IsShiFZD = frmEmp.ShiFZD;
                    dicNew.IsZhiDing = frmEmp.IsZhiDing;
                    dicNew.GetCode = ComLib.GetCode;
                }
                else
                {
                    SaveTipData dicNew = new SaveTipData();
                    dicNew.TiChengBiLi = (int)frmEmp.TiChengBiLi;
                    dicNew.IsShiFZD = frmEmp.ShiFZD;
                    dicNew.IsZhiDing = frmEmp.IsZhiDing;
                    dicNew.GetCode = ComLib.GetCode;
                    SaveTipDataDic.Add(pramNum, dicNew);
                }
                #endregion

                // The slot's ratio is stored only when ShiFZD is set; otherwise zdsf is reset to
                // 0.
                if (frmEmp.ShiFZD)
                {
                    nSaleModel.zdsf = (int)frmEmp.TiChengBiLi;//指定的服务提成比例
                }
                else
                {
                    nSaleModel.zdsf = 0;
                }

                if (frmEmp.IsZhiDing)
                {
                    nSaleModel.IsZhiDingSf = 1;//最初选择的人员
                }
                else
                {
                    nSaleModel.IsZhiDingSf = 0;
                }
                // DanGe_Cheng is passed 1 for this slot (2 and 3 for the next two). The grid is
                // rebound only if Update succeeds.
                DanGe_Cheng(nSaleModel, 1);
                if (dalsdetail.Update(nSaleModel))
                {
                    BindDgv(nSaleModel.SaleNum);
                }
            }
            // Column 8 follows the same flow as column 7, but writes to ZlSer, ZlSerName, zdzl and
            // IsZhiDingZl, and passes slot 2.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 8)
            {//设置指钟洗
                int pramNum = e.RowIndex * 100 + e.ColumnIndex;

                Frm_EmpInfo4XF frmEmp = new Frm_EmpInfo4XF();
                if (SaveTipDataDic.ContainsKey(pramNum))
                {
                    frmEmp.saveTipData = SaveTipDataDic[pramNum];
                }
                frmEmp.Location = new Point(MousePosition.X - 200, MousePosition.Y);
                frmEmp.FormBorderStyle = FormBorderStyle.None;
                frmEmp.ShowDialog();
                dgvSaleInfo.Rows[e.RowIndex].Cells["zlserName"].Value = ComLib.select.Trim();
                nSaleModel.ZlSer = ComLib.GetCode.Trim();
                nSaleModel.ZlSerName = ComLib.select.Trim();

                #region   保存技师单据设置数据
                if (SaveTipDataDic.ContainsKey(pramNum))
                {
                    SaveTipData dicNew = SaveTipDataDic[pramNum];
                    dicNew.TiChengBiLi = (int)frmEmp.TiChengBiLi;
                    dicNew.IsShiFZD = frmEmp.ShiFZD;
                    dicNew.IsZhiDing = frmEmp.IsZhiDing;
                    dicNew.GetCode = ComLib.GetCode;
                }
                else
                {
                    SaveTipData dicNew = new SaveTipData();
                    dicNew.TiChengBiLi = (int)frmEmp.TiChengBiLi;
                    dicNew.IsShiFZD = frmEmp.ShiFZD;
                    dicNew.IsZhiDing = frmEmp.IsZhiDing;
                    dicNew.GetCode = ComLib.GetCode;
                    SaveTipDataDic.Add(pramNum, dicNew);
                }
                #endregion

                if (frmEmp.ShiFZD)
                {
                    nSaleModel.zdzl = (int)frmEmp.TiChengBiLi;
                }
                else
                {
                    nSaleModel.zdzl = 0;
                }
                if (frmEmp.IsZhiDing)
                {
                    nSaleModel.IsZhiDingZl = 1;
                }
                else
                {
                    nSaleModel.IsZhiDingZl = 0;
                }
                DanGe_Cheng(nSaleModel, 2);
                if (dalsdetail.Update(nSaleModel))
                {
                    BindDgv(nSaleModel.SaleNum);
                }
            }
            // Column 9 follows the same flow, writing to XzCode, XzName, zdxz and IsZhiDingXz, and
            // passes slot 3.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 9)
            {//设置指吹风
                int pramNum = e.RowIndex * 100 + e.ColumnIndex;

                Frm_EmpInfo4XF frmEmp = new Frm_EmpInfo4XF();
                if (SaveTipDataDic.ContainsKey(pramNum))
                {
                    frmEmp.saveTipData = SaveTipDataDic[pramNum];
                }
                frmEmp.Location = new Point(MousePosition.X - 200, MousePosition.Y);
                frmEmp.FormBorderStyle = FormBorderStyle.None;
                frmEmp.ShowDialog();
                dgvSaleInfo.Rows[e.RowIndex].Cells["XzName"].Value = ComLib.select.Trim();
                nSaleModel.XzCode = ComLib.GetCode.Trim();
                nSaleModel.XzName = ComLib.select.Trim();

                #region   保存技师单据设置数据
                if (SaveTipDataDic.ContainsKey(pramNum))
                {
                    SaveTipData dicNew = SaveTipDataDic[pramNum];
                    dicNew.TiChengBiLi = (int)frmEmp.TiChengBiLi;
                    dicNew.IsShiFZD = frmEmp.ShiFZD;
                    dicNew.IsZhiDing = frmEmp.IsZhiDing;
                    dicNew.GetCode = ComLib.GetCode;
                }
                else
                {
                    SaveTipData dicNew = new SaveTipData();
                    dicNew.TiChengBiLi = (int)frmEmp.TiChengBiLi;
                    dicNew.IsShiFZD = frmEmp.ShiFZD;
                    dicNew.IsZhiDing = frmEmp.IsZhiDing;
                    dicNew.GetCode = ComLib.GetCode;
                    SaveTipDataDic.Add(pramNum, dicNew);
                }
                #endregion

                if (frmEmp.ShiFZD)
                {
                    nSaleModel.zdxz = (int)frmEmp.TiChengBiLi;
                }
                else
                {
                    nSaleModel.zdxz = 0;
                }
                if (frmEmp.IsZhiDing)
                {
                    nSaleModel.IsZhiDingXz = 1;
                }
                else
                {
                    nSaleModel.IsZhiDingXz = 0;
                }
                DanGe_Cheng(nSaleModel, 3);
                if (dalsdetail.Update(nSaleModel))
                {
                    BindDgv(nSaleModel.SaleNum);
                }
            }
        }
        #endregion

        #region 选择删除项目和改变状态
        private void dgvSaleInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // After a delete, the grid is rebound using the sale number in txtNum. If no lines
            // remain, BindDgv sets lblShould to "0" but leaves nudFact alone, so copying lblShould
            // here resets the actual amount to 0.
            if (e.ColumnIndex != -1 && e.ColumnIndex == 0)//删除行
            {
                GetID = dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString();
                int sn = int.Parse(dgvSaleInfo.CurrentRow.Cells["SaleAmount"].Value.ToString());
                string GetItemscode = dgvSaleInfo.CurrentRow.Cells["ItemsCode"].Value.ToString().Trim();
                string GetSupp = dgvSaleInfo.CurrentRow.Cells["SuppName"].Value.ToString().Trim();
                string getItemsNote = dgvSaleInfo.CurrentRow.Cells["ItemsNote"].Value.ToString().Trim();
                if (dalsdetail.Delete(Convert.ToInt32(GetID)))
                {
                    BindDgv(txtNum.Text.Trim());
                    nudFact.Text = lblShould.Text;
                    txtFactCash.Text = nudFact.Text.Trim();
                }

            }
            // Clicking quantity (column 2) or price (column 3) enters edit mode at once.
            // CellEndEdit then recomputes the line.
            if ((e.ColumnIndex == 3) || (e.ColumnIndex == 2))//修改数量和销售价
            {
                dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgvSaleInfo.BeginEdit(true);
            }
        }
        #endregion

        #region 修改库存数量
        /// <summary>
        /// The current stock is read through QueryStock and reduced by Getcount. The result is
        /// written back for the same goods code and supplier. For example, stock "10" and count "3"
        /// give 7. The UpdateAmount result is not acted on.
        /// </summary>
        public void UpdateStockamount(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            string outamount = "0";
            outamount = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = Convert.ToDecimal(outamount) - decimal.Parse(Getcount);
            if (dalstock.UpdateAmount(" GoodsCode='" + GetItemscode.Replace("'", "''") + "' and SuppName='" + GetSupp.Replace("'", "''") + "'",
                    mdlstock.GoodsAmount.ToString()))
            {
            }
        }

        /// <summary>
        /// 销售的时候相应的库存减少
        /// </summary>
        /// <param name="Getcount">数量</param>
        public void UpdateStockamountSubtract(string GetItemscode, string GetSupp, string Getcount, int flag)
        {
            // Same computation as UpdateStockamount: current stock from QueryStock minus Getcount,
            // written back through the shared mdlstock field.
            string outamount = "0";
            outamount = QueryStock(GetItemscode, GetSupp);
            mdlstock.GoodsAmount = Convert.ToDecimal(outamount) - decimal.Parse(Getcount);
            if (dalstock.UpdateAmount(" GoodsCode='" + GetItemscode.Replace("'", "''") + "' and SuppName='" + GetSupp.Replace("'", "''") + "'",
                    mdlstock.GoodsAmount.ToString()))
            {
            }
        }
        /// <summary>
        /// Returns the trimmed GoodsAmount of the first matching stock row. It returns "0" when no
        /// row matches or the value is empty, so callers can always convert the result to a
        /// decimal.
        /// </summary>
        public string QueryStock(string GetItemscode, string GetSupp)//獲取商品數量
        {
            string outamount = "0";
            DataSet ds1 = dalstock.GetList(" GoodsCode='" + GetItemscode.Replace("'", "''") + "' and SuppName='" + GetSupp.Replace("'", "''") + "'");
            if (ds1.Tables[0].Rows.Count > 0)
            {
                if (ds1.Tables[0].Rows[0]["GoodsAmount"].ToString() == "")
                    outamount = "0";
                else
                    outamount = ds1.Tables[0].Rows[0]["GoodsAmount"].ToString().Trim();
            }
            else
            {
                outamount = "0";
            }
            return outamount;
        }
        #endregion

        #region 根据指定项目篩選服务提成
        private List<decimal> GetTiChengByCode(string code)
        {
            // The list is returned empty; no filter by code is applied.
            List<decimal> ls = new List<decimal>();

            return ls;
        }
        #endregion

        #region 绑定Dgv

        /// <summary>
        /// 绑定dgv
        /// </summary>
        /// <param name="saleNum">销售单号</param>
        public void BindDgv(string saleNum)
        {
            // Loads every detail line whose SaleNum matches. With no lines, the grid and labels
            // are cleared and nudFact and txtFactCash are left as they were.
            DataSet dssd = dalsdetail.GetList("SaleNum='" + saleNum.Replace("'", "''") + "'");
            if (dssd.Tables[0].Rows.Count > 0)
            {
                dgvSaleInfo.AutoGenerateColumns = false;
                dgvSaleInfo.DataSource = dssd.Tables[0];
                dgvSaleInfo.ClearSelection();
                MRMFDAL.JiBenDataSet bllbase = new MRMFDAL.JiBenDataSet();
                DataTable dtbase = bllbase.GetList("").Tables[0];

                // Read-only flags come from the first row of the base settings table. An empty
                // Remark2 locks column 6 (should-pay). Any Remark3 other than "1" locks the
                // deduction columns 15–17 and paints them white. These flags are only set here,
                // never cleared.
                if (string.IsNullOrEmpty(dtbase.Rows[0]["Remark2"].ToString())) dgvSaleInfo.Columns[6].ReadOnly = true;
                if (dtbase.Rows[0]["Remark3"].ToString() != "1")
                {
                    dgvSaleInfo.Columns[15].ReadOnly = true;
                    dgvSaleInfo.Columns[15].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);

                    dgvSaleInfo.Columns[16].ReadOnly = true;
                    dgvSaleInfo.Columns[16].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);

                    dgvSaleInfo.Columns[17].ReadOnly = true;
                    dgvSaleInfo.Columns[17].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                }

                JiSuanCount();
                // Both labels get the sum of ShouldMoney over all lines ("1=1" matches every row),
                // shown with two decimals.
                lblTtoal.Text = Decimal.Parse(dssd.Tables[0].Compute("Sum(ShouldMoney)", "1=1").ToString()).ToString("0.00");
                lblShould.Text = Decimal.Parse(dssd.Tables[0].Compute("sum(ShouldMoney)", "1=1").ToString()).ToString("0.00");
                // A package card gets an actual amount of 0, and txtFactCash is not updated in
                // that branch. Any other card gets rebate percent × should-pay. For example,
                // rebate 80 and should-pay 150.00 give 120.00.
                if (GetCardType == "套餐卡")
                {
                    nudFact.Text = (0).ToString();
                }
                else
                {
                    // decimal.Round uses banker's rounding, so with 2 places 0.125 becomes 0.12
                    // and 0.135 becomes 0.14.
                    nudFact.Text = decimal.Round(decimal.Parse(txtRebate.Text.Trim()) / 100 * decimal.Parse(lblShould.Text.Trim()), decimal_Point_Astrict).ToString();
                    txtFactCash.Text = nudFact.Text;
                }
            }
            else
            {
                dgvSaleInfo.DataSource = null;
                lblShould.Text = "0";
                lblTtoal.Text = "0";
                lblCount.Text = "0";
            }
        }
        #endregion
        #region 折扣文本事件
        private void txtRebate_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void txtFact_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the actual amount box moves focus to the checkout button.
            if (e.KeyCode == Keys.Enter)
            {
                btnAccount.Focus();
            }
        }
        private void txtRebate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the rebate box is handed to dqlib.txt_KeyPress.
            dqlib.txt_KeyPress(sender, e);
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        #endregion 
        #region 修改初始方法
        private void dgvSaleInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // The edit is committed first so the cell values read below are final. The running
            // totals are cleared before GetTotalMoney runs at the end.
            dgvSaleInfo.EndEdit();
            total = 0;
            should = 0;
            nums = 0;
            // Blank cells get defaults so the parsing below never sees empty text. Quantity, price
            // and amount (columns 2–4) become 1, rebate (column 5) becomes 100, and should-pay and
            // deductions (6, 15–17) become 0.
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
            // The rebate is a percentage, so anything above 100 is capped at 100.
            if (Convert.ToInt32(dgvSaleInfo[5, e.RowIndex].Value.ToString()) > 100)
            {
                dgvSaleInfo[5, e.RowIndex].Value = 100;//存百分比
            }
            // For a times card, a quantity above lblcomm is replaced by the remaining count in
            // lblItemSyTimes. For example, lblcomm "3" and quantity 5 give the lblItemSyTimes
            // value.
            if (GetCardType.Contains("计次"))
            {
                if (Convert.ToInt32(dgvSaleInfo[2, e.RowIndex].Value) > Convert.ToInt32(lblcomm.Text))
                {
                    dgvSaleInfo[2, e.RowIndex].Value = lblItemSyTimes.Text;
                }
            }

            string GetName = dgvSaleInfo["ItemsName", e.RowIndex].Value.ToString();
            string getnumber = dgvSaleInfo["ItemsCode", e.RowIndex].Value.ToString();
            // For a package card, SaleAmount must parse as an unsigned whole number above zero.
            // Text like "0", "-1" or "1.5" is rejected; the cell is reset to lblItemSyTimes and
            // reopened for editing, and nothing is saved.
            if (GetCardType.Trim() == "套餐卡")
            {
                uint temp_SaleAmount = 0;
                if (!uint.TryParse(dgvSaleInfo["SaleAmount", e.RowIndex].Value.ToString(), out temp_SaleAmount) || temp_SaleAmount == 0)
                {
                    dqlib.ShowExclamation("请输入合法数字！");
                    dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"].Value = lblItemSyTimes.Text;
                    dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"].Selected = true;
                    dgvSaleInfo.CurrentCell = dgvSaleInfo.Rows[e.RowIndex].Cells["SaleAmount"];
                    dgvSaleInfo.BeginEdit(true);
                    return;
                }
                string getitemsname = dgvSaleInfo["ItemsNote", e.RowIndex].Value.ToString();
            }
            // Quantity and price are copied onto the freshly loaded record whichever column was
            // edited, so the branches below all work from the current grid values.
            decimal thenumber = decimal.Parse(dgvSaleInfo[2, e.RowIndex].Value.ToString());
            decimal theprice = decimal.Parse(dgvSaleInfo[3, e.RowIndex].Value.ToString());
            int sid = int.Parse(dgvSaleInfo.CurrentRow.Cells["id"].Value.ToString());
            MRMFMDL.SaleDetail mdlsale = dalsdetail.GetModel(sid);

            mdlsale.SaleAmount = thenumber;
            mdlsale.SalePrice = theprice;
            // Editing quantity or price recomputes should-pay as amount × price × ItemsRebate /
            // 100. For example, 2 × 50 × 90 / 100 = 90. The deduction columns, amount and
            // should-pay are then refreshed from the model.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                //计算应该金额
                mdlsale.ShouldMoney = mdlsale.SaleAmount * mdlsale.SalePrice *mdlsale.ItemsRebate / 100;
                ChengOne_TC_SaleDetail(mdlsale, true, 100);
                dgvSaleInfo[15, e.RowIndex].Value = mdlsale.SfDeduct;
                dgvSaleInfo[16, e.RowIndex].Value = mdlsale.ZlDeduct;
                dgvSaleInfo[17, e.RowIndex].Value = mdlsale.XzDeduct;
                dgvSaleInfo[4, e.RowIndex].Value = mdlsale.SaleMoney;
                dgvSaleInfo[6, e.RowIndex].Value = mdlsale.ShouldMoney;
            }
            // A should-pay typed by hand is kept as entered. Deductions are recomputed with the
            // flag false, and the record is saved.
            if (e.ColumnIndex == 6)
            {
                mdlsale.ShouldMoney = decimal.Parse(dgvSaleInfo[6, e.RowIndex].Value.ToString());
                ChengOne_TC_SaleDetail(mdlsale, false, 100);
                dgvSaleInfo[15, e.RowIndex].Value = mdlsale.SfDeduct;
                dgvSaleInfo[16, e.RowIndex].Value = mdlsale.ZlDeduct;
                dgvSaleInfo[17, e.RowIndex].Value = mdlsale.XzDeduct;
                dalsdetail.Update(mdlsale);
            }
            else if (e.ColumnIndex == 15 || e.ColumnIndex == 16 || e.ColumnIndex == 17)
            {
                mdlsale.SfDeduct = decimal.Parse(dgvSaleInfo[15, e.RowIndex].Value.ToString());
                mdlsale.ZlDeduct = decimal.Parse(dgvSaleInfo[16, e.RowIndex].Value.ToString());
                mdlsale.XzDeduct = decimal.Parse(dgvSaleInfo[17, e.RowIndex].Value.ToString());
                dalsdetail.Update(mdlsale);
            }
            // Totals are refreshed after every edit that reaches this point, then ThreadRool is
            // called with null arguments.
            GetTotalMoney();
            ThreadRool(null, null);
        }
        #endregion
    }
}
