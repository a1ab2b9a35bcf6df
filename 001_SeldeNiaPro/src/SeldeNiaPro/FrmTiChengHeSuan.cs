/*
 * Shows per-employee deduction rows whose CreateTime falls within the chosen dates, with a grand
 * total, and can recompute today's figures. Load sets both pickers to today and calls LoadData,
 * the query button checks the date order and then reloads, and the recalc button runs
 * UpdateTCXX(null) under a wait cursor and then reloads. LoadData reads every employee and every
 * deduction row, filters them in memory, and rebuilds the grid's table and the total label each
 * time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 提成核算:按日期查看员工每日提成(表 EmpDeduct:办卡、消费、充值提成及合计);
    /// "核算"按今天的办卡、充值、消费记录重新计算今天的提成(SeldeNiaPro.EmpDeduct.UpdateTCXX)
    /// </summary>
    public partial class FrmTiChengHeSuan : Form
    {
        private MRMFDAL.EmpDeduct daldeduct = new MRMFDAL.EmpDeduct();
        private MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();

        public FrmTiChengHeSuan()
        {
            InitializeComponent();
        }

        private void FrmTiChengHeSuan_Load(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today;
            LoadData();
        }

        private void LoadData()
        {
            DateTime start = dtpStart.Value.Date;
            // The end is exclusive next midnight: picking the same day for both pickers covers
            // 00:00 of that day up to, but not including, 00:00 of the following day.
            DateTime end = dtpEnd.Value.Date.AddDays(1);
            Dictionary<string, string> names = new Dictionary<string, string>();
            foreach (DataRow row in dalemp.GetList("").Tables[0].Rows)
            {
                // Codes are trimmed here and at the lookup so padded codes still match; if a code
                // appears twice, the later name wins.
                names[row["EmpCode"].ToString().Trim()] = row["EmpName"].ToString();
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("EmpCode");
            dt.Columns.Add("EmpName");
            dt.Columns.Add("BillDate");
            dt.Columns.Add("BCDeductMoney", typeof(decimal));
            dt.Columns.Add("XfDeductMoney", typeof(decimal));
            dt.Columns.Add("ChongZhiMoney", typeof(decimal));
            dt.Columns.Add("TotalDeduct", typeof(decimal));
            decimal sum = 0;
            DataTable all = daldeduct.GetList("").Tables[0];
            DataView view = all.DefaultView;
            view.Sort = "CreateTime, EmpCode";
            foreach (DataRowView rv in view)
            {
                DataRow row = rv.Row;
                DateTime time;
                // Rows whose CreateTime cannot be parsed are dropped, so they appear neither in
                // the grid nor in the total.
                if (!DateTime.TryParse(row["CreateTime"].ToString(), out time) || time < start || time >= end)
                {
                    continue;
                }
                string code = row["EmpCode"].ToString().Trim();
                DataRow nr = dt.NewRow();
                nr["EmpCode"] = code;
                // Falls back to the name stored on the deduction row when the code is not in the
                // employee list.
                nr["EmpName"] = names.ContainsKey(code) ? names[code] : row["EmpName"].ToString();
                nr["BillDate"] = time.ToString("yyyy-MM-dd");
                nr["BCDeductMoney"] = ToMoney(row["BCDeductMoney"]);
                nr["XfDeductMoney"] = ToMoney(row["XfDeductMoney"]);
                nr["ChongZhiMoney"] = ToMoney(row["ChongZhiMoney"]);
                nr["TotalDeduct"] = ToMoney(row["TotalDeduct"]);
                // Reads back the converted value, so a TotalDeduct that does not parse adds 0 to
                // the sum.
                sum += (decimal)nr["TotalDeduct"];
                dt.Rows.Add(nr);
            }
            dgvDeduct.AutoGenerateColumns = false;
            dgvDeduct.DataSource = dt;
            lblSum.Text = "提成合计：" + sum.ToString("0.00") + " 元";
        }

        private static decimal ToMoney(object value)
        {
            decimal d;
            // Null and DBNull convert to an empty string, which fails to parse and yields 0.
            return decimal.TryParse(Convert.ToString(value), out d) ? d : 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the same day with different times passes.
            if (dtpStart.Value.Date > dtpEnd.Value.Date)
            {
                MessageBox.Show("开始日期不能大于结束日期！");
                return;
            }
            LoadData();
        }

        private void btnHeSuan_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The finally restores the cursor even if UpdateTCXX throws; in that case the
                // reload and the message below are skipped.
                new EmpDeduct().UpdateTCXX(null);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            LoadData();
            MessageBox.Show("今日提成核算完成！");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
