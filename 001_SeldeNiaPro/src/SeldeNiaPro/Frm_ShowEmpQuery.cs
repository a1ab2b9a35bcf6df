/*
 * Builds an in-memory table of one employee's commission rows from three data-access queries (card
 * opening, recharge and sale) and binds it to the grid, sorted by time. Load fills the employee
 * list and sets both dates to the given day. When the form is opened with an operate value, Load
 * selects the employee and runs the query at once. BindDgv rebuilds the table on every call, so
 * repeated queries do not pile up rows, and the status bar totals are then summed from that same
 * table. Each share is found by the employee's position in slash-separated code lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 员工查询:一个员工在日期范围内的提成明细(办卡、充值、消费各一行一笔),
    /// 每笔的提成份额按员工提成窗口的算法(办卡、充值按提成人位置取比例,消费按该角色人数平分)。
    /// 菜单 员工管理›员工查询 无参数打开;员工提成窗口的 查看/双击 带员工姓名、编号、"查看"和日期打开,并立即查询该日
    /// </summary>
    public partial class Frm_ShowEmpQuery : Form
    {
        /// <summary>
        /// Used here only for the IME setup and the warning box.
        /// </summary>
        private ComLib uf = new ComLib();
        private MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        /// <summary>
        /// These four fields are set only by the four-argument constructor. With the parameterless
        /// constructor, operate stays empty and Load does not run a query.
        /// </summary>
        private readonly string empName = "";
        private readonly string empCode = "";
        private readonly string operate = "";
        private readonly string date = "";

        public Frm_ShowEmpQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// name、code:员工;type:"查看";time:要查看的日期(可为空,空时为今天)
        /// </summary>
        public Frm_ShowEmpQuery(string name, string code, string type, string time)
            : this()
        {
            empName = name ?? "";
            empCode = code ?? "";
            operate = type ?? "";
            date = time ?? "";
        }

        private void Frm_ShowEmpQuery_Load(object sender, EventArgs e)
        {
            DataSet ds = dalemp.GetList("");
            cmbEmpName.DataSource = ds.Tables[0];
            cmbEmpName.DisplayMember = "EmpName";
            cmbEmpName.ValueMember = "EmpCode";
            // Binding selects the first row automatically, and setting the index to -1 clears that
            // choice, so the user must pick an employee before querying.
            cmbEmpName.SelectedIndex = -1;
            DateTime day;
            // An empty or unparsable date falls back to today.
            if (!DateTime.TryParse(date, out day))
            {
                day = DateTime.Now;
            }
            dtpStart.Value = day.Date;
            dtpEnd.Value = day.Date;
            if (operate != "")
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // A passed code takes priority, and the name is matched only when no code was
                    // given. If no row matches, the combo stays unselected and BindDgv shows an
                    // empty table with zero totals.
                    if ((empCode != "" && dr["EmpCode"].ToString().Trim() == empCode)
                        || (empCode == "" && dr["EmpName"].ToString().Trim() == empName))
                    {
                        cmbEmpName.SelectedValue = dr["EmpCode"].ToString();
                        break;
                    }
                }
                BindDgv();
            }
            uf.SetIme(this);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // BindDgv also checks the selection, but only this handler warns the user.
            if (cmbEmpName.SelectedIndex < 0)
            {
                uf.ShowExclamation("请选择员工！");
                return;
            }
            BindDgv();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 查询所选员工在日期范围内的办卡、充值、消费记录和他的提成
        /// </summary>
        private void BindDgv()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Kind");
            dt.Columns.Add("CreateTime", typeof(DateTime));
            dt.Columns.Add("Number");
            dt.Columns.Add("Client");
            dt.Columns.Add("Items");
            dt.Columns.Add("Performance", typeof(decimal));
            dt.Columns.Add("Deduct", typeof(decimal));
            if (cmbEmpName.SelectedIndex >= 0)
            {
                string code = cmbEmpName.SelectedValue.ToString().Trim();
                string name = cmbEmpName.Text.Trim();
                DateTime start = dtpStart.Value.Date;
                // Pushes the end to 23:59:59 of the chosen end day, so records made during that
                // whole day fall inside the range.
                DateTime end = dtpEnd.Value.Date.AddDays(1).AddSeconds(-1);
                AddCards(dt, code, start, end);
                AddRecharges(dt, code, start, end);
                AddSales(dt, code, name, start, end);
            }
            // Only the view is sorted; the totals below walk dt.Rows, where the order does not
            // matter.
            dt.DefaultView.Sort = "CreateTime";
            dgvDetail.AutoGenerateColumns = false;
            dgvDetail.DataSource = dt.DefaultView;
            dgvDetail.ClearSelection();
            tsslCount.Text = dt.Rows.Count.ToString();
            tsslbcard.Text = Sum(dt, "办卡").ToString("0.00");
            tsslChongZhi.Text = Sum(dt, "充值").ToString("0.00");
            tsslxf.Text = Sum(dt, "消费").ToString("0.00");
            // Every row gets one of these three kinds, so this equals the sum of all Deduct
            // values.
            tssltotal.Text = (Sum(dt, "办卡") + Sum(dt, "充值") + Sum(dt, "消费")).ToString("0.00");
            decimal performance = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // This cast works because the column is typed decimal and every Add method fills
                // it through ToDecimal.
                performance += (decimal)dr["Performance"];
            }
            tsslPerformance.Text = performance.ToString("0.00");
        }

        private static decimal Sum(DataTable dt, string kind)
        {
            decimal sum = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["Kind"].ToString() == kind)
                {
                    sum += (decimal)dr["Deduct"];
                }
            }
            return sum;
        }

        private static decimal ToDecimal(object value)
        {
            decimal d;
            // Null, DBNull and non-numeric text all give 0, so bad amounts count as zero instead
            // of throwing.
            return decimal.TryParse(value == null ? "" : value.ToString(), out d) ? d : 0;
        }

        /// <summary>
        /// 办卡:DeductEmp、DeductScale 为对应的 "/" 分隔列表,员工所在位置的比例(%)乘 DeductMoney;
        /// 两个列表长度不同时为全额
        /// </summary>
        private void AddCards(DataTable dt, string code, DateTime start, DateTime end)
        {
            DataSet ds = dalemp.GetCardDeductList(code, start, end);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] codes = dr["DeductEmp"].ToString().Split('/');
                string[] scales = dr["DeductScale"].ToString().Split('/');
                // Codes are compared exactly and not trimmed, so an entry with stray spaces will
                // not match the employee.
                int index = Array.IndexOf(codes, code);
                if (index < 0)
                {
                    continue;
                }
                // Example: DeductEmp "E01/E02", DeductScale "60/40", code E02 gives index 1 and
                // scale 40, so a Deductmoney of 200 gives 80.00.
                decimal scale = codes.Length == scales.Length ? ToDecimal(scales[index]) : 100;
                dt.Rows.Add("办卡", dr["CreateTime"], dr["CardNum"], dr["VipName"], dr["CardName"],
                    ToDecimal(dr["CreateMoney"]), Math.Round(ToDecimal(dr["Deductmoney"]) * scale / 100, 2));
            }
        }

        /// <summary>
        /// 充值:只有一个提成人时为全额,多人时按员工所在位置的比例(%),比例缺少时为全额
        /// </summary>
        private void AddRecharges(DataTable dt, string code, DateTime start, DateTime end)
        {
            DataSet ds = dalemp.GetRechargeDeductList(code, start, end);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] codes = dr["DeductEmp"].ToString().Split('/');
                string[] scales = dr["DeductScale"].ToString().Trim().Split('/');
                int index = Array.IndexOf(codes, code);
                if (index < 0)
                {
                    continue;
                }
                decimal money = ToDecimal(dr["Deductmoney"]);
                // The count is the number of parts minus one, which fits a list that ends with a
                // slash: "A/B/" gives 2.
                int count = dr["DeductName"].ToString().Trim().Split('/').Length - 1;
                decimal deduct = money;
                // The index must be lower than the last scale position, as in a list that ends
                // with a slash. Example: DeductScale "70/30/" and index 1 give 1 < 2, so 30%
                // applies, and money of 150 gives 45.00. A single person or a zero amount keeps
                // the full money.
                if (count > 1 && money != 0 && index < scales.Length - 1)
                {
                    deduct = money * ToDecimal(scales[index]) / 100;
                }
                dt.Rows.Add("充值", dr["CreateTime"], dr["CardNum"], dr["VipName"], dr["CardName"],
                    ToDecimal(dr["RechargeMoney"]), Math.Round(deduct, 2));
            }
        }

        /// <summary>
        /// 消费:员工在 指定(AppointPerson/AppointName)、助理(ZlSer/ZlSerName)、洗助(XzCode/XzName) 中的每个角色,
        /// 该角色的提成按名单人数平分
        /// </summary>
        private void AddSales(DataTable dt, string code, string name, DateTime start, DateTime end)
        {
            DataSet ds = dalemp.GetSaleDeductList(code, start, end);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // One employee can hold several roles on the same sale, and the shares for those
                // roles are added together.
                decimal deduct = Share(dr["AppointPerson"], dr["AppointName"], dr["SfDeduct"], code)
                    + Share(dr["ZlSer"], dr["ZlSerName"], dr["ZlDeduct"], code)
                    + Share(dr["XzCode"], dr["XzName"], dr["XzDeduct"], code);
                string client = dr["ClientName"].ToString();
                dt.Rows.Add("消费", dr["CreateTime"], dr["SaleNum"], client, dr["ItemsName"],
                    ToDecimal(dr["SalePrice"]), Math.Round(deduct, 2));
            }
        }

        private static decimal Share(object codes, object names, object deduct, string code)
        {
            if (Array.IndexOf(codes.ToString().Split('/'), code) < 0)
            {
                return 0;
            }
            // The count is taken from the names list, not the codes list. "A/B/" gives 2, so the
            // money is halved; "A" gives 0, so the full amount goes to the employee.
            int count = names.ToString().Trim().Split('/').Length - 1;
            decimal money = ToDecimal(deduct);
            return count > 1 ? money / count : money;
        }
    }
}
