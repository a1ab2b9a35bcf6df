/*
 * Shows employee commission records for a chosen date range and recomputes each record's recharge,
 * consumption and card-opening amounts from the recharge, spend and member tables. It also lets
 * the operator edit or delete a record and push a summary to the employees ticked in the grid.
 * Load runs Initial, which rewrites TotalDeduct in the database and then calls BindDGV; adding,
 * updating, deleting, searching and paging also lead back to BindDGV. BindDGV works in one of two
 * modes chosen by isyincang: a paged list of single records, each with its own day's amounts, or
 * one row per employee name over the whole range. Clicking a grid row loads that record into
 * mdldeduct and the edit controls and stores its ID in getID, so update and delete act on the last
 * row clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using MRMFMDL;
using System.Text.RegularExpressions;

namespace SeldeNiaPro
{
    public partial class Frm_EmpDeduct : Form
    {
        /// <summary>
        /// Helper used here for exclamation message boxes and, during load, for SetIme on the whole
        /// form.
        /// </summary>
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();
        /// <summary>
        /// Employee data access: supplies the commission views that the BindDGV methods bind, and
        /// the name and code lookups behind the two employee combo boxes.
        /// </summary>
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        /// <summary>
        /// Reads, adds, updates and deletes the stored commission records; the grid's ID column
        /// supplies the key passed to GetModel and Delete.
        /// </summary>
        MRMFDAL.EmpDeduct daldeduct = new MRMFDAL.EmpDeduct();
        /// <summary>
        /// Model shared by add, update and row click. DgvDeduct_CellMouseClick replaces it with the
        /// record loaded by GetModel, and btnupdate_Click then assigns only the edited fields, so
        /// any field it does not assign keeps the value GetModel loaded.
        /// </summary>
        MRMFMDL.EmpDeduct mdldeduct = new MRMFMDL.EmpDeduct();
        /// <summary>
        /// Member data access: GetCustSpendListByView gives the spend rows behind consumption
        /// commission and performance, and GetList gives the card-opening rows behind card
        /// commission.
        /// </summary>
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        MRMFDAL.SaleDetail dalsd = new MRMFDAL.SaleDetail();
        /// <summary>
        /// Recharge data access; its rows supply recharge commission from Deductmoney and recharge
        /// performance from RechargeMoney.
        /// </summary>
        MRMFDAL.VipRecharge vipRecharge = new MRMFDAL.VipRecharge();
        /// <summary>
        /// Total record count over the date range, set by BindDGV in paged mode.
        /// </summary>
        int zonghang = 0;
        /// <summary>
        /// Page count derived from zonghang and meiye; the next-page and last-page buttons compare
        /// dangqianye against it.
        /// </summary>
        int zongye = 0;
        /// <summary>
        /// Rows per page, used only for the page count. BindDGV passes a literal 10 to the page
        /// query and uses 10 for the first row number, so changing this alone alters the page count
        /// but not the rows fetched.
        /// </summary>
        int meiye = 10;
        /// <summary>
        /// Current page, starting at 1; Load, btnSearch_Click and the first-page button set it back
        /// to 1.
        /// </summary>
        int dangqianye = 0;
        /// <summary>
        /// Selects BindDGV's mode. False gives the paged list of single records with per-day
        /// amounts; true gives one summed row per employee name with the paging panel hidden. Set
        /// from checkBox1 and reset to false by btnSearch_Click.
        /// </summary>
        bool isyincang = false;
        /// <summary>
        /// ID of the record last clicked in the grid. btnDel_Click deletes this ID, so it stays 0
        /// until a row has been clicked.
        /// </summary>
        int getID = 0;
        /// <summary>
        /// Cleared while checkBox2 ticks every row and set again afterwards.
        /// </summary>
        private bool IsChengTip = true;//是否成批量标识
        private int width = 0;
        public Frm_EmpDeduct()
        {
            InitializeComponent();
        }
        //首页
        private void Frm_EmpDeduct_Load(object sender, EventArgs e)
        {
            // Paging starts on page 1 with ten rows per page before the first bind.
            zonghang = 0;
            zongye = 0;
            meiye = 10;
            dangqianye = 1;
            // The wait dialog runs on its own thread because ShowDialog blocks its caller; it
            // stays up while Initial does the database work on the UI thread.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(MyWaitCallback));
            thread.Start();
            // Does all the loading: rewrites TotalDeduct, calls UpdateTCXX, then binds the grid
            // for the current dtpStart to dtpEnd range.
            Initial();
            lblTime.Text = string.Empty;
            // Starts the sign box on '+'. The selection change raises
            // cmbfuhao_SelectedValueChanged, which turns an empty recharge box into '0' and
            // recomputes lblTotal.
            cmbfuhao.SelectedIndex = 0;
            uf.SetIme(this);
            // Ends the thread that shows the wait dialog once loading is done; the dialog lives
            // only on that thread.
            thread.Abort();
        }

        /// <summary>
        /// 线程启动方法，显示加载界面
        /// </summary>
        public void MyWaitCallback()
        {
            // ShowDialog keeps this thread inside the dialog until Frm_EmpDeduct_Load ends the
            // thread.
            FrmPleaWait wait = new FrmPleaWait();
            wait.ShowDialog();
        }

        /// <summary>
        /// 初始化员工列表和员工提成列表信息
        /// </summary>
        public void Initial()
        {
            // Runs first, so every row's stored TotalDeduct is refreshed before the grid or status
            // strip reads it.
            UpdateTop();//汇总
            SeldeNiaPro.EmpDeduct upt = new SeldeNiaPro.EmpDeduct();
            // Called with 1 before binding; BindDGV runs only after it returns.
            upt.UpdateTCXX(1);
            //显示列表信息
            bool isyc = checkBox1.Checked;
            // Copies checkBox1 into isyincang, so BindDGV picks the summed-per-employee mode when
            // the box is ticked.
            if (isyc)
            {
                isyincang = true;
            }
            else
            {
                isyincang = false;
            }
            BindDGV();
        }

        /// <summary>
        /// Rewrites TotalDeduct for every EmpDeduct row as BCDeductMoney + XfDeductMoney +
        /// ChongZhiMoney, with no WHERE clause and without ElseDeduct. For example, 10 + 20 + 5
        /// stores 35 whatever the other amount is. Any TotalDeduct written by btnAdd_Click is
        /// replaced the next time this runs.
        /// </summary>
        private void UpdateTop()
        {
            string sql = "update EmpDeduct set TotalDeduct = BCDeductMoney+XfDeductMoney+ChongZhiMoney";
            MRMFDB.DbHelperOleDb.ExecuteSql(sql);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL or DataTable filter
        /// literal; for example, a'b becomes a''b. A null value becomes an empty string. Every
        /// query here that embeds an employee name or code goes through this method.
        /// </summary>
        private string SqlText(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }
        #region 绑定员工信息依据请求类型为10

        /// <summary>
        /// 绑定员工信息更次
        /// </summary>
        private void BindDGV2()
        {
            // Binds the grid from GetEmpDeductByViewNew. Unpaged mode lists each record in the
            // range, newest first. Summed mode keeps only rows with a positive consumption, card
            // or recharge amount, sorted by name, and folds each name's rows into one.
            DataSet dsEmpDeduct = null;
            if (!isyincang)
            {
                dsEmpDeduct = dalemp.GetEmpDeductByViewNew(" A.CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") + " 00:00:00# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# order by A.CreateTime desc");
            }
            else
            {
                // Sorting by EmpName places all rows of one name next to each other, which the
                // fold below depends on.
                dsEmpDeduct = dalemp.GetEmpDeductByViewNew(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0 ) and  A.CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# order by A.EmpName ");
                int result = dsEmpDeduct.Tables[0].Rows.Count;
                List<DataRow> list = new List<DataRow>();
                string empName = "";
                if (dsEmpDeduct.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < result; i++)
                    {
                        DataRow item = dsEmpDeduct.Tables[0].Rows[i];
                        DataRow newItem = dsEmpDeduct.Tables[0].NewRow();
                        // A row whose name equals the previous kept row is queued for removal, and
                        // the first row of each run is kept to carry the sums. For example, rows
                        // A, A, B queue only the second A.
                        if (empName == item["EmpName"].ToString())
                        {
                            list.Add(item);
                            continue;
                        }
                        else
                        {
                            empName = item["EmpName"].ToString();
                        }
                        string empCode = item["Empcode"].ToString().Trim();
                        // Each sum covers every row with this Empcode in the table, queued rows
                        // included, because nothing has been removed yet. For example, A rows of
                        // 10 and 15 leave the first A holding 25.
                        item["ChongZhiMoney"] = decimal.Parse(dsEmpDeduct.Tables[0].Compute("Sum(ChongZhiMoney)", "Empcode='" + SqlText(empCode) + "'").ToString());
                        item["XFDeductMoney"] = decimal.Parse(dsEmpDeduct.Tables[0].Compute("Sum(XFDeductMoney)", "Empcode='" + SqlText(empCode) + "'").ToString());
                        item["BCDeductMoney"] = decimal.Parse(dsEmpDeduct.Tables[0].Compute("Sum(BCDeductMoney)", "Empcode='" + SqlText(empCode) + "'").ToString());
                        item["TotalDeduct"] = decimal.Parse(dsEmpDeduct.Tables[0].Compute("Sum(TotalDeduct)", "Empcode='" + SqlText(empCode) + "'").ToString());
                    }
                }
                // Removal happens after the loop, so the index-based walk above never shifts under
                // itself.
                foreach (DataRow item in list)
                {
                    dsEmpDeduct.Tables[0].Rows.Remove(item);
                }
            }
            if (dsEmpDeduct.Tables[0].Rows.Count > 0)
            {
                // Clearing DataSource first and turning off AutoGenerateColumns makes the grid use
                // only the designer columns, matched by DataPropertyName.
                DgvDeduct.DataSource = null;
                DgvDeduct.AutoGenerateColumns = false;
                DgvDeduct.DataSource = dsEmpDeduct.Tables[0];
                // Cells here are addressed by position in the designer's column list, so adding or
                // reordering designer columns changes which cells this reads and writes.
                for (int i = 0; i < DgvDeduct.Rows.Count; i++)
                {
                    var totalTC = decimal.Parse(DgvDeduct[5, i].Value.ToString()) + decimal.Parse(DgvDeduct[6, i].Value.ToString()) + decimal.Parse(DgvDeduct[7, i].Value.ToString()) + decimal.Parse(DgvDeduct[8, i].Value.ToString());
                    DgvDeduct[9, i].Value = totalTC.ToString("0.00");

                }
                DgvDeduct.ClearSelection();
                // Formatted with two decimals, so 7 rows show as 7.00.
                tsslcount.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Rows.Count).ToString("0.00");
                tssltotal.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(TotalDeduct)", "")).ToString("0.00");
                tsslbcard.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(BCDeductMoney)", "")).ToString("0.00");
                toollblChongZhiTC.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(ChongZhiMoney)", "")).ToString("0.00");
                tsslxf.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(XfDeductMoney)", "")).ToString("0.00");
                decimal elsede = 0;
                // ElseDeduct is stored as text that may start with '-', and the sign is handled by
                // hand. '-12.5' subtracts 12.5 and '8' adds 8.
                foreach (DataRow dr in dsEmpDeduct.Tables[0].Rows)
                {
                    string tmp = dr["ElseDeduct"].ToString();
                    if (tmp.IndexOf("-") == -1) elsede += decimal.Parse(tmp.Trim());
                    else elsede -= decimal.Parse(tmp.Substring(1).Trim());
                }
                tsslelse.Text = Convert.ToDecimal(elsede).ToString("0.00");
                if (string.IsNullOrEmpty(toollblChongZhiTC.Text.Trim()))
                {
                    toollblChongZhiTC.Text = "0";
                }
                // Replaces the TotalDeduct-based figure with the sum of the four labels, so
                // ElseDeduct is included in the shown total. For example, card 100.00 + recharge
                // 20.00 + consumption 30.00 + other -5.00 = 145.00.
                tssltotal.Text = (decimal.Parse(tsslbcard.Text.Trim()) + decimal.Parse(toollblChongZhiTC.Text.Trim()) + decimal.Parse(tsslxf.Text.Trim()) + decimal.Parse(tsslelse.Text.Trim())).ToString();
            }
            else
            {
                // With no rows, the counters reset to zero and the grid is unbound.
                tsslcount.Text = " 0 ";
                tssltotal.Text = " 0 ";
                tsslbcard.Text = " 0 ";
                tsslxf.Text = " 0 ";
                tsslelse.Text = " 0 ";
                DgvDeduct.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定员工信息
        /// </summary>
        private void BindDGV3()
        {
            // Uses the same binding and status-strip logic as BindDGV2, but reads from
            // GetEmpDeductByView. In summed mode, each name's amounts are recomputed from the
            // recharge, spend and member tables over the whole range instead of summed from stored
            // records.
            DataSet dsEmpDeduct = null;
            if (!isyincang)
            {
                dsEmpDeduct = dalemp.GetEmpDeductByView(
                    " CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# order by CreateTime desc");
            }
            else
            {
                // Rows come newest first, so the first row met for a name supplies the non-amount
                // columns of that name's summed row.
                dsEmpDeduct = dalemp.GetEmpDeductByView(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0 ) and  CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# order by CreateTime desc");
                int result = dsEmpDeduct.Tables[0].Rows.Count;
                List<DataRow> list = new List<DataRow>();
                List<string> panduanlist = new List<string>();
                if (dsEmpDeduct.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = new DataTable();
                    for (int i = 0; i < result; i++)
                    {
                        DataRow item = dsEmpDeduct.Tables[0].Rows[i];
                        // newItem starts as a copy of this row; its three amount columns are then
                        // replaced by recomputed totals.
                        DataRow newItem = dsEmpDeduct.Tables[0].NewRow();  //找到新的数据相加
                        string panduanstr = item["EmpName"].ToString();
                        for (int j = 0; j < dsEmpDeduct.Tables[0].Columns.Count; j++)
                        {
                            newItem[j] = dsEmpDeduct.Tables[0].Rows[i][j];
                        }
                        // Finds recharge records whose employee code list and name list contain
                        // this employee, by substring match, across the whole range.
                        DataSet dtVipRecharge = vipRecharge.GetList("DeDuctEmp like '%" + SqlText(item["EmpCode"].ToString().Trim()) +
                                                                    "%' and DeductName like '%" + SqlText(item["EmpName"].ToString().Trim()) +
                                                                    "%' and CreateTime between #" + dtpStart.Value.ToShortDateString() +
                                                                    "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59#");
                        if (dtVipRecharge.Tables[0].Rows.Count > 0)
                        {
                            decimal tichengchongzhi = 0;
                            foreach (DataRow dr in dtVipRecharge.Tables[0].Rows)
                            {
                                string tichengpeople = string.Empty;
                                decimal nedmonet = 0;
                                int shuliang = 0;
                                tichengpeople = dr["DeductName"].ToString();
                                nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["Deductmoney"]));
                                // shuliang counts the '/' separators in DeductName. 'A/' splits
                                // into 2 parts, giving 1, so the whole Deductmoney counts.
                                // 'A/B/C/' gives 3, so 90 becomes 30 for each name.
                                shuliang = tichengpeople.Trim().Split('/').Length - 1;
                                switch (shuliang)
                                {
                                    case 0:
                                    case 1:
                                        tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                        break;
                                    default:
                                        if (nedmonet != 0) tichengchongzhi += nedmonet / shuliang;
                                        else tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                        break;
                                }

                            }
                            newItem["ChongZhiMoney"] = tichengchongzhi;
                        }
                        else
                        {
                            newItem["ChongZhiMoney"] = 0;
                        }

                        // Spend rows where this name appears in any of the three role name fields.
                        // Each field that holds the name adds its own deduct column, split by the
                        // slash count in the same way as recharge.
                        DataSet dtVipCsList = dalvip.GetCustSpendListByView("CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                            " and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# And CreateTime>=#" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                            " and (Instr(AppointName, '" + SqlText(item["EmpName"].ToString().Trim()) +
                                                            "') or Instr(ZLSERname, '" + SqlText(item["EmpName"].ToString().Trim()) +
                                                            "')  or Instr(XzName, '" + SqlText(item["EmpName"].ToString().Trim()) + "'))  ");
                        if (dtVipCsList.Tables[0].Rows.Count > 0)
                        {
                            decimal xfTicheng = 0;
                            foreach (DataRow dr in dtVipCsList.Tables[0].Rows)
                            {
                                if (!string.IsNullOrEmpty(dr["AppointName"].ToString()))
                                {
                                    // Contains checks each field again in C#, because the SQL
                                    // filter matches the row when any one of the three fields
                                    // holds the name.
                                    if (dr["AppointName"].ToString().Contains(item["EmpName"].ToString()))
                                    {
                                        string tichengpeople = string.Empty;
                                        decimal nedmonet = 0;
                                        int shuliang = 0;
                                        tichengpeople = dr["AppointName"].ToString();
                                        nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["SFdeduct"])); shuliang = tichengpeople.Trim().Split('/').Length - 1;
                                        switch (shuliang)
                                        {
                                            case 0:
                                            case 1:
                                                xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                                break;
                                            default:
                                                if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                else xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                                break;
                                        }

                                    }
                                }
                                if (!string.IsNullOrEmpty(dr["ZLSERname"].ToString()))
                                {
                                    if (dr["ZLSERname"].ToString().Contains(item["EmpName"].ToString()))
                                    {
                                        string tichengpeople = string.Empty;
                                        decimal nedmonet = 0;
                                        int shuliang = 0;
                                        tichengpeople = dr["ZLSERname"].ToString();
                                        nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["zlDeduct"])); shuliang = tichengpeople.Trim().Split('/').Length - 1;
                                        switch (shuliang)
                                        {
                                            case 0:
                                            case 1:
                                                xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                                break;
                                            default:
                                                if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                else xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                                break;
                                        }

                                    }
                                }
                                if (!string.IsNullOrEmpty(dr["XzName"].ToString()))
                                {

                                    if (dr["XzName"].ToString().Contains(item["EmpName"].ToString()))
                                    {
                                        string tichengpeople = string.Empty;
                                        decimal nedmonet = 0;
                                        int shuliang = 0;
                                        tichengpeople = dr["XzName"].ToString();
                                        nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["XzDeduct"])); shuliang = tichengpeople.Trim().Split('/').Length - 1;
                                        switch (shuliang)
                                        {
                                            case 0:
                                            case 1:
                                                xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                                break;
                                            default:
                                                if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                else xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                                break;
                                        }
                                    }
                                }
                            }
                            newItem["XFDeductMoney"] = xfTicheng;
                        }
                        else
                        {
                            newItem["XFDeductMoney"] = 0;
                        }

                        // Member rows give card commission when their DeductEmp holds this code
                        // followed by '/' and their DeductName holds this name.
                        DataSet ds = dalvip.GetList("CreateTime between #" + dtpStart.Value.ToShortDateString() +
                                                     "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") +
                                                     " 23:59:59# and Instr(DeductEmp, '" + SqlText(item["EmpCode"].ToString().Trim()) +
                                                     "/') and Instr(DeductName,'" + SqlText(item["EmpName"].ToString().Trim()) + "') ORDER BY CreateTime desc");
                        //办卡提成
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            decimal bcTicheng = 0;
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                // DeductEmp and DeductScale are parallel '/'-separated lists: the
                                // employee's position in the first list picks the percentage in
                                // the second.
                                string[] yuangongarr = dr["DeductEmp"].ToString().Split('/');
                                string[] fenchengarr = dr["DeductScale"].ToString().Split('/');
                                decimal bili = 0;
                                for (int g = 0; g < yuangongarr.Length; g++)
                                {
                                    // If the lists have equal lengths, the matching percentage is
                                    // used, or 0 if it does not parse; if the lengths differ, the
                                    // employee gets 100%. For example, DeductEmp 'E01/E02/' with
                                    // DeductScale '60/40/' gives E02 40%. With an empty
                                    // DeductScale the lengths are 3 and 1, so E02 gets 100%.
                                    if (yuangongarr[g] == item["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length == fenchengarr.Length)
                                    {
                                        try
                                        {
                                            bili = decimal.Parse(fenchengarr[g]);
                                        }
                                        catch
                                        {
                                            bili = 0;
                                        }
                                        break;
                                    }
                                    else if (yuangongarr[g] == item["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length != fenchengarr.Length)
                                    {
                                        bili = 100;
                                        break;
                                    }
                                }
                                // Share = DeductMoney × percentage / 100; for example, 200 × 40 /
                                // 100 = 80. A code that is never found leaves bili at 0 and adds
                                // nothing. The result is written back only into the query's own
                                // row.
                                decimal zhengjin = (decimal.Parse(dr["DeductMoney"].ToString()) * bili) / 100;
                                dr["DeductMoney"] = zhengjin;
                                bcTicheng = bcTicheng + zhengjin;
                            }
                            newItem["BCDeductMoney"] = bcTicheng;
                        }
                        else
                        {
                            newItem["BCDeductMoney"] = 0;
                        }
                        // Every original row is queued for removal, but newItem is appended only
                        // for the first row of each name. Because the loop stops at the original
                        // count, appended rows are never revisited.
                        list.Add(item);
                        if (panduanlist.Contains("yongyupanduan" + panduanstr)) continue;
                        dsEmpDeduct.Tables[0].Rows.Add(newItem);
                        panduanlist.Add("yongyupanduan" + panduanstr);
                    }
                }
                // Removing the originals leaves only the appended summed rows.
                foreach (DataRow item in list)
                {
                    dsEmpDeduct.Tables[0].Rows.Remove(item);
                }
            }
            // The display and status strip follow the same rules as in BindDGV2.
            if (dsEmpDeduct.Tables[0].Rows.Count > 0)
            {
                DgvDeduct.DataSource = null;
                DgvDeduct.AutoGenerateColumns = false;
                DgvDeduct.DataSource = dsEmpDeduct.Tables[0];
                for (int i = 0; i < DgvDeduct.Rows.Count; i++)
                {
                    var totalTC = decimal.Parse(DgvDeduct[5, i].Value.ToString()) + decimal.Parse(DgvDeduct[6, i].Value.ToString()) + decimal.Parse(DgvDeduct[7, i].Value.ToString()) + decimal.Parse(DgvDeduct[8, i].Value.ToString());
                    DgvDeduct[9, i].Value = totalTC.ToString("0.00");
                }
                DgvDeduct.ClearSelection();
                tsslcount.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Rows.Count).ToString("0.00");
                tssltotal.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(TotalDeduct)", "")).ToString("0.00");
                tsslbcard.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(BCDeductMoney)", "")).ToString("0.00");
                toollblChongZhiTC.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(ChongZhiMoney)", "")).ToString("0.00");
                tsslxf.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(XfDeductMoney)", "")).ToString("0.00");
                decimal elsede = 0;
                foreach (DataRow dr in dsEmpDeduct.Tables[0].Rows)
                {
                    string tmp = dr["ElseDeduct"].ToString();
                    if (tmp.IndexOf("-") == -1) elsede += decimal.Parse(tmp.Trim());
                    else elsede -= decimal.Parse(tmp.Substring(1).Trim());
                }
                tsslelse.Text = Convert.ToDecimal(elsede).ToString("0.00");
                if (string.IsNullOrEmpty(toollblChongZhiTC.Text.Trim()))
                {
                    toollblChongZhiTC.Text = "0";
                }
                tssltotal.Text = (decimal.Parse(tsslbcard.Text.Trim()) + decimal.Parse(toollblChongZhiTC.Text.Trim()) + decimal.Parse(tsslxf.Text.Trim()) + decimal.Parse(tsslelse.Text.Trim())).ToString();
            }
            else
            {
                tsslcount.Text = " 0 ";
                tssltotal.Text = " 0 ";
                tsslbcard.Text = " 0 ";
                tsslxf.Text = " 0 ";
                tsslelse.Text = " 0 ";
                DgvDeduct.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定员工信息
        /// </summary>
        private void BindDGV()
        {
            // Main binding method. Unpaged mode shows one page of single records and recomputes
            // each record's amounts and performance from that record's own day. Summed mode gives
            // one row per employee name over the whole range. Both modes then fill the grid and
            // the status strip.
            DataSet dsEmpDeduct = null;
            DataSet newEmpdt = null;
            if (!isyincang)
            {
                // The paging panel is shown only in this mode.
                panel1.Visible = true;
                // This full, unpaged query is used only to count rows for zonghang and zongye.
                dsEmpDeduct = dalemp.GetEmpDeductByView(" CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# order by CreateTime desc");
                // Number of the first row on the current page; page 3 gives 21.
                int bozhang = (dangqianye - 1) * 10 + 1;
                // Fetches the rows actually shown, passing the page number, first row number, end
                // time, page size 10 and start date.
                newEmpdt = dalemp.GetEmpDeductByView2(" where CreateTime between #" + dtpStart.Value.ToString("yyyy-MM-dd") + "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59#  "
              , dangqianye, bozhang, dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59", 10, "", dtpStart.Value.ToString("yyyy-MM-dd"));
                // Columns.Add throws if the table already has a TotalPerformance column, so the
                // page query's table must not return one; the loop below fills this column for
                // each row.
                DataColumn tc = new DataColumn("TotalPerformance", System.Type.GetType("System.Int32"));
                newEmpdt.Tables[0].Columns.Add(tc);
                zonghang = dsEmpDeduct.Tables[0].Rows.Count;
                // Ceiling division: 23 rows at 10 per page gives (23 + 9) / 10 = 3 pages, and 0
                // rows gives 0 pages.
                zongye = (dsEmpDeduct.Tables[0].Rows.Count + meiye - 1) / meiye;
                foreach (DataRow empitem in newEmpdt.Tables[0].Rows)
                {
                    int kaichang = 0;
                    decimal totalperfer = 0;
                    // All three lookups below use only this record's own CreateTime day, from
                    // 00:00:00 to 23:59:59.
                    string createtime = Convert.ToDateTime(empitem["CreateTime"]).ToString("yyyy-MM-dd");
                    // The LIKE filter only narrows the candidates; the exact position lookup below
                    // decides whether this employee shares each recharge.
                    DataSet dtVipRecharge = vipRecharge.GetList("DeDuctEmp like '%" + SqlText(empitem["EmpCode"].ToString().Trim()) + "%' and DeductName like '%" + SqlText(empitem["EmpName"].ToString().Trim()) + "%' and CreateTime between #" + createtime + " 00:00:00# and #" + createtime + " 23:59:59#");
                    if (dtVipRecharge.Tables[0].Rows.Count > 0)
                    {
                        decimal tichengchongzhi = 0;
                        foreach (DataRow dr in dtVipRecharge.Tables[0].Rows)
                        {
                            string tichengpeople = string.Empty;
                            decimal nedmonet = 0;
                            string empscode = string.Empty;
                            tichengpeople = dr["DeductName"].ToString();
                            empscode = dr["DeductEmp"].ToString();
                            nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["Deductmoney"]));
                            int shuliang = tichengpeople.Trim().Split('/').Length - 1;

                            // Position of this code in the '/'-separated DeductEmp list, or -1 if
                            // it is not an exact entry. At -1, no recharge commission is taken
                            // from that row.
                            int kaichangnum = empscode.Split('/').ToList().IndexOf(empitem["EmpCode"].ToString().Trim());
                            if (kaichangnum > -1)
                            {
                                string[] yongjinarr = dr["DeductScale"].ToString().Trim().Split('/');
                                switch (shuliang)
                                {
                                    case 0:
                                    case 1:
                                        tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                        break;
                                    default:
                                        // With more than one name, the employee gets its own
                                        // DeductScale percentage, provided its position lies
                                        // before the list's last element. For example, with
                                        // DeductEmp 'E01/E02/', DeductScale '70/30/', names 'A/B/'
                                        // and Deductmoney 50, E02 is at position 1 and the scale
                                        // list has 3 parts. Since 1 < 2, E02 gets 50 × 30 / 100 =
                                        // 15. Otherwise, or when Deductmoney is 0, the whole
                                        // amount counts.
                                        if (nedmonet != 0 && kaichangnum < yongjinarr.Length - 1)
                                        {
                                            tichengchongzhi += nedmonet *
                                                               (Convert.ToDecimal(yongjinarr[kaichangnum]) / 100);
                                            kaichang++;
                                        }
                                        else
                                        {
                                            tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                        }
                                        break;
                                }
                            }

                            //累加公账充值的业绩
                            try
                            {
                                // RechargeMoney adds to performance for every row the query
                                // returned, whether or not a commission share was found. A value
                                // that does not convert is skipped.
                                decimal cz = Convert.ToDecimal(dr["RechargeMoney"]);
                                totalperfer += cz;
                            }
                            catch { }

                        }
                        // Written straight into the page table's row, which is the table the grid
                        // binds later.
                        empitem["ChongZhiMoney"] = tichengchongzhi;
                    }
                    else
                    {
                        empitem["ChongZhiMoney"] = 0;
                    }

                    // In this mode a spend row counts only if the name and the code appear
                    // together in the same role's name and code fields.
                    DataSet dtVipCsList = dalvip.GetCustSpendListByView("CreateTime between #" + createtime + " 00:00#" +
                                                        " and #" + createtime + " 23:59:59# And CreateTime>=#" + createtime + " 00:00#" +
                        " and ((Instr(AppointName, '" + SqlText(empitem["EmpName"].ToString().Trim()) + "') and Instr(AppointPerson, '" + SqlText(empitem["EmpCode"].ToString().Trim()) + "')) or (Instr(ZLSERname, '" + SqlText(empitem["EmpName"].ToString().Trim()) + "') and Instr(ZLSER, '" + SqlText(empitem["EmpCode"].ToString().Trim()) +
                                                        "'))  or (Instr(XzName, '" + SqlText(empitem["EmpName"].ToString().Trim()) + "') and Instr(XzCode, '" + SqlText(empitem["EmpCode"].ToString().Trim()) + "')))");
                    if (dtVipCsList.Tables[0].Rows.Count > 0)
                    {

                        decimal xfTicheng = 0;
                        foreach (DataRow dr in dtVipCsList.Tables[0].Rows)
                        {
                            if (!string.IsNullOrEmpty(dr["AppointName"].ToString()))
                            {

                                // The name must be followed by '/', so 'AB' does not match a list
                                // holding 'ABC/'.
                                if (dr["AppointName"].ToString().Contains(empitem["EmpName"].ToString() + "/"))
                                {
                                    string tichengpeople = string.Empty;
                                    decimal nedmonet = 0;
                                    int shuliang = 0;
                                    tichengpeople = dr["AppointName"].ToString();
                                    nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["SFdeduct"]));
                                    // Split as with recharge: one name keeps the full SFdeduct,
                                    // and two or more names divide it evenly. For example, 60 over
                                    // 'A/B/C/' gives 20.
                                    shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                    switch (shuliang)
                                    {
                                        case 0:
                                        case 1:
                                            xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                            break;
                                        default:
                                            if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                            else xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                            break;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(dr["ZLSERname"].ToString()))
                            {

                                if (dr["ZLSERname"].ToString().Contains(empitem["EmpName"].ToString() + "/"))
                                {
                                    string tichengpeople = string.Empty;
                                    decimal nedmonet = 0;
                                    int shuliang = 0;
                                    tichengpeople = dr["ZLSERname"].ToString();
                                    nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["zlDeduct"]));
                                    shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                    switch (shuliang)
                                    {
                                        case 0:
                                        case 1:
                                            xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                            break;
                                        default:
                                            if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                            else xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                            break;
                                    }
                                }
                            }
                            if (!string.IsNullOrEmpty(dr["XzName"].ToString()))
                            {

                                if (dr["XzName"].ToString().Contains(empitem["EmpName"].ToString() + "/"))
                                {
                                    string tichengpeople = string.Empty;
                                    decimal nedmonet = 0;
                                    int shuliang = 0;
                                    tichengpeople = dr["XzName"].ToString();
                                    nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["XzDeduct"]));
                                    shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                    switch (shuliang)
                                    {
                                        case 0:
                                        case 1:
                                            xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                            break;
                                        default:
                                            if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                            else xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                            break;
                                    }
                                }
                            }

                            //累加公账消费的业绩
                            try
                            {
                                // SalePrice adds once per spend row, however many roles this
                                // employee had in it.
                                decimal sale = Convert.ToDecimal(dr["SalePrice"]);
                                totalperfer += sale;
                            }
                            catch { }

                        }
                        empitem["XFDeductMoney"] = xfTicheng;
                    }
                    else
                    {
                        empitem["XFDeductMoney"] = 0;
                    }

                    // Card-opening rows for this day. The share uses the same DeductScale rule as
                    // BindDGV3, and CreateMoney adds to performance.
                    DataSet ds = dalvip.GetList("CreateTime between #" + createtime + " 00:00#" +
                                                " and #" + createtime + " 23:59:59# and Instr(DeductEmp, '" + SqlText(empitem["EmpCode"].ToString().Trim()) +
                                                "/') and Instr(DeductName,'" + SqlText(empitem["EmpName"].ToString().Trim()) + "') ORDER BY CreateTime desc");
                    //办卡提成
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        decimal bcTicheng = 0;
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            string[] yuangongarr = dr["DeductEmp"].ToString().Split('/');
                            string[] fenchengarr = dr["DeductScale"].ToString().Split('/');
                            decimal bili = 0;
                            for (int g = 0; g < yuangongarr.Length; g++)
                            {
                                if (yuangongarr[g] == empitem["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length == fenchengarr.Length)
                                {
                                    try
                                    {
                                        bili = decimal.Parse(fenchengarr[g]);
                                    }
                                    catch
                                    {
                                        bili = 0;
                                    }
                                    break;
                                }
                                else if (yuangongarr[g] == empitem["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length != fenchengarr.Length)
                                {
                                    bili = 100;
                                    break;
                                }
                            }
                            // The share is written back only into the query row; for example,
                            // DeductMoney 200 at 40% gives 80.
                            decimal zhengjin = (decimal.Parse(dr["DeductMoney"].ToString()) * bili) / 100;
                            dr["DeductMoney"] = zhengjin;
                            bcTicheng = bcTicheng + zhengjin;

                            try
                            {
                                // CreateMoney counts as performance for every returned row, even
                                // when bili stayed 0.
                                decimal bc = Convert.ToDecimal(dr["CreateMoney"]);
                                totalperfer += bc;
                            }
                            catch { }
                        }

                        empitem["BCDeductMoney"] = bcTicheng;
                    }
                    else
                    {
                        empitem["BCDeductMoney"] = 0;
                    }
                    //累加公账的业绩
                    empitem["TotalPerformance"] = totalperfer;

                }
            }
            else
            {
                // Summed mode: the paging panel is hidden and one row per employee name is built
                // for the whole range.
                panel1.Visible = false;
                // ToShortDateString follows the current culture's short date format, unlike the
                // yyyy-MM-dd strings used elsewhere, so this query text depends on system
                // settings.
                dsEmpDeduct = dalemp.GetEmpDeductByView(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0 ) " +
                    "and CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00:00# and #" + dtpEnd.Value.ToShortDateString() + " 23:59:59#   " +
                    "order by CreateTime desc");
                int result = dsEmpDeduct.Tables[0].Rows.Count;
                List<DataRow> list = new List<DataRow>();
                List<string> panduanlist = new List<string>();
                DataTable dt = new DataTable();
                decimal totalperfer = 0;

                if (dsEmpDeduct.Tables[0].Rows.Count > 0)
                {
                    // dt copies only the schema; the summed rows go into it rather than back into
                    // the source table.
                    dt = dsEmpDeduct.Tables[0].Clone();
                    for (int i = 0; i < result; i++)
                    {
                        DataRow item = dsEmpDeduct.Tables[0].Rows[i];
                        DataRow newItem = dsEmpDeduct.Tables[0].NewRow();  //找到新的数据相加
                        string panduanstr = item["EmpName"].ToString();

                        // Only the first, newest row for each name is processed. Later rows of the
                        // same name are skipped rather than summed, since the amounts are
                        // recomputed from the source tables.
                        if (!panduanlist.Contains("yongyupanduan" + panduanstr))
                        {
                            for (int j = 0; j < dsEmpDeduct.Tables[0].Columns.Count; j++)
                            {
                                newItem[j] = dsEmpDeduct.Tables[0].Rows[i][j];
                            }
                            // Recharge commission across the range uses an even split by name
                            // count, not the DeductScale percentages used in paged mode.
                            DataSet dtVipRecharge = vipRecharge.GetList("DeDuctEmp like '%" + SqlText(item["EmpCode"].ToString().Trim()) +
                                                                        "%' and DeductName like '%" + SqlText(item["EmpName"].ToString().Trim()) +
                                                                        "%' and CreateTime between #" + dtpStart.Value.ToShortDateString() +
                                                                        "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59#");
                            if (dtVipRecharge.Tables[0].Rows.Count > 0)
                            {
                                decimal tichengchongzhi = 0;
                                foreach (DataRow dr in dtVipRecharge.Tables[0].Rows)
                                {
                                    string tichengpeople = string.Empty;
                                    decimal nedmonet = 0;
                                    int shuliang = 0;
                                    tichengpeople = dr["DeductName"].ToString();
                                    nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["Deductmoney"]));
                                    shuliang = tichengpeople.Trim().Split('/').Length - 1;
                                    switch (shuliang)
                                    {
                                        case 0:
                                        case 1:
                                            tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                            break;
                                        default:
                                            if (nedmonet != 0) tichengchongzhi += nedmonet / shuliang;
                                            else tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                            break;
                                    }
                                    try
                                    {
                                        decimal cz = Convert.ToDecimal(dr["RechargeMoney"]);
                                        totalperfer += cz;
                                    }
                                    catch { }
                                }
                                newItem["ChongZhiMoney"] = tichengchongzhi;
                            }
                            else
                            {
                                newItem["ChongZhiMoney"] = 0;
                            }

                            // Spend rows need the name and code in the same role pair, as in paged
                            // mode, but the Contains checks below do not require a trailing '/'.
                            DataSet dtVipCsList = dalvip.GetCustSpendListByView("CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                                " and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# And CreateTime>=#" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                                " and (" +
                                                                "(Instr(AppointName, '" + SqlText(item["EmpName"].ToString().Trim()) + "') and Instr(AppointPerson, '" + SqlText(item["EmpCode"].ToString().Trim()) + "')) or " +
                                                                "(Instr(ZLSERname, '" + SqlText(item["EmpName"].ToString().Trim()) + "') and Instr(ZLSER, '" + SqlText(item["EmpCode"].ToString().Trim()) + "')) or " +
                                                                "(Instr(XzName, '" + SqlText(item["EmpName"].ToString().Trim()) + "') and Instr(XzCode, '" + SqlText(item["EmpCode"].ToString().Trim()) + "'))" +
                                                                ")  ");
                            if (dtVipCsList.Tables[0].Rows.Count > 0)
                            {
                                decimal xfTicheng = 0;
                                foreach (DataRow dr in dtVipCsList.Tables[0].Rows)
                                {
                                    if (!string.IsNullOrEmpty(dr["AppointName"].ToString()))
                                    {
                                        if (dr["AppointName"].ToString().Contains(item["EmpName"].ToString()))
                                        {
                                            string tichengpeople = string.Empty;
                                            decimal nedmonet = 0;
                                            int shuliang = 0;
                                            tichengpeople = dr["AppointName"].ToString();
                                            nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["SFdeduct"]));
                                            shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                            switch (shuliang)
                                            {
                                                case 0:
                                                case 1:
                                                    xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                                    break;
                                                default:
                                                    if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                    else xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                                    break;
                                            }

                                        }
                                    }
                                    if (!string.IsNullOrEmpty(dr["ZLSERname"].ToString()))
                                    {
                                        if (dr["ZLSERname"].ToString().Contains(item["EmpName"].ToString()))
                                        {
                                            string tichengpeople = string.Empty;
                                            decimal nedmonet = 0;
                                            int shuliang = 0;
                                            tichengpeople = dr["ZLSERname"].ToString();
                                            nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["zlDeduct"]));
                                            shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                            switch (shuliang)
                                            {
                                                case 0:
                                                case 1:
                                                    xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                                    break;
                                                default:
                                                    if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                    else xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                                    break;
                                            }

                                        }
                                    }
                                    if (!string.IsNullOrEmpty(dr["XzName"].ToString()))
                                    {

                                        if (dr["XzName"].ToString().Contains(item["EmpName"].ToString()))
                                        {
                                            string tichengpeople = string.Empty;
                                            decimal nedmonet = 0;
                                            int shuliang = 0;
                                            tichengpeople = dr["XzName"].ToString();
                                            nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["XzDeduct"]));
                                            shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                            switch (shuliang)
                                            {
                                                case 0:
                                                case 1:
                                                    xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                                    break;
                                                default:
                                                    if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                    else xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                                    break;
                                            }
                                        }
                                    }
                                    try
                                    {
                                        decimal sale = Convert.ToDecimal(dr["SalePrice"]);
                                        totalperfer += sale;
                                    }
                                    catch { }
                                }
                                newItem["XFDeductMoney"] = xfTicheng;
                            }
                            else
                            {
                                newItem["XFDeductMoney"] = 0;
                            }

                            // Card commission uses the same parallel-list percentage rule as paged
                            // mode.
                            DataSet ds = dalvip.GetList("CreateTime between #" + dtpStart.Value.ToShortDateString() +
                                                         "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") +
                                                         " 23:59:59# and Instr(DeductEmp, '" + SqlText(item["EmpCode"].ToString().Trim()) +
                                                         "/') and Instr(DeductName,'" + SqlText(item["EmpName"].ToString().Trim()) + "') ORDER BY CreateTime desc");
                            //办卡提成
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                decimal bcTicheng = 0;
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    string[] yuangongarr = dr["DeductEmp"].ToString().Split('/');
                                    string[] fenchengarr = dr["DeductScale"].ToString().Split('/');
                                    decimal bili = 0;
                                    for (int g = 0; g < yuangongarr.Length; g++)
                                    {
                                        if (yuangongarr[g] == item["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length == fenchengarr.Length)
                                        {
                                            try
                                            {
                                                bili = decimal.Parse(fenchengarr[g]);
                                            }
                                            catch
                                            {
                                                bili = 0;
                                            }
                                            break;
                                        }
                                        else if (yuangongarr[g] == item["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length != fenchengarr.Length)
                                        {
                                            bili = 100;
                                            break;
                                        }
                                    }
                                    decimal zhengjin = (decimal.Parse(dr["DeductMoney"].ToString()) * bili) / 100;
                                    dr["DeductMoney"] = zhengjin;
                                    bcTicheng = bcTicheng + zhengjin;

                                    try
                                    {
                                        decimal bc = Convert.ToDecimal(dr["CreateMoney"]);
                                        totalperfer += bc;
                                    }
                                    catch { }
                                }

                                newItem["BCDeductMoney"] = bcTicheng;
                            }
                            else
                            {
                                newItem["BCDeductMoney"] = 0;
                            }
                            item["TotalPerformance"] = totalperfer;
                            panduanlist.Add("yongyupanduan" + panduanstr);
                            // ItemArray copies the values into a new row of dt, because a row
                            // created by the source table's NewRow cannot be added to a different
                            // table.
                            dt.Rows.Add(newItem.ItemArray);
                        }
                    }
                }
                // The summed table replaces the query result as the grid's source.
                dsEmpDeduct = new DataSet();
                dsEmpDeduct.Tables.Add(dt);
            }
            DataSet allds = new DataSet();
            DataSet allds2 = new DataSet();

            if (!isyincang)
            {
                // In paged mode the grid binds the current page table built above.
                dsEmpDeduct = newEmpdt;
                // Builds the same one-row-per-name summary over the whole range into allds2,
                // following the summed-mode rules but without performance. The display below reads
                // only dsEmpDeduct.
                allds = dalemp.GetEmpDeductByView(" (XFDeductMoney>0 or BCDeductMoney>0 or ChongZhiMoney>0 ) " +
                   "and CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00:00# and #" + dtpEnd.Value.ToShortDateString() + " 23:59:59#   " +
                   "order by CreateTime desc");
                int result = allds.Tables[0].Rows.Count;
                List<DataRow> list = new List<DataRow>();
                List<string> panduanlist = new List<string>();
                DataTable dt = new DataTable();

                if (allds.Tables[0].Rows.Count > 0)
                {
                    dt = allds.Tables[0].Clone();
                    for (int i = 0; i < result; i++)
                    {
                        DataRow item = allds.Tables[0].Rows[i];
                        DataRow newItem = allds.Tables[0].NewRow();  //找到新的数据相加
                        string panduanstr = item["EmpName"].ToString();

                        if (!panduanlist.Contains("yongyupanduan" + panduanstr))
                        {
                            for (int j = 0; j < allds.Tables[0].Columns.Count; j++)
                            {
                                newItem[j] = allds.Tables[0].Rows[i][j];
                            }
                            DataSet dtVipRecharge = vipRecharge.GetList("DeDuctEmp like '%" + SqlText(item["EmpCode"].ToString().Trim()) +
                                                                        "%' and DeductName like '%" + SqlText(item["EmpName"].ToString().Trim()) +
                                                                        "%' and CreateTime between #" + dtpStart.Value.ToShortDateString() +
                                                                        "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59#");
                            if (dtVipRecharge.Tables[0].Rows.Count > 0)
                            {
                                decimal tichengchongzhi = 0;
                                foreach (DataRow dr in dtVipRecharge.Tables[0].Rows)
                                {
                                    string tichengpeople = string.Empty;
                                    decimal nedmonet = 0;
                                    int shuliang = 0;
                                    tichengpeople = dr["DeductName"].ToString();
                                    nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["Deductmoney"]));
                                    shuliang = tichengpeople.Trim().Split('/').Length - 1;
                                    switch (shuliang)
                                    {
                                        case 0:
                                        case 1:
                                            tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                            break;
                                        default:
                                            if (nedmonet != 0) tichengchongzhi += nedmonet / shuliang;
                                            else tichengchongzhi += Convert.ToDecimal(dr["Deductmoney"]);
                                            break;
                                    }
                                }
                                newItem["ChongZhiMoney"] = tichengchongzhi;
                            }
                            else
                            {
                                newItem["ChongZhiMoney"] = 0;
                            }

                            DataSet dtVipCsList = dalvip.GetCustSpendListByView("CreateTime between #" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                                " and #" + dtpEnd.Value.ToString("yyyy-MM-dd") + " 23:59:59# And CreateTime>=#" + dtpStart.Value.ToShortDateString() + " 00:00#" +
                                                    " and(" +
                                                                "(Instr(AppointName, '" + SqlText(item["EmpName"].ToString().Trim()) + "') and Instr(AppointPerson, '" + SqlText(item["EmpCode"].ToString().Trim()) + "')) or " +
                                                                "(Instr(ZLSERname, '" + SqlText(item["EmpName"].ToString().Trim()) + "') and Instr(ZLSER, '" + SqlText(item["EmpCode"].ToString().Trim()) + "'))  or " +
                                                                "(Instr(XzName, '" + SqlText(item["EmpName"].ToString().Trim()) + "') and Instr(XzCode, '" + SqlText(item["EmpCode"].ToString().Trim()) + "'))" +
                                                                ")");
                            if (dtVipCsList.Tables[0].Rows.Count > 0)
                            {
                                decimal xfTicheng = 0;
                                foreach (DataRow dr in dtVipCsList.Tables[0].Rows)
                                {
                                    if (!string.IsNullOrEmpty(dr["AppointName"].ToString()))
                                    {

                                        if (dr["AppointName"].ToString().Contains(item["EmpName"].ToString() + "/"))
                                        {
                                            string tichengpeople = string.Empty;
                                            decimal nedmonet = 0;
                                            int shuliang = 0;
                                            tichengpeople = dr["AppointName"].ToString();
                                            nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["SFdeduct"]));
                                            shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                            switch (shuliang)
                                            {
                                                case 0:
                                                case 1:
                                                    xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                                    break;
                                                default:
                                                    if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                    else xfTicheng += Convert.ToDecimal(dr["SFdeduct"]);
                                                    break;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(dr["ZLSERname"].ToString()))
                                    {

                                        if (dr["ZLSERname"].ToString().Contains(item["EmpName"].ToString() + "/"))
                                        {
                                            string tichengpeople = string.Empty;
                                            decimal nedmonet = 0;
                                            int shuliang = 0;
                                            tichengpeople = dr["ZLSERname"].ToString();
                                            nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["zlDeduct"]));
                                            shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                            switch (shuliang)
                                            {
                                                case 0:
                                                case 1:
                                                    xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                                    break;
                                                default:
                                                    if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                    else xfTicheng += Convert.ToDecimal(dr["zlDeduct"]);
                                                    break;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(dr["XzName"].ToString()))
                                    {

                                        if (dr["XzName"].ToString().Contains(item["EmpName"].ToString() + "/"))
                                        {
                                            string tichengpeople = string.Empty;
                                            decimal nedmonet = 0;
                                            int shuliang = 0;
                                            tichengpeople = dr["XzName"].ToString();
                                            nedmonet = Convert.ToDecimal(Convert.ToDecimal(dr["XzDeduct"]));
                                            shuliang = tichengpeople.Trim().Split('/').Length - 1;//员工人数 
                                            switch (shuliang)
                                            {
                                                case 0:
                                                case 1:
                                                    xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                                    break;
                                                default:
                                                    if (nedmonet != 0) xfTicheng += nedmonet / shuliang;
                                                    else xfTicheng += Convert.ToDecimal(dr["XzDeduct"]);
                                                    break;
                                            }
                                        }
                                    }
                                }
                                newItem["XFDeductMoney"] = xfTicheng;
                            }
                            else
                            {
                                newItem["XFDeductMoney"] = 0;
                            }

                            DataSet ds = dalvip.GetList("CreateTime between #" + dtpStart.Value.ToShortDateString() +
                                                         "# and #" + dtpEnd.Value.ToString("yyyy-MM-dd") +
                                                         " 23:59:59# and Instr(DeductEmp, '" + SqlText(item["EmpCode"].ToString().Trim()) +
                                                         "/') and Instr(DeductName,'" + SqlText(item["EmpName"].ToString().Trim()) + "') ORDER BY CreateTime desc");
                            //办卡提成
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                decimal bcTicheng = 0;
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    string[] yuangongarr = dr["DeductEmp"].ToString().Split('/');
                                    string[] fenchengarr = dr["DeductScale"].ToString().Split('/');
                                    decimal bili = 0;
                                    for (int g = 0; g < yuangongarr.Length; g++)
                                    {
                                        if (yuangongarr[g] == item["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length == fenchengarr.Length)
                                        {
                                            try
                                            {
                                                bili = decimal.Parse(fenchengarr[g]);
                                            }
                                            catch
                                            {
                                                bili = 0;
                                            }
                                            break;
                                        }
                                        else if (yuangongarr[g] == item["EmpCode"].ToString().Trim() && bili == 0 && yuangongarr.Length != fenchengarr.Length)
                                        {
                                            bili = 100;
                                            break;
                                        }
                                    }
                                    decimal zhengjin = (decimal.Parse(dr["DeductMoney"].ToString()) * bili) / 100;
                                    dr["DeductMoney"] = zhengjin;
                                    bcTicheng = bcTicheng + zhengjin;
                                }

                                newItem["BCDeductMoney"] = bcTicheng;
                            }
                            else
                            {
                                newItem["BCDeductMoney"] = 0;
                            }
                            panduanlist.Add("yongyupanduan" + panduanstr);
                            dt.Rows.Add(newItem.ItemArray);
                        }
                    }
                }
                // allds2 now holds the per-name summary. When no rows matched, dt is an empty
                // table with no columns.
                allds2.Tables.Add(dt);
            }
            if (dsEmpDeduct.Tables[0].Rows.Count > 0)
            {
                // Binds to the designer columns only, so the grid shows the amounts written above.
                DgvDeduct.DataSource = null;
                DgvDeduct.AutoGenerateColumns = false;
                DgvDeduct.DataSource = dsEmpDeduct.Tables[0];
                decimal elsede = 0;
                for (int i = 0; i < DgvDeduct.Rows.Count; i++)
                {
                    // Columns are addressed by designer Name here. zongTiCheng = consumption +
                    // card + recharge + other; for example, 30 + 100 + 20 + (-5) = 145.00. The
                    // value is written into the cell, not stored.
                    var totalTC = decimal.Parse(DgvDeduct["XFDeductMoney", i].Value.ToString()) + decimal.Parse(DgvDeduct["BCDeductMoney", i].Value.ToString()) + decimal.Parse(DgvDeduct["ChongZhiMoney", i].Value.ToString()) + decimal.Parse(DgvDeduct["ElseDeduct", i].Value.ToString());
                    DgvDeduct["zongTiCheng", i].Value = totalTC.ToString("0.00");
                    string tmp = DgvDeduct["ElseDeduct", i].Value.ToString();
                    // Same sign handling as BindDGV2: a leading '-' subtracts the rest of the
                    // text.
                    if (tmp.IndexOf("-") == -1) elsede += decimal.Parse(tmp.Trim());
                    else elsede -= decimal.Parse(tmp.Substring(1).Trim());
                }
                DgvDeduct.ClearSelection();
                // Two-decimal format, so 7 records show as 7.00.
                tsslcount.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Rows.Count).ToString("0.00");
                tsslxf.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(XfDeductMoney)", "")).ToString("0.00");
                tsslbcard.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(BCDeductMoney)", "")).ToString("0.00");
                toollblChongZhiTC.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(ChongZhiMoney)", "")).ToString("0.00");
                tsslelse.Text = Convert.ToDecimal(elsede).ToString("0.00");
                tssltotal.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(TotalDeduct)", "")).ToString("0.00");
                // Sums the TotalPerformance column of the bound table.
                tsslTotalPerformance.Text = Convert.ToDecimal(dsEmpDeduct.Tables[0].Compute("Sum(TotalPerformance)", "")).ToString("0.00");
                if (string.IsNullOrEmpty(toollblChongZhiTC.Text.Trim()))
                {
                    toollblChongZhiTC.Text = "0";
                }
                // The final total is the sum of the four labels, replacing the TotalDeduct sum set
                // just above.
                tssltotal.Text = (decimal.Parse(tsslbcard.Text.Trim()) + decimal.Parse(toollblChongZhiTC.Text.Trim()) + decimal.Parse(tsslxf.Text.Trim()) + decimal.Parse(tsslelse.Text.Trim())).ToString();
            }
            else
            {
                // With an empty result, the counters reset and the grid is unbound.
                tsslcount.Text = " 0 ";
                tssltotal.Text = " 0 ";
                tsslbcard.Text = " 0 ";
                tsslxf.Text = " 0 ";
                tsslelse.Text = " 0 ";
                DgvDeduct.DataSource = null;
            }
        }
        #endregion


        #region 翻页操作
        /// <summary>
        /// 首页
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Reloads page 1 unless it is already showing.
            if (dangqianye == 1)
            {
                MessageBox.Show("已经是首页");
            }
            else
            {
                dangqianye = 1;
                BindDGV();
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Steps back one page, never below page 1.
            if (dangqianye > 1)
            {
                dangqianye--;
                BindDGV();
            }
            else
            {
                MessageBox.Show("已经是首页");
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Steps forward until dangqianye equals zongye.
            if (dangqianye == zongye)
            {
                MessageBox.Show("已经是尾页");
            }
            else
            {
                dangqianye++;
                BindDGV();
            }
        }

        /// <summary>
        /// 尾页
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Jumps to zongye, the page count from the last BindDGV.
            if (dangqianye == zongye)
            {
                MessageBox.Show("已经是尾页");
            }
            else
            {
                dangqianye = zongye;
                BindDGV();
            }
        }

        #endregion

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 添加、编辑、删除、查看操作
        /// <summary>
        /// Saves a new commission record from the edit controls, stamped with the logged-in user
        /// and the current time, then rebinds the grid and clears the inputs.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            // An employee name is required; the code is read from cmbEmpCode, which the name box
            // fills.
            if (cmbEmpName.Text.Trim() == "")
            {
                uf.ShowExclamation("请选择员工信息！");
                cmbEmpName.Focus();
                cmbEmpName.SelectAll();
                return;
            }

            mdldeduct.EmpCode = cmbEmpCode.Text.ToString();//员工ＩＤ
            mdldeduct.CardDeduct = "办卡提成";
            mdldeduct.BCDeductMoney = nudbcard.Value;//办卡提成
            mdldeduct.SaleDeduct = "消费提成";
            mdldeduct.XfDeductMoney = nudSale.Value;//消费提成
            mdldeduct.ChongZhiTiCheng = "充值提成";
            // txtChongZhiTiCheng must hold a number, because decimal.Parse has no fallback here.
            mdldeduct.ChongZhiMoney = decimal.Parse(txtChongZhiTiCheng.Text.Trim());//充值提成
            // The stored total is card + consumption plus the signed other amount; recharge is not
            // included. For example, card 10, consumption 20 and '-' with 5 give ElseDeduct '-5'
            // and a total of 25. UpdateTop later rewrites this total with its own formula.
            mdldeduct.TotalDeduct = mdldeduct.BCDeductMoney + mdldeduct.XfDeductMoney;//提成合计
            // '+' stores the bare number and '-' prefixes the sign, so the other amount is kept as
            // signed text.
            if (cmbfuhao.Text.Trim() == "+")
            {
                mdldeduct.ElseDeduct = nudelse.Value.ToString();//其他
                mdldeduct.TotalDeduct = decimal.Parse(mdldeduct.TotalDeduct.ToString()) + decimal.Parse(mdldeduct.ElseDeduct);
            }
            else
            {
                mdldeduct.ElseDeduct = cmbfuhao.Text + nudelse.Value.ToString();//其他
                mdldeduct.TotalDeduct = decimal.Parse(mdldeduct.TotalDeduct.ToString()) + decimal.Parse(mdldeduct.ElseDeduct);
            }
            mdldeduct.DeductNote = txtNote.Text;
            // Creator ID and name come from the main form's logged-in user.
            mdldeduct.CreateID = Frm_MainForm.LoginID;//创建者ＩＤ
            mdldeduct.CreateName = Frm_MainForm.LoginName;//创建者姓名
            mdldeduct.CreateTime = System.DateTime.Now;//创建时间
            // Add returning more than 0 counts as success.
            if (daldeduct.Add(mdldeduct) > 0)
            {
                uf.ShowExclamation("提成信息添加成功！");
                BindDGV();
                nudbcard.Value = 0;
                nudelse.Value = 0;
                nudSale.Value = 0;
                txtNote.Text = "";
                txtChongZhiTiCheng.Text = "";
                cmbfuhao.SelectedIndex = 0;
            }
            else
            {
                uf.ShowExclamation("提成信息添加失败！");
            }
        }

        /// <summary>
        /// Saves the edits to the record last loaded by DgvDeduct_CellMouseClick, which also set
        /// mdldeduct, then rebinds the grid and clears the inputs.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
            // Returns without saving when Program.IsBack() is true.
            if (Program.IsBack())
            {
                return;
            }
            if (DgvDeduct.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要修改的提成信息！");
                return;
            }
            if (DgvDeduct.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的提成信息！");
                return;
            }

            // Only the edited fields are assigned; TotalDeduct and every other field keep what
            // GetModel loaded.
            mdldeduct.EmpCode = cmbEmpCode.Text.ToString();//员工ＩＤ
            mdldeduct.CardDeduct = "办卡提成";
            mdldeduct.BCDeductMoney = nudbcard.Value;//办卡提成

            mdldeduct.SaleDeduct = "消费提成";
            mdldeduct.XfDeductMoney = nudSale.Value;//消费提成

            mdldeduct.ChongZhiTiCheng = "充值提成";
            mdldeduct.ChongZhiMoney = decimal.Parse(txtChongZhiTiCheng.Text.Trim());//充值提成
            // Same signed-text encoding as btnAdd_Click.
            if (cmbfuhao.Text.Trim() == "+")
            {
                mdldeduct.ElseDeduct = nudelse.Value.ToString();//其他
            }
            else
            {
                mdldeduct.ElseDeduct = cmbfuhao.Text + nudelse.Value.ToString();//其他
            }

            mdldeduct.DeductNote = txtNote.Text;
            mdldeduct.UpdateID = Frm_MainForm.LoginID;
            mdldeduct.UpdateName = Frm_MainForm.LoginName;
            mdldeduct.UpdateTime = System.DateTime.Now;
            // Only success is reported; a false result leaves the inputs as they are.
            if (daldeduct.Update(mdldeduct))
            {
                uf.ShowExclamation("提成信息修改成功！");
                BindDGV();
                nudbcard.Value = 0;
                nudelse.Value = 0;
                nudSale.Value = 0;
                txtNote.Text = "";
                cmbfuhao.Text = "+";
                btnAdd.Enabled = true;
                cmbfuhao.SelectedIndex = 0;
                txtChongZhiTiCheng.Text = "";
            }
        }

        /// <summary>
        /// Deletes the record whose ID is in getID after the user confirms. The row checks only
        /// make sure the grid has a selection.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (DgvDeduct.Rows.Count == 0)
            {
                uf.ShowExclamation("没有要删除的提成信息！");
                return;
            }
            if (DgvDeduct.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的提成信息！");
                return;
            }
            if (MessageBox.Show("确定要删除所选的提成信息吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // getID comes from the last grid click, not from the current selection.
                if (daldeduct.Delete(getID))
                {
                    uf.ShowExclamation("所选信息删除成功！");
                    // Calls Initial rather than BindDGV, so UpdateTop and UpdateTCXX also run
                    // before the rebind.
                    Initial();
                    btnAdd.Enabled = true;
                    nudbcard.Value = 0;
                    nudelse.Value = 0;
                    nudSale.Value = 0;
                    txtNote.Text = "";
                    cmbfuhao.SelectedIndex = 0;
                    txtChongZhiTiCheng.Text = "";
                }
                else
                {
                    uf.ShowExclamation("所选信息删除失败！");
                }
            }
        }

        /// <summary>
        /// Loads the clicked record into the edit controls. Code, card, consumption, other and note
        /// come from the stored record via GetModel; recharge and the preview total come from the
        /// grid row, which holds recomputed amounts.
        /// </summary>
        private void DgvDeduct_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks have a RowIndex of -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            #region 此段代码是为了不想让控件强制要求选择，但是取值时只要有值就显示//
            // DropDown style lets Text be set to values that are not among the box's items.
            cmbfuhao.DropDownStyle = ComboBoxStyle.DropDown;
            cmbEmpName.DropDownStyle = ComboBoxStyle.DropDown;
            cmbEmpCode.DropDownStyle = ComboBoxStyle.DropDown;
            #endregion

            // Remembered for btnDel_Click and used to load the stored record.
            getID = Convert.ToInt32(DgvDeduct.CurrentRow.Cells["ID"].Value.ToString());
            mdldeduct = daldeduct.GetModel(getID);

            cmbEmpCode.Text = mdldeduct.EmpCode;
            nudbcard.Value = Convert.ToDecimal(mdldeduct.BCDeductMoney);
            nudSale.Value = Convert.ToDecimal(mdldeduct.XfDeductMoney);
            try
            {
                // Recharge comes from the recomputed grid cell rather than the model. Any failure
                // leaves the box empty, which is turned into 0 below.
                txtChongZhiTiCheng.Text = DgvDeduct.CurrentRow.Cells["ChongZhiMoney"].Value.ToString();
            }
            catch { txtChongZhiTiCheng.Text = ""; }
            #region 此段代码主要是为了正负数显示//
            // Splits the signed text back into the sign box and the positive number box: '-12'
            // gives '-' and 12, and '8' gives '+' and 8.
            string tmp = mdldeduct.ElseDeduct;
            if (tmp.IndexOf("-") != -1)
            {
                nudelse.Value = Convert.ToDecimal(tmp.Substring(1));
                cmbfuhao.Text = "-";
            }
            else
            {
                cmbfuhao.Text = "+";
                nudelse.Value = decimal.Parse(mdldeduct.ElseDeduct.Trim());
            }
            #endregion

            if (txtChongZhiTiCheng.Text == "") txtChongZhiTiCheng.Text = "0";
            try
            {
                // Preview total = card + consumption + recharge + other, taken from the row's
                // cells; any parse failure blanks it.
                lblTotal.Text = Convert.ToDecimal(Convert.ToDecimal(DgvDeduct.CurrentRow.Cells["BCDeductMoney"].Value.ToString()) + Convert.ToDecimal(DgvDeduct.CurrentRow.Cells["XfDeductMoney"].Value.ToString()) + Convert.ToDecimal(DgvDeduct.CurrentRow.Cells["ChongZhiMoney"].Value.ToString()) + Convert.ToDecimal(DgvDeduct.CurrentRow.Cells["ElseDeduct"].Value.ToString())).ToString("0.00");
            }
            catch { lblTotal.Text = ""; }
            txtNote.Text = mdldeduct.DeductNote;

            txtMobile.Text = DgvDeduct.Rows[e.RowIndex].Cells["empMobile"].Value.ToString();

            cmbEmpName.Text = DgvDeduct.Rows[e.RowIndex].Cells["EmpName"].Value.ToString();
            // Date of the clicked row, later passed to Frm_ShowEmpQuery.
            lblTime.Text = Convert.ToDateTime(DgvDeduct.Rows[e.RowIndex].Cells["CreateTime"].Value.ToString()).ToShortDateString();

            // Add is disabled while a loaded record is being edited; update and delete enable it
            // again.
            btnAdd.Enabled = false;
        }
        #endregion

        #region 回车跳转操作
        /// <summary>
        /// 跳转到消费提成
        /// </summary>
        private void cmbEmpCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves through the inputs in order: name, consumption, card, other, note, then
            // the add button. Each numeric box's text is selected so typing replaces it.
            if (e.KeyCode == Keys.Enter)
            {
                nudSale.Focus();
                nudSale.Select(0, nudSale.Text.Length);
            }
        }

        /// <summary>
        /// 跳转到办卡提成
        /// </summary>
        private void nudSale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nudbcard.Focus();
                nudbcard.Select(0, nudbcard.Text.Length);
            }
        }

        /// <summary>
        /// 跳转到其他提成
        /// </summary>
        private void nudbcard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nudelse.Focus();
                nudelse.Select(0, nudelse.Text.Length);
            }
        }

        /// <summary>
        /// 跳转到备注
        /// </summary>
        private void nudelse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtNote.Focus();
            }
        }

        /// <summary>
        /// 跳转到添加
        /// </summary>
        private void txtNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAdd.Focus();
            }
        }

        /// <summary>
        /// Enter on the sign box moves to the other-amount box with its text selected.
        /// </summary>
        private void cmbfuhao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                nudelse.Focus();
                nudelse.Select(0, nudelse.Text.Length);
            }
        }
        #endregion

        /// <summary>
        /// 根据员工名称选择对应的员工编号
        /// </summary>
        private void cmbEmpName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up employees by exact name. One match fills the code box and the mobile;
            // several fill only the code box, leaving the choice to the user; no match clears
            // both.
            DataSet ds = dalemp.GetList("EmpName='" + SqlText(cmbEmpName.Text.Trim()) + "'");
            if (ds.Tables[0].Rows.Count == 1)
            {
                // DataSource is set to null first so the new table replaces the old binding.
                // Rebinding changes the code box's selection, which can raise
                // cmbEmpCode_SelectedIndexChanged.
                cmbEmpCode.DataSource = null;
                cmbEmpCode.DataSource = ds.Tables[0];
                // ValueMember is the name and DisplayMember is the code, so the box lists codes.
                cmbEmpCode.ValueMember = "EmpName";
                cmbEmpCode.DisplayMember = "EmpCode";
                txtMobile.Text = ds.Tables[0].Rows[0]["EmpMobile"].ToString();
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                cmbEmpCode.DataSource = null;
                cmbEmpCode.DataSource = ds.Tables[0];
                cmbEmpCode.ValueMember = "EmpName";
                cmbEmpCode.DisplayMember = "EmpCode";
            }
            else
            {
                txtMobile.Text = "";
                cmbEmpCode.DataSource = null;
            }
        }

        /// <summary>
        /// 根据员工编号选择对应的员工名称
        /// </summary>
        private void cmbEmpCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the shown code and takes the first match's mobile and name.
            DataSet ds = dalemp.GetList(" EmpCode='" + SqlText(cmbEmpCode.Text.Trim()) + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtMobile.Text = ds.Tables[0].Rows[0]["EmpMobile"].ToString();
                // Setting the name box's text can raise cmbEmpName_SelectedIndexChanged, which
                // rebinds the code box.
                cmbEmpName.Text = ds.Tables[0].Rows[0]["EmpName"].ToString();
            }
            else
            {
                txtMobile.Text = "";
            }
        }

        /// <summary>
        /// 选定文本
        /// </summary>
        private void nudSale_Enter(object sender, EventArgs e)
        {
            // Shared Enter handler for the three numeric boxes: it selects all their text so a new
            // value replaces the old one.
            NumericUpDown nudCtrl = (NumericUpDown)sender;
            nudCtrl.Select(0, nudCtrl.Text.Length);
        }

        /// <summary>
        /// 查看
        /// </summary>
        private void btnquery_Click(object sender, EventArgs e)
        {
            // Needs a selected row. The query form opens with the name, code and date last loaded
            // by a row click.
            if (DgvDeduct.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要查看的提成信息！");
                return;
            }
            // The third argument is a fixed mode string, and lblTime carries the clicked row's
            // date.
            Frm_ShowEmpQuery frm = new Frm_ShowEmpQuery(cmbEmpName.Text.Trim(), cmbEmpCode.Text.Trim(), "查看", lblTime.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// 日期选择可以选择该月操作
        /// </summary>
        private void btnMonth_Click(object sender, EventArgs e)
        {
            // Sets the range to the current month. On day 17 of a 30-day month, the start becomes
            // day 1 (17 minus 16 days) and the end becomes the first day of next month minus one
            // day, which is day 30.
            DateTime oDate = System.DateTime.Now;
            string first = System.DateTime.Now.AddDays(1.0 - System.DateTime.Now.Day).ToShortDateString();
            // The first day of next month is built from AddMonths(1), so December rolls into
            // January of the next year.
            string time = oDate.AddMonths(1).Year.ToString() + "-" + oDate.AddMonths(1).Month.ToString() + "-01";
            dtpStart.Value = Convert.ToDateTime(first);
            dtpEnd.Value = Convert.ToDateTime(time).AddDays(-1);
            // btnSearch_Click then sets dtpEnd to dtpStart before binding.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 日期选择可以选择该天操作
        /// </summary>
        private void btnDay_Click(object sender, EventArgs e)
        {
            // Both pickers are set to today, with the time stripped by the short-date round trip.
            dtpStart.Value = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
            dtpEnd.Value = Convert.ToDateTime(System.DateTime.Now.ToShortDateString());
            btnSearch_Click(null, null);
        }
        //前一天
        private void btnPreday_Click(object sender, EventArgs e)
        {
            // Moves only the start back one day; nothing is rebound.
            DateTime time = dtpStart.Value;
            dtpStart.Value = time.AddDays(-1);
        }
        //后一天
        private void btnAfterDay_Click(object sender, EventArgs e)
        {
            // Moves only the end forward one day; nothing is rebound.
            DateTime time = dtpEnd.Value;
            dtpEnd.Value = time.AddDays(1);
        }
        //检索
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The end date is forced to the start date, so every search covers the single day in
            // dtpStart. isyincang is reset to false, so the paged mode is used.
            dtpEnd.Value = dtpStart.Value;
            isyincang = false;
            zonghang = 0;
            zongye = 0;
            meiye = 10;
            dangqianye = 1;
            BindDGV();
        }

        /// <summary>
        /// 其他文本框回车后触发
        /// </summary>
        private void nudelse_Leave(object sender, EventArgs e)
        {
            // Previews the total when the other-amount box loses focus. The sign text is joined to
            // the number, so '-' and 5 parse as -5; for example, card 10 + recharge 0 +
            // consumption 20 + (-5) = 25.
            if (txtChongZhiTiCheng.Text == "") txtChongZhiTiCheng.Text = "0";
            lblTotal.Text = Convert.ToString(nudbcard.Value + Convert.ToDecimal(txtChongZhiTiCheng.Text.Trim()) + nudSale.Value + Convert.ToDecimal(cmbfuhao.Text + nudelse.Value.ToString()));
        }
        private void cmbfuhao_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same preview when the sign changes. An empty recharge box is first set to '0' so
            // that Convert.ToDecimal can parse it.
            if (txtChongZhiTiCheng.Text == "") txtChongZhiTiCheng.Text = "0";
            lblTotal.Text = Convert.ToString(nudbcard.Value + Convert.ToDecimal(txtChongZhiTiCheng.Text.Trim()) + nudSale.Value + Convert.ToDecimal(cmbfuhao.Text + nudelse.Value.ToString()));
        }

        /// <summary>
        /// 双击查看提成明细
        /// </summary>
        private void DgvDeduct_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the same query form as btnquery_Click, without its selection
            // check.
            Frm_ShowEmpQuery frm = new Frm_ShowEmpQuery(cmbEmpName.Text.Trim(), cmbEmpCode.Text.Trim(), "查看", lblTime.Text);
            frm.ShowDialog();
        }
        /// <summary>
        /// 是否隐藏提成为0的系统员工
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the mode from checkBox1, then runs btnSearch_Click to reset paging and rebind.
            bool isyc = checkBox1.Checked;
            if (isyc)
            {
                isyincang = true;
            }
            else
            {
                isyincang = false;
            }
            btnSearch_Click(null, null);
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DgvDeduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// 判断是否为手机格式
        /// </summary>
        /// <param name="str_handset"></param>
        /// <returns></returns>
        public bool IsHandset(string str_handset)
        {
            // Matches eleven digits that start with 1 and have a second digit from 3 to 9;
            // anything else, including spaces or a leading +, fails.
            return Regex.IsMatch(str_handset, @"^1[3456789]\d{9}$");
        }

        /// <summary>
        ///全选模式
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // IsChengTip is false only while the batch update runs.
            IsChengTip = false;
            // EndEdit commits any checkbox cell still being edited, so the loop's values are not
            // overwritten by that pending edit.
            this.DgvDeduct.EndEdit();
            // Column 1 is the designer's xuanze checkbox column; every row gets checkBox2's state.
            this.DgvDeduct.Rows.OfType<DataGridViewRow>().ToList().ForEach(t => t.Cells[1].Value = checkBox2.Checked);
            IsChengTip = true;
        }
        /// <summary>
        /// 发送提成
        /// </summary>
        private void btn_SendCommission_Click(object sender, EventArgs e)
        {
            // Builds a summary for each ticked row from the grid's cells. When pushing is switched
            // on in config.ini, it sends the summary to that employee at most once per day and
            // records each send.
            MRMFDAL.VipInfo bllVip = new MRMFDAL.VipInfo();
            BLL.H_LaiDianSendRecordBll bllSend = new BLL.H_LaiDianSendRecordBll();
            var ListVip = new List<MRMFMDL.VipInfo>();
            // Today at midnight; send records created after it count as already sent.
            DateTime thystart = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd"));
            for (int i = 0; i < DgvDeduct.RowCount; i++)
            {
                // A row is included only if its checkbox cell holds true; untouched rows hold
                // null.
                if (DgvDeduct.Rows[i].Cells[1].Value != null && (bool)DgvDeduct.Rows[i].Cells[1].Value == true)
                {
                    MRMFMDL.VipInfo m = new MRMFMDL.VipInfo();
                    // Column 2 is the employee code column; the name and mobile come from the
                    // employee table, not from the grid.
                    string where = " EmpCode='" + SqlText(DgvDeduct.Rows[i].Cells[2].Value?.ToString()) + "'";
                    DataTable dtVip = new BLL.EmpInfo().GetList(where).Tables[0];
                    if (dtVip.Rows.Count > 0)
                    {
                        m.VipCode = dtVip.Rows[0]["EmpCode"].ToString();
                        m.VipName = dtVip.Rows[0]["EmpName"].ToString();
                        m.VipMobile = dtVip.Rows[0]["EmpMobile"].ToString();
                    }
                    if (m != null)
                    {
                        // A bad mobile only shows a warning; the employee is still added to the
                        // list.
                        if (!IsHandset(m.VipMobile))
                        {
                            MessageBox.Show("【" + m.VipName + "】电话格式不正确");
                        }
                        m.TotalPerformance = Convert.ToDecimal(DgvDeduct.Rows[i].Cells["TotalPerformance"].Value.ToString());
                        // Total commission = card + recharge + consumption + other from the row's
                        // cells, the same four values as zongTiCheng; for example, 100 + 20 + 30 +
                        // (-5) = 145.
                        m.LiftingAssembly = Convert.ToDecimal(DgvDeduct.Rows[i].Cells["BCDeductMoney"].Value.ToString()) + Convert.ToDecimal(DgvDeduct.Rows[i].Cells["ChongZhiMoney"].Value.ToString()) + Convert.ToDecimal(DgvDeduct.Rows[i].Cells["XFDeductMoney"].Value.ToString()) + Convert.ToDecimal(DgvDeduct.Rows[i].Cells["ElseDeduct"].Value.ToString());
                        m.CardHandling = Convert.ToDecimal(DgvDeduct.Rows[i].Cells["BCDeductMoney"].Value.ToString());
                        m.Recharge = Convert.ToDecimal(DgvDeduct.Rows[i].Cells["ChongZhiMoney"].Value.ToString());
                        m.Consumption = Convert.ToDecimal(DgvDeduct.Rows[i].Cells["XFDeductMoney"].Value.ToString());
                        m.Other = Convert.ToDecimal(DgvDeduct.Rows[i].Cells["ElseDeduct"].Value.ToString());
                        ListVip.Add(m);
                    }
                }
            }
            if (ListVip.Count > 0)
            {
                string docPath = Application.StartupPath;
                // Reads WebChatOpenAndClose from the config section of config.ini beside the
                // executable, defaulting to '0'; only '1' sends anything.
                string OpenAndClose = Comment.GetINI("config", "WebChatOpenAndClose", "0", docPath + "\\config.ini");
                if (OpenAndClose == "1")
                {
                    int cout = 0;
                    for (int i = 0; i < ListVip.Count; i++)
                    {
                        string neirong = "";
                        neirong = "提成明细通知：";
                        neirong = neirong + "统计时间:" + dtpStart.Value.ToString("yyyy-MM-dd") + ",";
                        neirong = neirong + ListVip[i].VipName.ToString() + ":总业绩：" + ListVip[i].TotalPerformance.ToString() + "，总提成：" + ListVip[i].LiftingAssembly.ToString();
                        neirong = neirong + "备注:（【提成】办卡:￥" + ListVip[i].CardHandling.ToString() + ",充值:￥" + ListVip[i].Recharge.ToString() + " 消费:￥" + ListVip[i].Consumption.ToString() + " 其他:￥" + ListVip[i].Other.ToString() + "）";
                        // A record for this code with State 2, created since midnight, means the
                        // message already went out today, so this employee is skipped.
                        DataSet dsH = bllSend.GetList(string.Format(" EmpInfoCode = '{0}' and CreateTime > #{1}# and State = 2", SqlText(ListVip[i].VipCode), thystart));
                        if (dsH.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("【" + ListVip[i].VipName + "】今日已发送！");
                            continue;
                        }
                        SeldeNiaPro.Push.WeChatPushClient push = new SeldeNiaPro.Push.WeChatPushClient();
                        SeldeNiaPro.Push.VipBirthday v = new SeldeNiaPro.Push.VipBirthday();
                        // Account values for the push client come from application settings.
                        v.Codestr = SeldeNiaPro.Properties.Settings.Default.Code;
                        v.Pwdstr = SeldeNiaPro.Properties.Settings.Default.BFPwd;
                        v.ShouJi = ListVip[i].VipMobile;
                        v.firstdate = ListVip[i].VipName;
                        v.keyword2 = ListVip[i].VipBirth;
                        v.remarkstr = neirong;
                        // The message text travels in remarkstr, the mobile in ShouJi and the name
                        // in firstdate.
                        push.SendDuanXinTiXingWay(v);
                        MRMFMDL.H_LaiDianSendRecord send = new MRMFMDL.H_LaiDianSendRecord();
                        send.CreateTime = DateTime.Now;
                        send.EmpInfoID = ListVip[i].ID;
                        send.EmpInfoCode = ListVip[i].VipCode;
                        send.State = 2;
                        send.NeiRong = neirong;
                        // cout is set from the last Add's return value plus one, so the success
                        // message depends on the last record written. If every employee was
                        // skipped, cout stays 0 and no message shows.
                        cout = bllSend.Add(send);
                        cout++;
                    }
                    if (cout > 0)
                    {
                        MessageBox.Show("发送成功");
                    }
                }
            }
            else
            {
                // Shown when no grid row is ticked.
                MessageBox.Show("请选择要提醒的会员");
            }
        }
    }
}
