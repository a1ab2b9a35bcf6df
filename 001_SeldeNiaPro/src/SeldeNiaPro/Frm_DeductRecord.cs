/*
 * Shows employee commission records for a chosen range in a grid, with category totals in the
 * status strip. Load fills the employee filter, recomputes TotalDeduct across the EmpDeduct table,
 * calls UpdateTCXX(1) and binds through BindDgv. The Query button, the checkbox and the four
 * paging buttons all come back to BindDgv. Unchecked, the grid pages raw view rows ten at a time
 * and recomputes each row's recharge, consumption and card-opening commission for that row's day.
 * Checked, it shows one row per employee with those amounts recomputed over the whole range.
 * Shared commission is split by counting '/' separators, card-opening commission by a per-person
 * percentage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MRMFDB;
using MRMFDAL;
using System.Drawing.Printing;
using SeldeNiaPro.ReportFile;
namespace SeldeNiaPro
{
    public class Frm_DeductRecord : Form
    {
        /// <summary>
        /// Lower bound of the range as text shaped yyyy-MM-dd 00:00:00. It is set only on load and
        /// by the Query handler. BindDgv2 and the detail window read it, while BindDgv reads the
        /// pickers directly.
        /// </summary>
        private string GetStart;
        /// <summary>
        /// Upper bound, the end picker's day at 23:59:59. It is set together with GetStart and
        /// never separately.
        /// </summary>
        private string GetEnd;
        private SplitContainer splitContainer1;
        private Label label2;
        private ComboBox cmbEmpcode;
        private Label label1;
        /// <summary>
        /// Grid whose column order matters. BindDgv reads cells 4 to 7 and writes cell 8 by index,
        /// so moving designer columns changes what gets added.
        /// </summary>
        private DataGridView DgvDeduct;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel tsslcount;
        /// <summary>
        /// Category filter that only BindDgv2 reads. The designer hides it, and Initial selects its
        /// first entry.
        /// </summary>
        private ComboBox cmbServe;
        private Label label4;
        private Label label3;
        private DateTimePicker dtpEnd;
        private DateTimePicker dtpStart;
        private Button btnQuery;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel6;
        /// <summary>
        /// Status labels hold decimal text. The last step of BindDgv parses the card, recharge,
        /// consumption and other labels back into numbers to build the grand total, so each must
        /// hold numeric text whenever that step runs.
        /// </summary>
        private ToolStripStatusLabel tsslbcard;
        private ToolStripStatusLabel tssltotal;
        private ToolStripStatusLabel tsslxf;
        private ToolStripStatusLabel tsslelse;
        private Button button1;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toollblChongZhi;
        /// <summary>
        /// Chooses the grid mode. Checked gives one aggregated row per employee with non-zero
        /// commission and no paging. Unchecked gives paged raw rows of the commission view.
        /// </summary>
        private CheckBox checkBox1;
        /// <summary>
        /// Container of the four paging buttons. BindDgv shows it only in the unchecked, paged
        /// mode.
        /// </summary>
        private Panel panel1;
        private Button button3;
        private Button button4;
        private Button button2;
        private Button button5;
        private DataGridViewTextBoxColumn EmpCode;
        private DataGridViewTextBoxColumn EmpName;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column10;
        ComLib uf = new ComLib();
        /// <summary>
        /// Source of the employee list and of both commission view queries, the plain one and the
        /// paged one.
        /// </summary>
        EmpInfo dalemp = new EmpInfo();
        /// <summary>
        /// Used by BindDgv2 to read each employee's 'other' commission rows in the range.
        /// </summary>
        MRMFDAL.EmpDeduct daldeduct = new MRMFDAL.EmpDeduct();
        MRMFMDL.EmpDeduct mdldeduct = new MRMFMDL.EmpDeduct();
        /// <summary>
        /// Supplies both the card-opening rows and the customer spend view used for consumption
        /// commission.
        /// </summary>
        VipInfo dalvip = new VipInfo();
        SaleDetail dalsd = new SaleDetail();
        /// <summary>
        /// Recharge records searched by employee code and name for recharge commission.
        /// </summary>
        VipRecharge vipRecharge = new VipRecharge();
        private string show = "";
        /// <summary>
        /// Total number of view rows in the range in paged mode. The count label shows it instead
        /// of the page's row count.
        /// </summary>
        private int zonghang = 0;
        /// <summary>
        /// Page count, set only in paged mode, where zonghang divided by meiye is rounded up. Next
        /// and last stop when the current page reaches it.
        /// </summary>
        private int zongye = 0;
        /// <summary>
        /// Rows per page used for the page count. The page query itself passes a literal 10, so
        /// both values must stay equal for the page count to match the pages fetched.
        /// </summary>
        private int meiye = 10;
        /// <summary>
        /// Current page, 1-based. Load and Query reset it to 1, and the paging buttons move it
        /// between 1 and zongye.
        /// </summary>
        private int dangqianye = 0;
        private System.ComponentModel.IContainer components = null;
        public Frm_DeductRecord()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the employee filter with the all-employees entry at index 0, then every EmpName
        /// from the employee list, and selects the first entry of both combos. Later filters
        /// compare the combo text with that literal entry, so it must stay identical to the text
        /// the queries test for. Each call appends the names again, because the items are never
        /// cleared here.
        /// </summary>
        public void Initial()
        {
            //员工下拉
            DataSet Eds = dalemp.GetList("");
            this.cmbEmpcode.Items.Add("全部");
            this.cmbEmpcode.SelectedIndex = 0;
            this.cmbServe.SelectedIndex = 0;
            // With an empty employee table only the all-employees entry remains, so every query
            // runs unfiltered by name.
            if (Eds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow Edr in Eds.Tables[0].Rows)
                {
                    this.cmbEmpcode.Items.Add(Edr["EmpName"].ToString());
                }
            }
        }
        /// <summary>
        /// Resets paging and captures the picker range before binding, because BindDgv reads
        /// dangqianye to choose the page. The TotalDeduct update and UpdateTCXX run before the
        /// first bind, so the first query sees their results.
        /// </summary>
        private void Frm_DeductRecord_Load(object sender, System.EventArgs e)
        {
            zonghang = 0;
            zongye = 0;
            meiye = 10;
            // Paged mode starts on the first page.
            dangqianye = 1;
            // Whole-day bounds: the start picker's day from 00:00:00 and the end picker's day to
            // 23:59:59.
            GetStart = dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00";
            GetEnd = dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";

            // Must run before BindDgv, which compares cmbEmpcode.Text with the all-employees
            // entry. With no selection the text would be empty and the query would filter on
            // EmpName = ''.
            this.Initial();
            // Calls UpdateTCXX(1) before the totals update and the first bind.
            this.InitialTable();
            UpdateTop();
            // First bind uses the designer's default checkbox state, which is checked, so the
            // per-employee view appears first.
            this.BindDgv();//绑定
            uf.SetIme(this);
        }
        /// <summary>
        /// 更新提成统计
        /// </summary>
        private void UpdateTop()
        {
            // Sets TotalDeduct to card + consumption + recharge for every row of EmpDeduct. No
            // WHERE clause limits it, and ElseDeduct is not part of the sum. It runs on each load
            // of this form.
            string hs = "update EmpDeduct set TotalDeduct = BCDeductMoney+XfDeductMoney+ChongZhiMoney";
            DbHelperOleDb.ExecuteSql(hs);
        }


        /// <summary>
        /// Captures the current picker range into GetStart/GetEnd and restarts at page 1 before
        /// rebinding. Without the reset, a narrower filter could leave the current page past the
        /// new last page. The checkbox handler also comes through here.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            show = "提示";
            GetStart = dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00";
            GetEnd = dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59";
            dangqianye = 1;
            this.BindDgv();
        }
        /// <summary>
        /// Builds one aggregated row per employee from the commission view, filtered by the
        /// category and employee combos, then binds it with totals. Each category requires its own
        /// column to be above zero, and the last branch requires ElseDeduct not to be the text '0'.
        /// Amounts are summed from the view's own columns per Empcode, unlike BindDgv, which
        /// recomputes them from the source tables. Output rows are shaped by GetDataTable.
        /// </summary>
        private void BindDgv2()
        {
            bool Ifshow = false;
            Ifshow = checkBox1.Checked;
            DataSet dt = new DataSet();

            // Every branch differs only in its extra condition. The specific-employee variants add
            // an EmpName match and order by name.
            if (cmbServe.Text.Trim() == "全部")
            {
                if (cmbEmpcode.Text.Trim() == "全部")
                {
                    // Access-style # delimiters wrap GetStart/GetEnd, which already carry the
                    // times of day, so the range covers whole days.
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" + GetEnd
                                                   + "# order by Empcode ");
                }
                else
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                                                   "# and EmpName ='" + SqlText(cmbEmpcode.Text.Trim()) + "' order by EmpName");

                }
            }
            else if (cmbServe.Text.Trim() == "办卡")
            {
                if (cmbEmpcode.Text.Trim() == "全部")
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                                                   "# and BCDeductMoney>0 order by Empcode ");
                }
                else
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" + GetEnd + "#" +
                                                   " and BCDeductMoney>0 and EmpName ='" + SqlText(cmbEmpcode.Text.Trim()) + "' order by EmpName");
                }
            }
            else if (cmbServe.Text.Trim() == "充值")
            {
                if (cmbEmpcode.Text.Trim() == "全部")
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" +
                                                   GetEnd + "# and ChongZhiMoney>0 order by Empcode ");
                }
                else
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                                                   "# and ChongZhiMoney>0 and EmpName ='" + SqlText(cmbEmpcode.Text.Trim()) + "' order by EmpName");
                }
            }
            else if (cmbServe.Text.Trim() == "消费")
            {
                if (cmbEmpcode.Text.Trim() == "全部")
                {
                    // Unlike its sibling branches, this all-employees consumption query requests
                    // no ordering.
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" +
                                                   GetEnd + "# and XfDeductMoney>0");
                }
                else
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" + GetEnd +
                                                 "# and XfDeductMoney>0 and EmpName ='" + SqlText(cmbEmpcode.Text.Trim()) + "' order by EmpName");
                }
            }
            else
            {
                // Fallback branch reached by any category text other than the four named ones. It
                // selects rows whose ElseDeduct text is not '0'.
                if (cmbEmpcode.Text.Trim() == "全部")
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" +
                                                     GetEnd + "# and ElseDeduct<>'0' order by Empcode ");
                }
                else
                {
                    dt = dalemp.GetEmpDeductByView("CreateTime between #" + GetStart + "# and #" +
                    GetEnd + "# and ElseDeduct<>'0'and EmpName ='" + SqlText(cmbEmpcode.Text.Trim()) + "' order by EmpName");
                }
            }

            #region 统计项目总额
            // Running total of 'other' commission across every fetched source row, used only for
            // the 'other' label.
            decimal sheee = 0;
            string tempStr = "";
            string Empcode, EmpMobile, DeductNote, CreateName, CreateTime, UpdateName, UpdateTime;
            decimal BCDeductMoney = 0;
            decimal xfDeductMoney = 0;
            decimal elseDeduct = 0;
            decimal chongZhiMoney = 0;
            decimal zongheji2 = 0;
            // GetDataTable fixes the column order, and the Rows.Add calls below pass values in
            // exactly that order.
            DataSet dst = new DataSet();
            this.GetDataTable(dst);

            if (dt.Tables[0].Rows.Count > 0)
            {
                //循环统计每一个员工
                foreach (DataRow dr in dt.Tables[0].Rows)
                {

                    // Accumulators reset for each source row, before the repeated-name check.
                    BCDeductMoney = 0;
                    xfDeductMoney = 0;
                    elseDeduct = 0;
                    chongZhiMoney = 0;
                    zongheji2 = 0;
                    //将下一个员工按顺序放在一起
                    if (tempStr == dr["Empname"].ToString())
                    {
                        // Skips a row whose name equals the previous emitted name. An employee
                        // therefore appears once only when their rows arrive next to each other.
                        // The per-Empcode sums below already cover the skipped rows.
                        continue;
                    }

                    tempStr = dr["Empname"].ToString().Trim();
                    Empcode = dr["Empcode"].ToString().Trim();
                    EmpMobile = dr["EmpMobile"].ToString().Trim();
                    DeductNote = dr["DeductNote"].ToString().Trim();
                    CreateName = dr["CreateName"].ToString().Trim();
                    CreateTime = dr["CreateTime"].ToString().Trim();
                    UpdateName = dr["UpdateName"].ToString().Trim();
                    UpdateTime = dr["UpdateTime"].ToString().Trim();

                    // DataTable.Compute sums the column over all fetched rows with this Empcode.
                    // For example, three rows holding 10, 0 and 5 give 15.
                    xfDeductMoney = decimal.Parse(dt.Tables[0].Compute("Sum(xfdeductMoney)", "Empcode='" + Empcode + "'").ToString());//SUm(消费)
                    BCDeductMoney = decimal.Parse(dt.Tables[0].Compute("Sum(BCdeductMoney)", "Empcode='" + Empcode + "'").ToString());//SUm(办卡)
                    // Recharge sum is guarded. If Compute yields something decimal.Parse rejects,
                    // such as the empty text of DBNull, chongZhiMoney keeps its reset value of 0.
                    try
                    {
                        chongZhiMoney =
                        decimal.Parse(dt.Tables[0].Compute("Sum(ChongZhiMoney)", "Empcode='" + Empcode + "'").ToString());    //SUm(充值)
                    }
                    catch
                    { }

                    // 'Other' commission is read from the deduction table separately, limited to
                    // the range and this employee's code. Rows whose ElseDeduct is the text '0'
                    // are excluded.
                    DataSet ds = daldeduct.GetList("CreateTime between #" + GetStart + "# and #" + GetEnd + "# and ElseDeduct<>'0' and EmpCode='" + SqlText(Empcode) + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow otherdr in ds.Tables[0].Rows)
                        {
                            string eDeduct = otherdr["ElseDeduct"].ToString();
                            // ElseDeduct is text and a minus sign is expected at its start.
                            // '-12.5' subtracts 12.5 by parsing what follows the first character,
                            // and '8' adds 8.
                            if (eDeduct.IndexOf("-") == -1)
                            {
                                elseDeduct += decimal.Parse(eDeduct.Trim());
                            }
                            else
                            {
                                elseDeduct -= decimal.Parse(eDeduct.Substring(1).Trim());
                            }
                        }
                        // Row total is consumption + card + other + recharge. The else branch
                        // leaves other out because it is zero there.
                        zongheji2 = xfDeductMoney + BCDeductMoney + elseDeduct + chongZhiMoney;

                    }

                    else
                    {
                        elseDeduct = 0;
                        zongheji2 = xfDeductMoney + BCDeductMoney + chongZhiMoney;
                    }
                    // With the checkbox on, employees whose four amounts are all zero or less are
                    // dropped. A negative 'other' amount alone does not keep a row.
                    if (Ifshow == true)
                    {
                        if (xfDeductMoney > 0 || BCDeductMoney > 0 || chongZhiMoney > 0 || elseDeduct > 0)
                        {
                            dst.Tables[0].Rows.Add(Empcode, tempStr, EmpMobile,
                                  zongheji2, xfDeductMoney, BCDeductMoney, chongZhiMoney, elseDeduct, DeductNote,
                                  CreateName, CreateTime, UpdateName, UpdateTime);
                        }
                    }
                    else
                    {
                        // Checkbox off: every employee reached is emitted, even with all amounts
                        // zero.
                        dst.Tables[0].Rows.Add(Empcode, tempStr, EmpMobile,
                                 zongheji2, xfDeductMoney, BCDeductMoney, chongZhiMoney, elseDeduct, DeductNote,
                                 CreateName, CreateTime, UpdateName, UpdateTime);
                    }

                }
            }
            else
            {
                // No source rows at all: the grid is cleared and every label zeroed before
                // returning, so stale totals never remain.
                DgvDeduct.DataSource = null;
                tsslcount.Text = "0";
                tssltotal.Text = " 0 ";
                tsslbcard.Text = " 0 ";
                toollblChongZhi.Text = " 0 ";
                tsslxf.Text = " 0 ";
                tsslelse.Text = " 0 ";
                return;
            }
            if (dst.Tables[0].Rows.Count > 0)
            {
                // Keeps the designer columns only, so the table's own columns are not appended
                // beside them.
                DgvDeduct.AutoGenerateColumns = false;
                DgvDeduct.DataSource = dst.Tables[0];
                DgvDeduct.ClearSelection();
                // Row count of the aggregated table, one per emitted employee.
                tsslcount.Text = ((DataTable)dst.Tables[0]).Rows.Count.ToString();
                // Status totals are column sums of the aggregated table. Compute finds
                // 'BCardDeduct' and 'XfDeduct' even though GetDataTable spells them with other
                // casing, because DataTable column lookup falls back to a case-insensitive match.
                tssltotal.Text = Convert.ToDecimal(dst.Tables[0].Compute("Sum(TotalDeduct)", "")).ToString("0.00"); ;
                tsslbcard.Text = Convert.ToDecimal(dst.Tables[0].Compute("Sum(BCardDeduct)", "")).ToString("0.00");
                toollblChongZhi.Text = Convert.ToDecimal(dst.Tables[0].Compute("Sum(ChongZhiMoney)", "")).ToString("0.00");
                tsslxf.Text = Convert.ToDecimal(dst.Tables[0].Compute("Sum(XfDeduct)", "")).ToString("0.00");
                // 'Other' label is summed over every source row, not over the aggregated table. It
                // therefore also counts employees the checkbox filter dropped.
                foreach (DataRow otherdr in dt.Tables[0].Rows)
                {
                    string eDeduct = otherdr["ElseDeduct"].ToString();
                    if (eDeduct.IndexOf("-") == -1)
                    {
                        sheee += decimal.Parse(eDeduct.Trim());
                    }
                    else
                    {
                        sheee -= decimal.Parse(eDeduct.Substring(1).Trim());
                    }
                }
                tsslelse.Text = Convert.ToDecimal(sheee).ToString("0.00");
            }
            else
            {
                // Source rows existed but the checkbox filter removed every employee, so the grid
                // and labels are reset.
                DgvDeduct.DataSource = null;
                tsslcount.Text = "0";
                tssltotal.Text = " 0 ";
                tsslbcard.Text = " 0 ";
                toollblChongZhi.Text = "0";
                tsslxf.Text = " 0 ";
                tsslelse.Text = " 0 ";

            }
            #endregion
        }
        /// <summary>
        /// First page. Already on page 1, it only shows a message and skips the rebind.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dangqianye == 1)
            {
                MessageBox.Show("已经是首页");
                return;
            }
            dangqianye = 1;
            this.BindDgv();
        }

        /// <summary>
        /// Previous page. It stops at 1, and the &lt;= check also catches a page below 1.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (dangqianye <= 1)
            {
                MessageBox.Show("已经是首页");
                return;
            }
            --dangqianye;
            this.BindDgv();
        }

        /// <summary>
        /// Next page. It stops at zongye, which only the paged mode updates, so after the checked
        /// mode it keeps its last paged value.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (dangqianye >= zongye)
            {
                MessageBox.Show("已经是尾页");
                return;
            }
            ++dangqianye;
            this.BindDgv();
        }

        /// <summary>
        /// Last page. It jumps straight to zongye unless already there or beyond.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (dangqianye >= zongye)
            {
                MessageBox.Show("已经是尾页");
                return;
            }
            dangqianye = zongye;
            this.BindDgv();
        }


        /// <summary>
        /// Fills the grid in the mode the checkbox selects, then computes the status totals.
        /// Unchecked, it counts all view rows for paging and fetches the current page of ten
        /// through GetEmpDeductByView2. Each page row's recharge, consumption and card-opening
        /// columns are then overwritten with amounts recomputed for that row's calendar day.
        /// Checked, it keeps the first row per employee name among rows with any non-zero
        /// commission and recomputes the same amounts over the whole range, plus summed 'other'
        /// commission. The grid's total column and the labels come last.
        /// </summary>
        private void BindDgv()
        {
            DataSet dt = null;
            DataSet dtpage = null;
            bool Ifshow = false;
            Ifshow = checkBox1.Checked;
            if (Ifshow == false)
            {
                // Filters use the pickers' current values directly, not GetStart/GetEnd.
                if (cmbEmpcode.Text.Trim() == "全部")
                {
                    // Only this result's row count is used. It sets zonghang and zongye, while the
                    // rows shown come from the page query.
                    dt = dalemp.GetEmpDeductByView(" CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") +
                                                   "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# " +
                                                   " order by CreateTime ");
                    // 1-based number of the page's first row: page 1 gives 1 and page 3 gives 21.
                    // It is passed with the page number, end bound, page size 10, employee name
                    // ('' for all) and start day.
                    int i = 10 * (dangqianye - 1) + 1;
                    dtpage = dalemp.GetEmpDeductByView2(" where CreateTime between #" +
                                                    dtpStart.Value.ToString("yyyy-MM-dd") +
                                                    "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") +
                                                   " 23:59:59# ", dangqianye, i, dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59",
                                                    10,
                                                    "", dtpStart.Value.ToString("yyyy-MM-dd"));
                }
                else
                {
                    dt = dalemp.GetEmpDeductByView(" CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") +
                                                 "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# and " +
                                                 " EmpName ='" + SqlText(cmbEmpcode.Text.Trim()) + "' order by CreateTime ");
                    int i = 10 * (dangqianye - 1) + 1;
                    dtpage = dalemp.GetEmpDeductByView2(" where CreateTime between #" +
                                                    dtpStart.Value.ToString("yyyy-MM-dd") + "# and #" +
                                                    dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# ", dangqianye, i, dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59",
                                                   10,
                                                   cmbEmpcode.Text.Trim(), dtpStart.Value.ToString("yyyy-MM-dd"));
                }
                // Paging buttons are shown only in this mode.
                panel1.Visible = true;
                zonghang = dt.Tables[0].Rows.Count;
                // Rounds up: 23 rows with meiye 10 give (23 + 9) / 10 = 3 pages, and 0 rows give 0
                // pages.
                zongye = (dt.Tables[0].Rows.Count + meiye - 1) / meiye;
                foreach (DataRow dr in dtpage.Tables[0].Rows)
                {
                    // Each page row is recomputed for its own day only, from 00:00:00 to 23:59:59
                    // of TIME.
                    string TIME = Convert.ToDateTime(dr["CreateTime"]).ToString("yyyy-MM-dd");
                    #region
                    // Recharge records of that day whose DeDuctEmp and DeductName contain this
                    // employee's code and name as substrings.
                    DataSet ds0 = vipRecharge.GetList("DeDuctEmp like '%" + SqlText(dr["EmpCode"].ToString().Trim()) + "%' and DeductName like '%" + SqlText(dr["EmpName"].ToString().Trim()) + "%' and CreateTime between #" + TIME + " 00:00:00#" + " and #" + TIME + " 23:59:59#");
                    if (ds0.Tables[0].Rows.Count>0)
                    {
                        decimal chongzhiDeduct = 0;
                        foreach (DataRow drz in ds0.Tables[0].Rows)
                        {
                            string tempstring = string.Empty;
                            decimal dederctstring = 0;
                            int temp2Int = 0;
                            tempstring = drz["DeductName"].ToString();
                            dederctstring = Convert.ToDecimal(Convert.ToDecimal(drz["Deductmoney"]));
                            // Counts '/' separators: 'A/B/C/' splits into four parts, giving 3.
                            // Zero or one separator takes the whole Deductmoney. More separators
                            // divide it, so 90 over 3 adds 30.
                            temp2Int = tempstring.Trim().Split('/').Length - 1;
                            switch (temp2Int)
                            {
                                case 0:
                                case 1:
                                    chongzhiDeduct += Convert.ToDecimal(drz["Deductmoney"]);
                                    break;
                                default:
                                    // A zero amount adds 0 on either path, so only non-zero
                                    // amounts are divided.
                                    if (dederctstring != 0)
                                    {
                                        chongzhiDeduct += dederctstring / temp2Int;
                                    }
                                    else
                                    {
                                        chongzhiDeduct += Convert.ToDecimal(drz["Deductmoney"]);
                                    }
                                    break;
                            }
                        }
                        // Written into the page row itself, replacing the view's value, so the
                        // grid and the totals read the recomputed amount.
                        dr["ChongZhiMoney"] = chongzhiDeduct;
                    }
                    else
                    {
                        dr["ChongZhiMoney"] = 0;
                    }
                    // Spend rows of that day where this employee's name and code both appear in
                    // the same pair: AppointName/AppointPerson, ZLSERname/ZLSER or XzName/XzCode.
                    // Access Instr returns a non-zero position when found, which counts as true.
                    DataSet ds = dalvip.GetCustSpendListByView("CreateTime between #" + TIME + " 00:00# and #" + TIME
                                                               + " 23:59:59#  " +
                                                               "And CreateTime>=#" + TIME + " 00:00#" +
                                                               " and ((Instr(AppointName, '" + SqlText(dr["EmpName"].ToString().Trim()) + "') and " +
                                                               "Instr(AppointPerson, '" + SqlText(dr["EmpCode"].ToString().Trim()) + "')) or " +
                                                               "(Instr(ZLSERname, '" + SqlText(dr["EmpName"].ToString().Trim()) + "')" +
                                                               " and Instr(ZLSER, '" + SqlText(dr["EmpCode"].ToString().Trim()) + "'))  or " +
                                                               "(Instr(XzName, '" + SqlText(dr["EmpName"].ToString().Trim()) + "') and " +
                                                               "Instr(XzCode, '" + SqlText(dr["EmpCode"].ToString().Trim()) + "')))");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        decimal xfDeductMoney = 0;
                        foreach (DataRow dbz in ds.Tables[0].Rows)
                        {
                            // Three pairs are checked separately. An employee named in several of
                            // them on one spend row collects each pair's share.
                            if (!string.IsNullOrEmpty(dbz["AppointName"].ToString()))
                            {
                                if (dbz["AppointName"].ToString().Contains(dr["EmpName"].ToString()))
                                {
                                    string temp1String = string.Empty;
                                    decimal SFdeduct = 0;
                                    int temp1Int = 0;
                                    temp1String = dbz["AppointName"].ToString();
                                    SFdeduct = Convert.ToDecimal(Convert.ToDecimal(dbz["SFdeduct"]));
                                    // Same separator rule as recharge, applied to SFdeduct. 'A/B/'
                                    // with 50 gives 2 sharers and adds 25.
                                    temp1Int = temp1String.Trim().Split('/').Length - 1;
                                    switch (temp1Int)
                                    {
                                        case 0:
                                        case 1:
                                            xfDeductMoney += Convert.ToDecimal(dbz["SFdeduct"]);
                                            break;
                                        default:
                                            if (SFdeduct != 0)
                                            {
                                                xfDeductMoney += SFdeduct / temp1Int;
                                            }
                                            else
                                            {
                                                xfDeductMoney += Convert.ToDecimal(dbz["SFdeduct"]);
                                            }
                                            break;
                                    }
                                }
                            }
                            // ZLSERname share of zlDeduct, split by the same separator count.
                            if (!string.IsNullOrEmpty(dbz["ZLSERname"].ToString()))
                            {
                                if (dbz["ZLSERname"].ToString().Contains(dr["EmpName"].ToString()))
                                {
                                    string zlstring = string.Empty;
                                    decimal dederctstring = 0;
                                    int temp2Int = 0;
                                    zlstring = dbz["ZLSERname"].ToString();
                                    dederctstring = Convert.ToDecimal(Convert.ToDecimal(dbz["zlDeduct"]));
                                    temp2Int = zlstring.Trim().Split('/').Length - 1;
                                    switch (temp2Int)
                                    {
                                        case 0:
                                        case 1:
                                            xfDeductMoney += Convert.ToDecimal(dbz["zlDeduct"]);
                                            break;
                                        default:
                                            if (dederctstring != 0)
                                            {
                                                xfDeductMoney += dederctstring / temp2Int;
                                            }
                                            else
                                            {
                                                xfDeductMoney += Convert.ToDecimal(dbz["zlDeduct"]);
                                            }
                                            break;
                                    }
                                }
                            }
                            // XzName share of XzDeduct, split by the same separator count.
                            if (!string.IsNullOrEmpty(dbz["XzName"].ToString()))
                            {
                                if (dbz["XzName"].ToString().Contains(dr["EmpName"].ToString()))
                                {
                                    string XzName = string.Empty;
                                    decimal XzDeduct = 0;
                                    int tempXzInt = 0;
                                    XzName = dbz["XzName"].ToString();
                                    XzDeduct = Convert.ToDecimal(Convert.ToDecimal(dbz["XzDeduct"]));
                                    tempXzInt = XzName.Trim().Split('/').Length - 1;
                                    switch (tempXzInt)
                                    {
                                        case 0:
                                        case 1:
                                            xfDeductMoney += Convert.ToDecimal(dbz["XzDeduct"]);
                                            break;
                                        default:
                                            if (XzDeduct != 0)
                                            {
                                                xfDeductMoney += XzDeduct / tempXzInt;
                                            }
                                            else
                                            {
                                                xfDeductMoney += Convert.ToDecimal(dbz["XzDeduct"]);
                                            }
                                            break;
                                    }
                                }
                            }

                        }
                        // Replaces the page row's consumption commission with the day's recomputed
                        // sum.
                        dr["XFDeductMoney"] = xfDeductMoney;
                    }
                    else
                    {
                        dr["XFDeductMoney"] = 0;
                    }
                    #endregion
                    #region
                    // Card-opening rows of that day where DeductEmp contains the code followed by
                    // '/' and DeductName contains the name, newest first.
                    DataSet ds2 = dalvip.GetList("CreateTime between #" + TIME + " 00:00# and #" + TIME + " 23:59:59# " +
                                                      "and Instr(DeductEmp, '" + SqlText(dr["EmpCode"].ToString().Trim()) + "/') and " +
                                                      "Instr(DeductName,'" + SqlText(dr["EmpName"].ToString().Trim()) + "') ORDER BY CreateTime desc");

                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        decimal BCDeductMoney = 0;
                        foreach (DataRow ds2r in ds2.Tables[0].Rows)
                        {
                            // DeductEmp and DeductScale are parallel '/'-separated lists. The
                            // employee's position in the first picks a percentage from the second.
                            string[] DemEmpStrignArr = ds2r["DeductEmp"].ToString().Split('/');
                            string[] DeductScaleArr = ds2r["DeductScale"].ToString().Split('/');
                            decimal BDeductScale = 0;
                            for (int j = 0; j < DemEmpStrignArr.Length; j++)
                            {
                                // Equal list lengths: the percentage at the employee's index is
                                // used, and text decimal.Parse rejects gives 0. With 'E1/E2/' and
                                // '60/40/', E2 gets 40.
                                if (DemEmpStrignArr[j] == dr["EmpCode"].ToString().Trim() && BDeductScale == 0 && DemEmpStrignArr.Length == DeductScaleArr.Length)
                                {
                                    try
                                    {
                                        BDeductScale = decimal.Parse(DeductScaleArr[j]);
                                    }
                                    catch
                                    {
                                        BDeductScale = 0;
                                    }
                                    break;
                                }
                                // Different list lengths: the matched employee takes 100 percent.
                                if (DemEmpStrignArr[j] == dr["EmpCode"].ToString().Trim() && BDeductScale == 0 && !(DemEmpStrignArr.Length == DeductScaleArr.Length))
                                {
                                    BDeductScale = 100;
                                    break;
                                }
                            }
                            // Scaled share: DeductMoney 200 at 40 gives 80. An employee not found
                            // in DeductEmp keeps scale 0 and adds nothing.
                            decimal tempDeductMoney = decimal.Parse(ds2r["DeductMoney"].ToString()) * BDeductScale / 100;
                            // Scaled value replaces DeductMoney only in the fetched DataSet, which
                            // is not passed anywhere afterwards.
                            ds2r["DeductMoney"] = tempDeductMoney;
                            BCDeductMoney += tempDeductMoney;
                        }
                        dr["BCDeductMoney"] = BCDeductMoney;
                    }
                    else
                    {
                        dr["BCDeductMoney"] = 0;
                    }
                    #endregion
                }
            }
            else
            {
                // No paging in the aggregated mode.
                panel1.Visible = false;

                // Rows with any non-zero commission, newest first. These bounds use
                // ToShortDateString, so their text follows the current culture's short date
                // pattern rather than the fixed yyyy-MM-dd used elsewhere.
                if (cmbEmpcode.Text.Trim() == "全部")
                    dt = dalemp.GetEmpDeductByView(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0 or ElseDeduct <> '0' ) and CreateTime between #"
                                               + dtpStart.Value.ToShortDateString() + "# and #" + dtpEnd.Value.ToShortDateString()
                                               + " 23:59:59#   order by CreateTime desc"); //只显示有做过项目的
                else
                    dt = dalemp.GetEmpDeductByView(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0  or  ElseDeduct <> '0') and CreateTime between #"
                                                 + dtpStart.Value.ToShortDateString() + "# and #" + dtpEnd.Value.ToShortDateString()
                                                 + " 23:59:59#  and EmpName='" + SqlText(cmbEmpcode.Text.Trim()) + "'  order by CreateTime desc");


                #region 根据活动把员工拼接起来
                int zonghang2 = dt.Tables[0].Rows.Count;
                List<DataRow> liststt = new List<DataRow>();
                // Markers of names already emitted. The first row met for a name wins, which with
                // descending CreateTime is that employee's latest row.
                List<string> listall = new List<string>();
                DataTable dtable = new DataTable();
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // Clone copies the schema only, and emitted rows are added to dtable.
                    dtable = dt.Tables[0].Clone();
                    for (int z = 0; z < zonghang2; z++)
                    {
                        DataRow start = dt.Tables[0].Rows[z];
                        // NewRow only shapes a row against the source schema and is never added to
                        // the source table. Its values leave through ItemArray at the end.
                        DataRow cloneRow = dt.Tables[0].NewRow();
                        string vipIdstring = start["EmpName"].ToString();
                        if (!listall.Contains("yongyupanduan" + vipIdstring))
                        {
                            #region
                            for (int i = 0; i < dt.Tables[0].Columns.Count; i++)
                            {
                                //克隆一行dt中的列
                                cloneRow[i] = dt.Tables[0].Rows[z][i];
                            }
                            #region
                            //克隆行充值提成
                            DataSet ds01 = vipRecharge.GetList("DeDuctEmp like '%" + SqlText(start["EmpCode"].ToString().Trim()) + "%' and DeductName like '%" + SqlText(start["EmpName"].ToString().Trim()) + "%' and CreateTime between #" + dtpStart.Value.ToShortDateString() + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59#");
                            // Recharge commission over the whole range, split by the same
                            // separator rule as the paged mode.
                            if (ds01.Tables[0].Rows.Count > 0)
                            {
                                decimal chongzhiDeduct = 0;
                                foreach (DataRow drz in ds01.Tables[0].Rows)
                                {
                                    string tempstring = string.Empty;
                                    decimal dederctstring = 0;
                                    int temp2Int = 0;
                                    tempstring = drz["DeductName"].ToString();
                                    dederctstring = Convert.ToDecimal(Convert.ToDecimal(drz["Deductmoney"]));
                                    temp2Int = tempstring.Trim().Split('/').Length - 1;
                                    switch (temp2Int)
                                    {
                                        case 0:
                                        case 1:
                                            chongzhiDeduct += Convert.ToDecimal(drz["Deductmoney"]);
                                            break;
                                        default:
                                            if (dederctstring != 0)
                                            {
                                                chongzhiDeduct += dederctstring / temp2Int;
                                            }
                                            else
                                            {
                                                chongzhiDeduct += Convert.ToDecimal(drz["Deductmoney"]);
                                            }
                                            break;
                                    }
                                }
                                // Replaces the copied recharge value with the range-wide
                                // recomputed sum.
                                cloneRow["ChongZhiMoney"] = chongzhiDeduct;
                            }
                            else
                            {
                                cloneRow["ChongZhiMoney"] = 0;
                            }
                            #endregion
                            #region
                            //克隆行消费提成

                            DataSet ds0 = dalvip.GetCustSpendListByView("CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00# and #" + dtpEnd.Value.ToString("yyyy-MM-dd")
                                                                         + " 23:59:59# " +
                                                                         "And CreateTime>=#" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                                         " and " +
                                                                         " ((Instr(AppointName, '" + SqlText(start["EmpName"].ToString().Trim()) + "') and " +
                                                                         "Instr(AppointPerson, '" + SqlText(start["EmpCode"].ToString().Trim()) + "')) or " +
                                                                         "(Instr(ZLSERname, '" + SqlText(start["EmpName"].ToString().Trim()) + "')" +
                                                                         " and Instr(ZLSER, '" + SqlText(start["EmpCode"].ToString().Trim()) + "'))  or " +
                                                                         "(Instr(XzName, '" + SqlText(start["EmpName"].ToString().Trim()) + "') and " +
                                                                         "Instr(XzCode, '" + SqlText(start["EmpCode"].ToString().Trim()) + "')))");
                            // Spend rows over the whole range matched by name-and-code pairs,
                            // shared out with the same separator rule as the paged mode.
                            if (ds0.Tables[0].Rows.Count > 0)
                            {
                                decimal xfDeductMoney = 0;
                                foreach (DataRow dbz in ds0.Tables[0].Rows)
                                {
                                    if (!string.IsNullOrEmpty(dbz["AppointName"].ToString()))
                                    {
                                        if (dbz["AppointName"].ToString().Contains(start["EmpName"].ToString()))
                                        {
                                            string temp1String = string.Empty;
                                            decimal SFdeduct = 0;
                                            int temp1Int = 0;
                                            temp1String = dbz["AppointName"].ToString();
                                            SFdeduct = Convert.ToDecimal(Convert.ToDecimal(dbz["SFdeduct"]));
                                            temp1Int = temp1String.Trim().Split('/').Length - 1;
                                            switch (temp1Int)
                                            {
                                                case 0:
                                                case 1:
                                                    xfDeductMoney += Convert.ToDecimal(dbz["SFdeduct"]);
                                                    break;
                                                default:
                                                    if (SFdeduct != 0)
                                                    {
                                                        xfDeductMoney += SFdeduct / temp1Int;
                                                    }
                                                    else
                                                    {
                                                        xfDeductMoney += Convert.ToDecimal(dbz["SFdeduct"]);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(dbz["ZLSERname"].ToString()))
                                    {
                                        if (dbz["ZLSERname"].ToString().Contains(start["EmpName"].ToString()))
                                        {
                                            string zlstring = string.Empty;
                                            decimal dederctstring = 0;
                                            int temp2Int = 0;
                                            zlstring = dbz["ZLSERname"].ToString();
                                            dederctstring = Convert.ToDecimal(Convert.ToDecimal(dbz["zlDeduct"]));
                                            temp2Int = zlstring.Trim().Split('/').Length - 1;
                                            switch (temp2Int)
                                            {
                                                case 0:
                                                case 1:
                                                    xfDeductMoney += Convert.ToDecimal(dbz["zlDeduct"]);
                                                    break;
                                                default:
                                                    if (dederctstring != 0)
                                                    {
                                                        xfDeductMoney += dederctstring / temp2Int;
                                                    }
                                                    else
                                                    {
                                                        xfDeductMoney += Convert.ToDecimal(dbz["zlDeduct"]);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(dbz["XzName"].ToString()))
                                    {
                                        if (dbz["XzName"].ToString().Contains(start["EmpName"].ToString()))
                                        {
                                            string XzName = string.Empty;
                                            decimal XzDeduct = 0;
                                            int tempXzInt = 0;
                                            XzName = dbz["XzName"].ToString();
                                            XzDeduct = Convert.ToDecimal(Convert.ToDecimal(dbz["XzDeduct"]));
                                            tempXzInt = XzName.Trim().Split('/').Length - 1;
                                            switch (tempXzInt)
                                            {
                                                case 0:
                                                case 1:
                                                    xfDeductMoney += Convert.ToDecimal(dbz["XzDeduct"]);
                                                    break;
                                                default:
                                                    if (XzDeduct != 0)
                                                    {
                                                        xfDeductMoney += XzDeduct / tempXzInt;
                                                    }
                                                    else
                                                    {
                                                        xfDeductMoney += Convert.ToDecimal(dbz["XzDeduct"]);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                                cloneRow["XFDeductMoney"] = xfDeductMoney;
                            }
                            else
                            {
                                cloneRow["XFDeductMoney"] = 0;
                            }
                            #endregion
                            #region
                            //克隆办卡提成
                            DataSet ds1 = dalvip.GetList("CreateTime between #" + dtpStart.Value.ToShortDateString() + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# " +
                                                     "and Instr(DeductEmp, '" + SqlText(start["EmpCode"].ToString().Trim()) + "/') and " +
                                                     "Instr(DeductName,'" + SqlText(start["EmpName"].ToString().Trim()) + "') ORDER BY CreateTime desc");

                            // Card-opening rows over the whole range, scaled by the same
                            // percentage lookup as the paged mode.
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                decimal BCDeductMoney = 0;
                                foreach (DataRow ds2r in ds1.Tables[0].Rows)
                                {
                                    string[] DemEmpStrignArr = ds2r["DeductEmp"].ToString().Split('/');
                                    string[] DeductScaleArr = ds2r["DeductScale"].ToString().Split('/');
                                    decimal BDeductScale = 0;
                                    for (int j = 0; j < DemEmpStrignArr.Length; j++)
                                    {
                                        if (DemEmpStrignArr[j] == start["EmpCode"].ToString().Trim() && BDeductScale == 0 && DemEmpStrignArr.Length == DeductScaleArr.Length)
                                        {
                                            try
                                            {
                                                BDeductScale = decimal.Parse(DeductScaleArr[j]);
                                            }
                                            catch
                                            {
                                                BDeductScale = 0;
                                            }
                                            break;
                                        }
                                        if (DemEmpStrignArr[j] == start["EmpCode"].ToString().Trim() && BDeductScale == 0 && !(DemEmpStrignArr.Length == DeductScaleArr.Length))
                                        {
                                            BDeductScale = 100;
                                            break;
                                        }
                                    }
                                    decimal tempDeductMoney = decimal.Parse(ds2r["DeductMoney"].ToString()) * BDeductScale / 100;
                                    ds2r["DeductMoney"] = tempDeductMoney;
                                    BCDeductMoney += tempDeductMoney;
                                }
                                cloneRow["BCDeductMoney"] = BCDeductMoney;
                            }
                            else
                            {
                                cloneRow["BCDeductMoney"] = 0;
                            }
                            #endregion
                            #region 其他提成
                            // 'Other' commission is summed from every fetched row with this
                            // EmpCode, not only the cloned row. Grouping is by name, but this sum
                            // is by code.
                            decimal ElseDeduct = 0;
                            foreach (DataRow otherdr in dt.Tables[0].Rows)
                            {
                                if (!string.IsNullOrEmpty(otherdr["EmpCode"].ToString().Trim()))
                                {
                                    if (otherdr["EmpCode"].ToString().Trim() == start["EmpCode"].ToString().Trim())
                                    {
                                        string eDeduct = otherdr["ElseDeduct"].ToString();
                                        // Convert.ToDecimal reads both signs, so '-5' lowers the
                                        // sum by 5. A value without a minus sign that fails to
                                        // convert is skipped.
                                        if (eDeduct.IndexOf("-") == -1)
                                        {
                                            try
                                            {
                                                ElseDeduct += Convert.ToDecimal(eDeduct);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        else
                                        {
                                            ElseDeduct += Convert.ToDecimal(eDeduct);  //负数的生成负数
                                        }
                                    }
                                }
                            }
                            cloneRow["ElseDeduct"] = ElseDeduct;

                            #endregion
                            // Marks the name as emitted. The prefix is constant, so the check
                            // depends on the name alone.
                            listall.Add("yongyupanduan" + vipIdstring);
                            // ItemArray copies the prepared values into a new row of dtable.
                            dtable.Rows.Add(cloneRow.ItemArray);
                            #endregion
                        }
                    }
                }
                // dt now holds one row per employee. When nothing matched, it holds a table with
                // no columns and no rows.
                dt = new DataSet();
                dt.Tables.Add(dtable);
                #endregion
            }
            #region //总计统计
            // Both start empty. In the checked mode they stay that way, so the range-wide label
            // override below is skipped.
            DataSet dt0 = new DataSet();
            DataSet dt2 = new DataSet();


            if (Ifshow == false)
            {
                // Grid shows only the current page, since the all-rows result has already given
                // its count.
                dt = dtpage;
                if (cmbEmpcode.Text.Trim() == "全部")
                {

                    // Range-wide rows with any non-zero commission, grouped below into dt2 so the
                    // labels can show totals for the whole range instead of one page.
                    dt0 = dalemp.GetEmpDeductByView(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0 or ElseDeduct <> '0') and CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00:00#" +
                                                    " and #" + dtpEnd.Value.ToShortDateString() + " 23:59:59#   order by CreateTime desc");
                }
                else
                {
                    dt0 = dalemp.GetEmpDeductByView(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0 or ElseDeduct <> '0') and CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00:00#" +
                                                  " and #" + dtpEnd.Value.ToShortDateString() + " 23:59:59#  and EmpName='" + SqlText(cmbEmpcode.Text.Trim()) + "'   order by CreateTime desc");
                }


                #region 根据活动把员工拼接起来
                int zonghang2 = dt0.Tables[0].Rows.Count;
                List<DataRow> liststt = new List<DataRow>();
                List<string> listall = new List<string>();
                DataTable dtable = new DataTable();
                if (dt0.Tables[0].Rows.Count > 0)
                {
                    dtable = dt0.Tables[0].Clone();
                    for (int z = 0; z < zonghang2; z++)
                    {
                        DataRow start = dt0.Tables[0].Rows[z];
                        DataRow cloneRow = dt0.Tables[0].NewRow();
                        string vipIdstring = start["EmpName"].ToString();
                        if (!listall.Contains("yongyupanduan" + vipIdstring))
                        {
                            #region
                            for (int i = 0; i < dt0.Tables[0].Columns.Count; i++)
                            {
                                //克隆一行dt中的列
                                cloneRow[i] = dt0.Tables[0].Rows[z][i];
                            }

                            #region
                            //克隆行充值提成
                            DataSet ds01 = vipRecharge.GetList("DeDuctEmp like '%" + SqlText(start["EmpCode"].ToString().Trim()) + "%' and DeductName like '%" + SqlText(start["EmpName"].ToString().Trim()) + "%' and CreateTime between #" + dtpStart.Value.ToShortDateString() + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59#");
                            if (ds01.Tables[0].Rows.Count > 0)
                            {
                                decimal chongzhiDeduct = 0;
                                foreach (DataRow drz in ds01.Tables[0].Rows)
                                {
                                    string tempstring = string.Empty;
                                    decimal dederctstring = 0;
                                    int temp2Int = 0;
                                    tempstring = drz["DeductName"].ToString();
                                    dederctstring = Convert.ToDecimal(Convert.ToDecimal(drz["Deductmoney"]));
                                    temp2Int = tempstring.Trim().Split('/').Length - 1;
                                    switch (temp2Int)
                                    {
                                        case 0:
                                        case 1:
                                            chongzhiDeduct += Convert.ToDecimal(drz["Deductmoney"]);
                                            break;
                                        default:
                                            if (dederctstring != 0)
                                            {
                                                chongzhiDeduct += dederctstring / temp2Int;
                                            }
                                            else
                                            {
                                                chongzhiDeduct += Convert.ToDecimal(drz["Deductmoney"]);
                                            }
                                            break;
                                    }
                                }
                                cloneRow["ChongZhiMoney"] = chongzhiDeduct;
                            }
                            else
                            {
                                cloneRow["ChongZhiMoney"] = 0;
                            }
                            #endregion
                            #region
                            //克隆行消费提成
                            DataSet ds0 = dalvip.GetCustSpendListByView("CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# " +
                                                                               "And CreateTime>=#" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                                               " and (Instr(AppointName, '" + SqlText(start["EmpName"].ToString().Trim()) + "') or " +
                                                                                "Instr(ZLSERname, '" + SqlText(start["EmpName"].ToString().Trim()) + "')" +
                                                                               "  or Instr(XzName, '" + SqlText(start["EmpName"].ToString().Trim()) + "'))  ");
                            // Spend rows here match on the name alone in any of the three name
                            // fields, without the code check the display passes apply.
                            if (ds0.Tables[0].Rows.Count > 0)
                            {
                                decimal xfDeductMoney = 0;
                                foreach (DataRow dbz in ds0.Tables[0].Rows)
                                {
                                    if (!string.IsNullOrEmpty(dbz["AppointName"].ToString()))
                                    {
                                        if (dbz["AppointName"].ToString().Contains(start["EmpName"].ToString()))
                                        {
                                            string temp1String = string.Empty;
                                            decimal SFdeduct = 0;
                                            int temp1Int = 0;
                                            temp1String = dbz["AppointName"].ToString();
                                            SFdeduct = Convert.ToDecimal(Convert.ToDecimal(dbz["SFdeduct"]));
                                            temp1Int = temp1String.Trim().Split('/').Length - 1;
                                            switch (temp1Int)
                                            {
                                                case 0:
                                                case 1:
                                                    xfDeductMoney += Convert.ToDecimal(dbz["SFdeduct"]);
                                                    break;
                                                default:
                                                    if (SFdeduct != 0)
                                                    {
                                                        xfDeductMoney += SFdeduct / temp1Int;
                                                    }
                                                    else
                                                    {
                                                        xfDeductMoney += Convert.ToDecimal(dbz["SFdeduct"]);
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(dbz["ZLSERname"].ToString()))
                                    {
                                        if (dbz["ZLSERname"].ToString().Contains(start["EmpName"].ToString()))
                                        {
                                            string zlstring = string.Empty;
                                            decimal dederctstring = 0;
                                            int temp2Int = 0;
                                            zlstring = dbz["ZLSERname"].ToString();
                                            dederctstring = Convert.ToDecimal(Convert.ToDecimal(dbz["zlDeduct"]));
                                            temp2Int = zlstring.Trim().Split('/').Length - 1;
                                            switch (temp2Int)
                                            {
                                                case 0:
                                                case 1:
                                                    xfDeductMoney += Convert.ToDecimal(dbz["zlDeduct"]);
                                                    break;
                                                default:
                                                    if (dederctstring != 0)
                                                    {
                                                        xfDeductMoney += dederctstring / temp2Int;
                                                    }
                                                    else
                                                    {
                                                        xfDeductMoney += Convert.ToDecimal(dbz["zlDeduct"]);
                                                    }
                                                    break;
                                            }
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(dbz["XzName"].ToString()))
                                    {
                                        if (dbz["XzName"].ToString().Contains(start["EmpName"].ToString()))
                                        {
                                            string XzName = string.Empty;
                                            decimal XzDeduct = 0;
                                            int tempXzInt = 0;
                                            XzName = dbz["XzName"].ToString();
                                            XzDeduct = Convert.ToDecimal(Convert.ToDecimal(dbz["XzDeduct"]));
                                            tempXzInt = XzName.Trim().Split('/').Length - 1;
                                            switch (tempXzInt)
                                            {
                                                case 0:
                                                case 1:
                                                    xfDeductMoney += Convert.ToDecimal(dbz["XzDeduct"]);
                                                    break;
                                                default:
                                                    if (XzDeduct != 0)
                                                    {
                                                        xfDeductMoney += XzDeduct / tempXzInt;
                                                    }
                                                    else
                                                    {
                                                        xfDeductMoney += Convert.ToDecimal(dbz["XzDeduct"]);
                                                    }
                                                    break;
                                            }
                                        }
                                    }

                                }
                                cloneRow["XFDeductMoney"] = xfDeductMoney;
                            }
                            else
                            {
                                cloneRow["XFDeductMoney"] = 0;
                            }
                            #endregion
                            #region
                            //克隆办卡提成
                            DataSet ds1 = dalvip.GetList("CreateTime between #" + dtpStart.Value.ToShortDateString() + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# " +
                                                          "and Instr(DeductEmp, '" + SqlText(start["EmpCode"].ToString().Trim()) + "/') and " +
                                                          "Instr(DeductName,'" + SqlText(start["EmpName"].ToString().Trim()) + "') ORDER BY CreateTime desc");

                            // Card-opening commission over the whole range, using the same
                            // parallel-list percentage lookup.
                            if (ds1.Tables[0].Rows.Count > 0)
                            {
                                decimal BCDeductMoney = 0;
                                foreach (DataRow ds2r in ds1.Tables[0].Rows)
                                {
                                    string[] DemEmpStrignArr = ds2r["DeductEmp"].ToString().Split('/');
                                    string[] DeductScaleArr = ds2r["DeductScale"].ToString().Split('/');
                                    decimal BDeductScale = 0;
                                    for (int j = 0; j < DemEmpStrignArr.Length; j++)
                                    {
                                        if (DemEmpStrignArr[j] == start["EmpCode"].ToString().Trim() && BDeductScale == 0 && DemEmpStrignArr.Length == DeductScaleArr.Length)
                                        {
                                            try
                                            {
                                                BDeductScale = decimal.Parse(DeductScaleArr[j]);
                                            }
                                            catch
                                            {
                                                BDeductScale = 0;
                                            }
                                            break;
                                        }
                                        if (DemEmpStrignArr[j] == start["EmpCode"].ToString().Trim() && BDeductScale == 0 && !(DemEmpStrignArr.Length == DeductScaleArr.Length))
                                        {
                                            BDeductScale = 100;
                                            break;
                                        }
                                    }
                                    decimal tempDeductMoney = decimal.Parse(ds2r["DeductMoney"].ToString()) * BDeductScale / 100;
                                    ds2r["DeductMoney"] = tempDeductMoney;
                                    BCDeductMoney += tempDeductMoney;
                                }
                                cloneRow["BCDeductMoney"] = BCDeductMoney;
                            }
                            else
                            {
                                cloneRow["BCDeductMoney"] = 0;
                            }
                            #endregion
                            #region 其他提成
                            // In this totals pass only ElseDeduct values without a minus sign are
                            // added.
                            decimal ElseDeduct = 0;
                            foreach (DataRow otherdr in dt0.Tables[0].Rows)
                            {
                                if (!string.IsNullOrEmpty(otherdr["EmpCode"].ToString().Trim()))
                                {
                                    if (otherdr["EmpCode"].ToString().Trim() == start["EmpCode"].ToString().Trim())
                                    {
                                        string eDeduct = otherdr["ElseDeduct"].ToString();
                                        if (eDeduct.IndexOf("-") == -1)
                                        {
                                            try
                                            {
                                                ElseDeduct += Convert.ToDecimal(eDeduct);
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                            cloneRow["ElseDeduct"] = ElseDeduct;

                            #endregion
                            listall.Add("yongyupanduan" + vipIdstring);
                            dtable.Rows.Add(cloneRow.ItemArray);
                            #endregion
                        }
                    }
                }
                // dt2 always ends with one table, which the label code indexes whenever dt0 has
                // rows.
                dt2.Tables.Add(dtable);
                #endregion
            }
            #endregion
            // Empty result: every label is zeroed and the grid is cleared in the else branch.
            if (dt.Tables[0].Rows.Count > 0)
            {
                // Drops the old binding before the new table is attached.
                DgvDeduct.DataSource = null;
                // Keeps only the designer columns, so the table's columns are not appended to the
                // grid.
                DgvDeduct.AutoGenerateColumns = false;
                DgvDeduct.DataSource = dt.Tables[0];
                // Total column is filled by index: cells 4 to 7 are consumption, recharge, card
                // and other, and cell 8 receives their sum. For example, 10 + 0 + 30 + (-5) shows
                // 35.00.
                for (int i = 0; i < DgvDeduct.Rows.Count; i++)
                {
                    decimal tempZhong = decimal.Parse(DgvDeduct[5, i].Value.ToString()) + decimal.Parse(DgvDeduct[6, i].Value.ToString()) + decimal.Parse(DgvDeduct[7, i].Value.ToString()) + decimal.Parse(DgvDeduct[4, i].Value.ToString());
                    DgvDeduct[8, i].Value = tempZhong.ToString("0.00");
                }
                DgvDeduct.ClearSelection();
                // Row count in two-decimal form, so 5 shows as '5.00'. Paged mode replaces it with
                // zonghang when range-wide rows exist.
                tsslcount.Text = Convert.ToDecimal(dt.Tables[0].Rows.Count).ToString("0.00"); ;
                // This TotalDeduct sum is provisional. The grand total is rebuilt from the four
                // category labels at the end.
                tssltotal.Text = Convert.ToDecimal(dt.Tables[0].Compute("Sum(TotalDeduct)", "")).ToString("0.00"); ;
                tsslbcard.Text = Convert.ToDecimal(dt.Tables[0].Compute("Sum(BCDeductMoney)", "")).ToString("0.00");
                toollblChongZhi.Text = Convert.ToDecimal(dt.Tables[0].Compute("Sum(ChongZhiMoney)", "")).ToString("0.00");
                tsslxf.Text = Convert.ToDecimal(dt.Tables[0].Compute("Sum(XfDeductMoney)", "")).ToString("0.00");
                // 'Other' label always comes from the displayed rows, so in paged mode it covers
                // only the current page.
                decimal elsedeductString = 0;
                foreach (DataRow drview in dt.Tables[0].Rows)
                {
                    string eDeduct = drview["ElseDeduct"].ToString();
                    if (eDeduct.IndexOf("-") == -1)
                    {
                        elsedeductString += decimal.Parse(eDeduct.Trim());
                    }
                    else 
                    {
                        elsedeductString -= decimal.Parse(eDeduct.Substring(1).Trim());
                    }

                }
                // Paged mode with range-wide matches: the count and the card, recharge and
                // consumption labels are replaced by whole-range values from dt2. The 'other'
                // label keeps its page value.
                if (dt0.Tables.Count > 0)
                {
                    if (dt0.Tables[0].Rows.Count > 0)
                    {
                        if (Ifshow == false)
                        {
                            tsslcount.Text = zonghang.ToString();
                            tssltotal.Text = Convert.ToDecimal(dt2.Tables[0].Compute("Sum(TotalDeduct)", "")).ToString("0.00"); ;
                            tsslbcard.Text = Convert.ToDecimal(dt2.Tables[0].Compute("Sum(BCDeductMoney)", "")).ToString("0.00");
                            toollblChongZhi.Text = Convert.ToDecimal(dt2.Tables[0].Compute("Sum(ChongZhiMoney)", "")).ToString("0.00");
                            tsslxf.Text = Convert.ToDecimal(dt2.Tables[0].Compute("Sum(XfDeductMoney)", "")).ToString("0.00");
                        }
                    }
                }


                tsslelse.Text = Convert.ToDecimal(elsedeductString).ToString("0.00");
                // Guards the parse below against an empty recharge label.
                if (string.IsNullOrEmpty(toollblChongZhi.Text.Trim()))
                {
                    toollblChongZhi.Text = "0";
                }
                // Grand total is card + recharge + consumption + other, parsed back from the label
                // texts. For example, 30.00 + 0 + 12.50 + -5.00 gives 37.50. This overwrites the
                // earlier TotalDeduct sum, and it is written without a fixed decimal format.
                tssltotal.Text = (decimal.Parse(tsslbcard.Text.Trim()) + decimal.Parse(toollblChongZhi.Text.Trim()) + decimal.Parse(tsslxf.Text.Trim()) + decimal.Parse(tsslelse.Text.Trim())).ToString();
            }
            else
            {
                // No rows to show: every label is zeroed and the grid unbound.
                tsslcount.Text = " 0 ";
                tssltotal.Text = " 0 ";
                tsslbcard.Text = " 0 ";
                toollblChongZhi.Text = " 0 ";
                tsslxf.Text = " 0 ";
                tsslelse.Text = " 0 ";
                DgvDeduct.DataSource = null;
            }

        }
        /// <summary>
        /// 添加列名
        /// </summary>
        /// <param name="dsDeduct"></param>
        public void GetDataTable(DataSet dsDeduct)
        {
            // Clears the given DataSet and adds one table of thirteen columns, in the order
            // BindDgv2 passes values to Rows.Add. The five money columns, TotalDeduct included,
            // are typed decimal so Compute can sum them. The rest stay as strings.
            dsDeduct.Tables.Clear();
            dsDeduct.Tables.Add("empClock");
            dsDeduct.Tables[0].Columns.Add("Empcode");
            dsDeduct.Tables[0].Columns.Add("EmpName");
            dsDeduct.Tables[0].Columns.Add("EmpMobile");
            dsDeduct.Tables[0].Columns.Add("TotalDeduct", typeof(Decimal));
            dsDeduct.Tables[0].Columns.Add("XFDeduct", typeof(Decimal));
            dsDeduct.Tables[0].Columns.Add("BcardDeduct", typeof(Decimal));
            dsDeduct.Tables[0].Columns.Add("ChongZhiMoney", typeof(Decimal));
            dsDeduct.Tables[0].Columns.Add("ElseDeduct", typeof(Decimal));
            dsDeduct.Tables[0].Columns.Add("DeductNote");
            dsDeduct.Tables[0].Columns.Add("CreateName");
            dsDeduct.Tables[0].Columns.Add("CreateTime");
            dsDeduct.Tables[0].Columns.Add("UpdateName");
            dsDeduct.Tables[0].Columns.Add("UpdateTime");
        }


        /// <summary>
        /// Opens the detail window for the double-clicked row's employee code, and header clicks
        /// with row -1 are ignored. The range passed is GetStart/GetEnd, which reflect the pickers
        /// at the last load or Query, not later edits. ShowDialog blocks until the window closes.
        /// </summary>
        private void DgvDeduct_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
            { return; }
            string Empcode = DgvDeduct.Rows[e.RowIndex].Cells["EmpCode"].Value.ToString().Trim();
            Frm_RmdDetail frd = new Frm_RmdDetail(Empcode, "员工提成", GetStart, GetEnd);
            frd.ShowDialog();
        }


        /// <summary>
        /// Exit button closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Creates an EmpDeduct and calls UpdateTCXX(1). Load runs this before the TotalDeduct
        /// update and the first bind.
        /// </summary>
        public void InitialTable()
        {
            EmpDeduct ED = new EmpDeduct();
            ED.UpdateTCXX(1);
        }

        /// <summary>
        /// Attached to the top panel's Paint event and does no drawing.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Toggling the checkbox reruns the query from page 1 in the other mode. The designer sets
        /// Checked before attaching this handler, so no query runs while the form is being built.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.btnQuery_Click(sender, e);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null is returned as it came.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer's component container when disposing explicitly. The base class
        /// then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the range pickers, employee filter and buttons sit in the top panel;
        /// the grid, checkbox, hidden paging panel and totals strip sit in the bottom one. The
        /// grid's column order fixes the indices BindDgv uses for the total column. The total
        /// column's DataPropertyName names no single field, so its cells are filled in code. The
        /// checkbox starts checked, and its handler is attached after that, so the first load shows
        /// the per-employee view.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DeductRecord));
            this.splitContainer1 = new SplitContainer();
            this.button1 = new Button();
            this.btnQuery = new Button();
            this.label4 = new Label();
            this.dtpEnd = new DateTimePicker();
            this.dtpStart = new DateTimePicker();
            this.cmbServe = new ComboBox();
            this.label2 = new Label();
            this.cmbEmpcode = new ComboBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button2 = new Button();
            this.button5 = new Button();
            this.checkBox1 = new CheckBox();
            this.DgvDeduct = new DataGridView();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tsslcount = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tssltotal = new ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new ToolStripStatusLabel();
            this.tsslxf = new ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new ToolStripStatusLabel();
            this.tsslbcard = new ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new ToolStripStatusLabel();
            this.toollblChongZhi = new ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new ToolStripStatusLabel();
            this.tsslelse = new ToolStripStatusLabel();
            this.EmpCode = new DataGridViewTextBoxColumn();
            this.EmpName = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDeduct)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.btnQuery);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.dtpEnd);
            this.splitContainer1.Panel1.Controls.Add(this.dtpStart);
            this.splitContainer1.Panel1.Controls.Add(this.cmbServe);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.cmbEmpcode);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Paint += new PaintEventHandler(this.splitContainer1_Panel1_Paint);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel2.Controls.Add(this.DgvDeduct);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Size = new Size(844, 625);
            this.splitContainer1.SplitterDistance = 54;
            this.splitContainer1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(615, 15);
            this.button1.Name = "button1";
            this.button1.Size = new Size(65, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "退出";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new Point(519, 15);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(65, 23);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new Point(163, 19);
            this.label4.Name = "label4";
            this.label4.Size = new Size(21, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dtpEnd.Format = DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new Point(193, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new Size(95, 23);
            this.dtpEnd.TabIndex = 6;
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.dtpStart.Format = DateTimePickerFormat.Custom;
            this.dtpStart.Location = new Point(57, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new Size(100, 23);
            this.dtpStart.TabIndex = 5;
            // 
            // cmbServe
            // 
            this.cmbServe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbServe.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbServe.FormattingEnabled = true;
            this.cmbServe.Items.AddRange(new object[] {
            "全部",
            "办卡",
            "消费",
            "充值",
            "其他"});
            this.cmbServe.Location = new Point(363, 1);
            this.cmbServe.Name = "cmbServe";
            this.cmbServe.Size = new Size(10, 22);
            this.cmbServe.TabIndex = 4;
            this.cmbServe.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(289, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "提成项目：";
            this.label2.Visible = false;
            // 
            // cmbEmpcode
            // 
            this.cmbEmpcode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmpcode.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbEmpcode.FormattingEnabled = true;
            this.cmbEmpcode.Location = new Point(372, 16);
            this.cmbEmpcode.Name = "cmbEmpcode";
            this.cmbEmpcode.Size = new Size(108, 22);
            this.cmbEmpcode.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(303, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(77, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "员工姓名：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new Point(10, 19);
            this.label3.Name = "label3";
            this.label3.Size = new Size(49, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "日期：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Location = new Point(-51, 495);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(895, 46);
            this.panel1.TabIndex = 8;
            this.panel1.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new Point(470, 10);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "下一页";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new Point(606, 10);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 23);
            this.button4.TabIndex = 6;
            this.button4.Text = "尾页";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(218, 10);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "首页";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button5
            // 
            this.button5.Location = new Point(350, 10);
            this.button5.Name = "button5";
            this.button5.Size = new Size(75, 23);
            this.button5.TabIndex = 4;
            this.button5.Text = "上一页";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(706, 548);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(138, 16);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "不显示提成为0的员工";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // DgvDeduct
            // 
            this.DgvDeduct.AllowUserToAddRows = false;
            this.DgvDeduct.AllowUserToDeleteRows = false;
            this.DgvDeduct.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDeduct.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DgvDeduct.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvDeduct.Columns.AddRange(new DataGridViewColumn[] {
            this.EmpCode,
            this.EmpName,
            this.Column7,
            this.Column1,
            this.Column4,
            this.Column11,
            this.Column3,
            this.Column5,
            this.Column9,
            this.Column8,
            this.Column6,
            this.Column2,
            this.Column10});
            this.DgvDeduct.EnableHeadersVisualStyles = false;
            this.DgvDeduct.Location = new Point(0, 0);
            this.DgvDeduct.Name = "DgvDeduct";
            this.DgvDeduct.ReadOnly = true;
            this.DgvDeduct.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DgvDeduct.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DgvDeduct.RowTemplate.Height = 23;
            this.DgvDeduct.Size = new Size(844, 489);
            this.DgvDeduct.TabIndex = 0;
            this.DgvDeduct.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DgvDeduct_CellMouseDoubleClick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = SystemColors.Control;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsslcount,
            this.toolStripStatusLabel2,
            this.tssltotal,
            this.toolStripStatusLabel4,
            this.tsslxf,
            this.toolStripStatusLabel5,
            this.tsslbcard,
            this.toolStripStatusLabel3,
            this.toollblChongZhi,
            this.toolStripStatusLabel6,
            this.tsslelse});
            // Mono lays a StatusStrip's default Table style out one item per row, so the totals sat behind the grid
            this.statusStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new Point(0, 545);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(844, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(68, 17);
            this.toolStripStatusLabel1.Text = "数据合计：";
            // 
            // tsslcount
            // 
            this.tsslcount.Name = "tsslcount";
            this.tsslcount.Padding = new Padding(10, 0, 10, 0);
            this.tsslcount.Size = new Size(35, 17);
            this.tsslcount.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(68, 17);
            this.toolStripStatusLabel2.Text = "提成总额：";
            // 
            // tssltotal
            // 
            this.tssltotal.AutoSize = false;
            this.tssltotal.Name = "tssltotal";
            this.tssltotal.Size = new Size(50, 17);
            this.tssltotal.Text = "0";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new Size(68, 17);
            this.toolStripStatusLabel4.Text = "消费提成：";
            // 
            // tsslxf
            // 
            this.tsslxf.AutoSize = false;
            this.tsslxf.Name = "tsslxf";
            this.tsslxf.Size = new Size(50, 17);
            this.tsslxf.Text = "0";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new Size(68, 17);
            this.toolStripStatusLabel5.Text = "办卡提成：";
            // 
            // tsslbcard
            // 
            this.tsslbcard.AutoSize = false;
            this.tsslbcard.Name = "tsslbcard";
            this.tsslbcard.Size = new Size(50, 17);
            this.tsslbcard.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new Size(68, 17);
            this.toolStripStatusLabel3.Text = "充值提成：";
            // 
            // toollblChongZhi
            // 
            this.toollblChongZhi.AutoSize = false;
            this.toollblChongZhi.Name = "toollblChongZhi";
            this.toollblChongZhi.Size = new Size(50, 17);
            this.toollblChongZhi.Text = "0";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new Size(68, 17);
            this.toolStripStatusLabel6.Text = "其他提成：";
            // 
            // tsslelse
            // 
            this.tsslelse.AutoSize = false;
            this.tsslelse.Name = "tsslelse";
            this.tsslelse.Size = new Size(50, 17);
            this.tsslelse.Text = "0";
            // 
            // EmpCode
            // 
            this.EmpCode.DataPropertyName = "EMPcode";
            this.EmpCode.HeaderText = "员工编号";
            this.EmpCode.Name = "EmpCode";
            this.EmpCode.ReadOnly = true;
            // 
            // EmpName
            // 
            this.EmpName.DataPropertyName = "EmpNAME";
            this.EmpName.HeaderText = "员工姓名";
            this.EmpName.Name = "EmpName";
            this.EmpName.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "CreateTime";
            this.Column7.HeaderText = "时间";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "EmpMobile";
            this.Column1.HeaderText = "员工电话";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "XFDeductMoney";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0.00";
            this.Column4.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column4.HeaderText = "消费提成";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "ChongZhiMoney";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0.00";
            this.Column11.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column11.HeaderText = "充值提成";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "BCDeductMoney";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0.00";
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column3.HeaderText = "办卡提成";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "ElseDeduct";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0.00";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column5.HeaderText = "其他提成";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "XFDeductMoney+ChongZhiMoney+BCDeductMoney+ElseDeduct";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0.00";
            this.Column9.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column9.HeaderText = "提成总额";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "DeductNote";
            this.Column8.HeaderText = "备注信息";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "CreateName";
            this.Column6.HeaderText = "操作员";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "UpdateTime";
            this.Column2.HeaderText = "更新时间";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "UpdataName";
            this.Column10.HeaderText = "更新者";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            // 
            // Frm_DeductRecord
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(844, 625);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DeductRecord";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "提成记录";
            this.Load += new EventHandler(this.Frm_DeductRecord_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDeduct)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
