/*
 * Queries the period's revenue for one employee or for all of them, fills the matching grids, and
 * stores each payment type's sum as a string field (createcardYinLian, createcardQuan,
 * createcardQiTa, vipmoney, skmoney, GetChange). Every query method reads the employee combo box
 * and the GetStart/GetEnd strings, so the load handler must fill the combo and set both bounds
 * before any query runs. The query methods write to the shared status label tsslcount, and
 * ShowDgvPosition picks which grid is docked and shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using BLL;

namespace SeldeNiaPro
{
    public partial class Frm_BusinessInfo : Form
    {
        #region 封装方法
        /// <summary>
        /// 获取办卡营业银联营业额
        /// </summary>
        private void GetCreateCardYinLian()
        {
            // If the query comes back empty, ds keeps its rows at zero and the else branch resets
            // the grid, the count and the sum. Example: no matching rows gives createcardYinLian =
            // "0".
            DataSet ds = null;           
            // When Comment.IsWangluoban is true, both filters below also require Dianma =
            // Comment.DianDiama. Otherwise every row in the date range is considered, whatever its
            // Dianma.
            if (!Comment.IsWangluoban)
            {
                // Single quotes are doubled so that a name containing an apostrophe stays inside
                // the quoted SQL literal.
                string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
                // "全部" is the first combo entry, added in Frm_BusinessInfo_Load, and selecting it
                // drops the CreateName condition.
                if (EmpName != "全部")
                {
                    // GetStart and GetEnd are wrapped in # delimiters to form date literals. Rows
                    // whose YinLianMoney is zero or null are excluded, so the grid lists only card
                    // openings with an amount in this column.
                    ds = dalVip.GetList("CreateName='" + EmpName + "' and  CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null order by CreateTime desc");
                }
                else {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null order by CreateTime desc");
               }
            }
            else
            {
                string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
                if (EmpName != "全部")
                {
                    ds = dalVip.GetList("CreateName='" + EmpName + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null and Dianma ='" + Comment.DianDiama + "' order by CreateTime desc");
                }
                else {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and YinLianMoney <> 0 and YinLianMoney is not null and Dianma ='" + Comment.DianDiama + "' order by CreateTime desc");
                }
            }

            // dgvcreatecard is shared by all three card-opening methods, so whichever of them runs
            // last decides what the grid shows.
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.dgvcreatecard.AutoGenerateColumns = false;
                this.dgvcreatecard.DataSource = ds.Tables[0];
                this.tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                this.dgvcreatecard.ClearSelection();
                // Compute returns DBNull when no value is summable, and its text is empty, so that
                // case is mapped to "0". Example: rows with 30.5 and 20 give "50.5".
                if (ds.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString() != "")
                {
                    createcardYinLian = ds.Tables[0].Compute("Sum(YinLianMoney)", "1=1").ToString();
                }
                else {
                    createcardYinLian = "0";
                }
            }
            else
            {
                this.dgvcreatecard.DataSource = null;
                this.tsslcount.Text = " 0 ";
                createcardYinLian ="0";
            }
        }

        /// <summary>
        /// 获取办卡营业券支付营业额
        /// </summary>
        private void GetCreateCardQuan()
        {

            // Same flow as GetCreateCardYinLian, but it filters and sums QuanMoney and stores the
            // result in createcardQuan.
            DataSet ds = null;
            if (!Comment.IsWangluoban)
            {
                string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
                if (EmpName != "全部")
                {
                    ds = dalVip.GetList("CreateName='" + EmpName + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null order by CreateTime desc");
                }
                else {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null order by CreateTime desc");
                }
            }
            else
            {
                string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
                if (EmpName != "全部")
                {
                    ds = dalVip.GetList("CreateName='" + EmpName + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null and Dianma ='" + Comment.DianDiama + "' order by CreateTime desc");
                }
                else {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QuanMoney <> 0 and QuanMoney is not null and Dianma ='" + Comment.DianDiama + "' order by CreateTime desc");
                }
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.dgvcreatecard.AutoGenerateColumns = false;
                this.dgvcreatecard.DataSource = ds.Tables[0];
                this.tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                this.dgvcreatecard.ClearSelection();
                // The sum is computed a second time when its text is not empty; both calls read
                // the same table.
                if (ds.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString() != "")
                {
                    createcardQuan = ds.Tables[0].Compute("Sum(QuanMoney)", "1=1").ToString();
                }
                else {
                    createcardQuan = "0";
                }
            }
            else
            {
                this.dgvcreatecard.DataSource = null;
                this.tsslcount.Text = " 0 ";
                createcardQuan = "0";
            }
        }

        /// <summary>
        /// 获取办卡营业其他支付营业额
        /// </summary>
        private void GetCreateCardQiTa()
        {
            // Same flow again for QiTaMoney, and the result goes to createcardQiTa.
            DataSet ds = null;
            if (!Comment.IsWangluoban)
            {
                string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
                if (EmpName != "全部")
                {
                    ds = dalVip.GetList("CreateName='" + EmpName + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null order by CreateTime desc");
                }
                else {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null order by CreateTime desc");
                }
            }
            else
            {
                string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
                if (EmpName != "全部")
                {
                    ds = dalVip.GetList("CreateName='" + EmpName + "' and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null and Dianma ='" + Comment.DianDiama + "' order by CreateTime desc");
                }
                else {
                    ds = dalVip.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and QiTaMoney <> 0 and QiTaMoney is not null and Dianma ='" + Comment.DianDiama + "' order by CreateTime desc");
                }
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.dgvcreatecard.AutoGenerateColumns = false;
                this.dgvcreatecard.DataSource = ds.Tables[0];
                this.tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                this.dgvcreatecard.ClearSelection();

                // Example: a single row with QiTaMoney 15 gives createcardQiTa = "15". An empty
                // Compute result gives "0".
                if (ds.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString() != "")
                {
                    createcardQiTa = ds.Tables[0].Compute("Sum(QiTaMoney)", "1=1").ToString();
                }
                else {
                    createcardQiTa = "0";
                }
            }
            else
            {
                this.dgvcreatecard.DataSource = null;
                this.tsslcount.Text = " 0 ";
                createcardQiTa = "0";
            }
        }

        /// <summary>
        /// 会员消费
        /// </summary>
        private void GetVipExpense()
        {
            // Member spending works in two stages. First it lists member spend rows with nonzero
            // CashPay, excluding CardType '计次卡'. Then it sums CashPay from dalsm for the sale
            // numbers collected from those rows.
            DataSet ds = null;
            string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
            if (EmpName != "全部")
            {
                ds = dalVip.GetListVipSpend(" CreateName='" + EmpName + "' and CardType<>'计次卡' and CashPay<>0 and CashPay is not null and CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            }
            else
            {
                ds = dalVip.GetListVipSpend(" CardType<>'计次卡' and CashPay<>0 and CashPay is not null and CreateTime between #" + GetStart + "# and #" + GetEnd + "# order by CreateTime desc");
            }

            if (ds.Tables[0].Rows.Count > 0)
            {
                // GetSaleNum is rebuilt from empty on each call, so sale numbers from an earlier
                // query do not carry over into the IN list.
                GetSaleNum = "";
                this.DGVvip.AutoGenerateColumns = false;
                this.DGVvip.DataSource = ds.Tables[0];
                this.DGVvip.ClearSelection();

                // Each sale number is quoted and followed by a comma. The Contains check is a
                // substring test on the list built so far, which keeps repeated rows of one sale
                // from being listed twice. Example: rows A1, A1, B2 build "'A1','B2',".
                foreach (DataRow DRow in ds.Tables[0].Rows)
                {
                    string saleNum = DRow["SaleNum"].ToString().Replace("'", "''");
                    if (!GetSaleNum.Contains(saleNum))
                    {
                        GetSaleNum += "'" + saleNum + "',";
                    }
                }
                // The trailing comma is removed so the IN clause parses. Example: "'A1','B2',"
                // becomes "'A1','B2'".
                if (GetSaleNum.Length > 0 && GetSaleNum.IndexOf(',') != -1)
                {
                    GetSaleNum = GetSaleNum.Remove(GetSaleNum.LastIndexOf(','), 1);
                }
                DataSet dscardMoney = null;
                if (EmpName != "全部")
                {
                    // The sum comes from dalsm rows rather than from the grid rows, and CardNum
                    // '散客' rows are excluded, so vipmoney counts only the listed member sales in
                    // the date range.
                    dscardMoney = dalsm.GetList(" CreateName='" + EmpName + "' and SaleNum in (" + GetSaleNum + ") and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc");

                }
                else
                {
                    dscardMoney = dalsm.GetList(" SaleNum in (" + GetSaleNum + ") and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum<>'散客'  order by CreateTime desc");
                }

                if (dscardMoney.Tables[0].Rows.Count > 0)
                {
                    // If no CashPay is summable, the empty Compute text becomes vipmoney = "0".
                    if (dscardMoney.Tables[0].Compute("Sum(CashPay)", "1=1").ToString() != "")
                    {
                        vipmoney = dscardMoney.Tables[0].Compute("Sum(CashPay)", "1=1").ToString();
                    }
                    else
                    {
                        vipmoney = "0";
                    }

                }
                else
                {
                    // With no matching dalsm rows, the grid is cleared here. The count set to "0"
                    // is then overwritten just below with the first query's row count.
                    vipmoney = "0";
                    this.DGVvip.DataSource = null;
                    this.tsslcount.Text = "0";
                }
                // The status count always reports the rows from the first query, not from the
                // dalsm query.
                this.tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
            }
            else
            {
                this.DGVvip.DataSource = null;
                vipmoney = "0";
                this.tsslcount.Text = "0";

            }
        }

        /// <summary>
        /// Walk-in spending lists CardNum '散客' rows with nonzero CashPay in dgvExpense, and
        /// optionally limits them to the selected employee.
        /// </summary>
        private void GetSkExpense()
        {
            DataSet ds = null;
            string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
            if (EmpName != "全部")
            {

                ds = dalVip.GetCustSpendListByView("CreateName = '" + EmpName + "' and  CashPay is not null and CashPay <> 0 and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum='散客'  order by CreateTime desc");
            }
            else
            {
                ds = dalVip.GetCustSpendListByView(" CashPay is not null and CashPay <> 0 and CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum='散客'  order by CreateTime desc");
            }
            // dssk has no CreateName condition, so skmoney covers every employee's walk-in sales
            // in the range even when a single employee is selected. It is only summed when ds has
            // rows.
            DataSet dssk = dalsm.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and CardNum ='散客' and CashPay <> 0 and CashPay is not null  order by CreateTime desc");
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.dgvExpense.AutoGenerateColumns = false;
                this.dgvExpense.DataSource = ds.Tables[0];

                // The Compute filter repeats the CardNum condition already applied by the query.
                // An empty result maps to "0".
                if (dssk.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString() != "")
                {
                    skmoney = dssk.Tables[0].Compute("Sum(CashPay)", "CardNum='散客'").ToString();
                }
                else
                {
                    skmoney = "0";
                }
                this.tsslcount.Text = ds.Tables[0].Rows.Count.ToString();
                this.dgvExpense.ClearSelection();


            }
            else
            {
                this.dgvExpense.DataSource = null;
                skmoney = "0";
                this.tsslcount.Text = "0";
            }
        }

        /// <summary>
        /// 卡变更营业统计
        /// </summary>
        private void GetVipChange()
        {
            // Card changes are filtered on VCreateTime instead of CreateTime, and there is no
            // Dianma condition in either branch.
            DataSet ds = null;
            string EmpName = this.cmbEmpcode.Text.Trim().Replace("'", "''");
            if (EmpName != "全部")
            {
                ds = dalVip.GetListForChange("CreateName='" + EmpName + "' and  VCreateTime BETWEEN #" + GetStart + "# AND #" + GetEnd + "#  ");
            }
            else
            {
                ds = dalVip.GetListForChange("VCreateTime BETWEEN #" + GetStart + "# AND #" + GetEnd + "#  ");
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                Dgvchange.AutoGenerateColumns = false;
                Dgvchange.DataSource = ds.Tables[0];
                Dgvchange.ClearSelection();
                // The count is taken from the grid's rows after binding, not from the table.
                tsslcount.Text = Dgvchange.Rows.Count.ToString();

                // Unlike the other methods, this sum is stored without an empty check, so a column
                // with no summable VFactMoney leaves GetChange as an empty string.
                GetChange = ds.Tables[0].Compute("SUM(VFactMoney)", "1=1").ToString();
            }
            else
            {
                Dgvchange.DataSource = null;
                GetChange = "0";
                tsslcount.Text = "0";
            }
        }
        #endregion 封装方法

        /// <summary>
        /// Load order matters: the employee list is filled first, then GetStart/GetEnd are built,
        /// and only after that do the grid-selection and query calls run.
        /// </summary>
        private void Frm_BusinessInfo_Load(object sender, EventArgs e)
        {
             this.cmbEmpcode.Items.Clear();
             // An empty filter string is passed to request the employee list. "全部" is inserted and
             // selected before the names so that index 0 always means no employee filter.
             DataSet dsemp = dalemp.GetList("");
             this.cmbEmpcode.Items.Add("全部");
             this.cmbEmpcode.SelectedIndex = 0;
             if (dsemp.Tables[0].Rows.Count > 0)
             {
                 foreach (DataRow DRow in dsemp.Tables[0].Rows)
                 {
                     this.cmbEmpcode.Items.Add(DRow["EmpName"].ToString());
                 }  
             }
            TVbusiness.ExpandAll();
            // Each bound gets a time suffix so the range covers whole days: the start date's text
            // plus " 00:00:00" and the end date's text plus " 23:59:59".
            GetStart = dtp_Start.Text.ToString() + " 00:00:00";
            GetEnd = dtp_End.Text.ToString() + " 23:59:59";
            this.dgvExpense.Dock = DockStyle.Fill;
            this.dgvExpense.BringToFront();
            InitialTreeview();
            ShowDgvPosition();
            // Scrolls the tree so its first root node is the top visible node.
            TVbusiness.TopNode = TVbusiness.Nodes[0];
            if (!Comment.IsWangluoban)
            {
                // The btnShangchuan button stays visible only when Comment.IsWangluoban is true.
                this.btnShangchuan.Visible = false;
            }
            // The text box starts with the value saved in the YingYeQingKuang application setting.
            this.textBox1.Text = SeldeNiaPro.Properties.Settings.Default.YingYeQingKuang;
            ShowShuoMing("所有散客和会员消费的总金额（顾客结账界面的操作统计）。");
            GetCustExpense();
            // dgvExpense is docked and brought forward again after GetCustExpense, so it ends up
            // on top whatever ShowDgvPosition chose earlier.
            this.dgvExpense.Dock = DockStyle.Fill;
            this.dgvExpense.BringToFront();
           
            // button9 is placed 80 pixels from panel1's right edge, at a vertical offset of 13,
            // using the panel's width at load time.
            this.button9.Location = new Point(panel1.Width - 80, 13);
        }

        /// <summary>
        /// 根据操作数据显示position
        /// </summary>
        private void ShowDgvPosition()
        {
            // Checks the grids in a fixed priority order and shows the first one that has rows.
            // The chosen grid is docked to fill and brought to front, and the count label and
            // lblShowDgv title are set to match. If every grid is empty, the final branch falls
            // back to dgvExpense.
            if (this.dgvExpense.Rows.Count > 0)
            {
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
                this.tsslcount.Text = this.dgvExpense.Rows.Count.ToString();
                lblShowDgv.Text = "顾客结账";
                this.dgvExpense.AllowUserToResizeRows = false;
                this.dgvExpense.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgvExpense.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // These column names are added to dgvExpense's MergeColumnNames collection. The
                // same list is repeated in the fallback branch, so dgvExpense is set up
                // identically whether it is chosen for having rows or by default.
                dgvExpense.MergeColumnNames.Add("SaleNum");
                dgvExpense.MergeColumnNames.Add("TotalShould");
                dgvExpense.MergeColumnNames.Add("Rebate");
                dgvExpense.MergeColumnNames.Add("TotalFact");
                dgvExpense.MergeColumnNames.Add("CardPay");
                dgvExpense.MergeColumnNames.Add("CashPay");
                dgvExpense.MergeColumnNames.Add("Column27");
                dgvExpense.MergeColumnNames.Add("Column28");
                dgvExpense.MergeColumnNames.Add("Column29");
                dgvExpense.MergeColumnNames.Add("Column20");
                dgvExpense.MergeColumnNames.Add("CreateName4");
                dgvExpense.MergeColumnNames.Add("Remark");
            }
            else if (this.dgvcreatecard.Rows.Count > 0)
            {
                this.dgvcreatecard.Dock = DockStyle.Fill;
                this.dgvcreatecard.BringToFront();
                this.tsslcount.Text = this.dgvcreatecard.Rows.Count.ToString();
                lblShowDgv.Text = "办卡营业";
            }
            else if (this.dgvRecharge.Rows.Count > 0)
            {
                dgvRecharge.Dock = DockStyle.Fill;
                dgvRecharge.BringToFront();
                this.tsslcount.Text = this.dgvRecharge.Rows.Count.ToString();
                lblShowDgv.Text = "充值营业";
            }
            else if (this.dgvreturn.Rows.Count > 0)
            {
                this.dgvreturn.Dock = DockStyle.Fill;
                this.dgvreturn.BringToFront();
                this.tsslcount.Text = this.dgvreturn.Rows.Count.ToString();
                lblShowDgv.Text = "退卡营业";
            }
            else if (this.dgvReturnGoods.Rows.Count > 0)
            {
                this.dgvReturnGoods.Dock = DockStyle.Fill;
                this.dgvReturnGoods.BringToFront();
                this.tsslcount.Text = this.dgvReturnGoods.Rows.Count.ToString();
                lblShowDgv.Text = "采购退货";
            }
            else if (this.dgvbuygoods.Rows.Count > 0)
            {
                this.dgvbuygoods.Dock = DockStyle.Fill;
                this.dgvbuygoods.BringToFront();
                this.tsslcount.Text = this.dgvbuygoods.Rows.Count.ToString();
                lblShowDgv.Text = "商品采购";
            }
            else if (this.DGVvip.Rows.Count > 0)
            {
                this.DGVvip.Dock = DockStyle.Fill;
                this.DGVvip.BringToFront();
                this.tsslcount.Text = this.DGVvip.Rows.Count.ToString();
                lblShowDgv.Text = "会员消费";
            }
            else if (this.DGVtimes.Rows.Count > 0)
            {
                this.DGVtimes.Dock = DockStyle.Fill;
                this.DGVtimes.BringToFront();
                this.tsslcount.Text = this.DGVtimes.Rows.Count.ToString();
                lblShowDgv.Text = "计次消费";
            }
            else if (this.DGVTc.Rows.Count > 0)
            {
                this.DGVTc.Dock = DockStyle.Fill;
                this.DGVTc.BringToFront();
                this.tsslcount.Text = this.DGVTc.Rows.Count.ToString();
                lblShowDgv.Text = "套餐消费";
            }
            else if (this.dgvDianshouzhi.Rows.Count > 0)
            {
                this.dgvDianshouzhi.Dock = DockStyle.Fill;
                this.dgvDianshouzhi.BringToFront();
                this.tsslcount.Text = this.dgvDianshouzhi.Rows.Count.ToString();
                lblShowDgv.Text = "日常收入";
            }
            else if (this.dgvzhichu.Rows.Count > 0)
            {
                this.dgvzhichu.Dock = DockStyle.Fill;
                this.dgvzhichu.BringToFront();
                this.tsslcount.Text = this.dgvzhichu.Rows.Count.ToString();
                lblShowDgv.Text = "日常支出";
            }
            else
            {
                // Reached only when none of the grids above has rows, so the count shown here is
                // that of the empty dgvExpense.
                this.dgvExpense.Dock = DockStyle.Fill;
                this.dgvExpense.BringToFront();
                this.tsslcount.Text = this.dgvExpense.Rows.Count.ToString();
                lblShowDgv.Text = "顾客结账";
                this.dgvExpense.AllowUserToResizeRows = false;
                this.dgvExpense.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgvExpense.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgvExpense.MergeColumnNames.Add("SaleNum");
                dgvExpense.MergeColumnNames.Add("TotalShould");
                dgvExpense.MergeColumnNames.Add("Rebate");
                dgvExpense.MergeColumnNames.Add("TotalFact");
                dgvExpense.MergeColumnNames.Add("CardPay");
                dgvExpense.MergeColumnNames.Add("CashPay");
                dgvExpense.MergeColumnNames.Add("Column27");
                dgvExpense.MergeColumnNames.Add("Column28");
                dgvExpense.MergeColumnNames.Add("Column29");
                dgvExpense.MergeColumnNames.Add("Column20");
                dgvExpense.MergeColumnNames.Add("CreateName4");
                dgvExpense.MergeColumnNames.Add("Remark");
            }   
        }
    }
}
