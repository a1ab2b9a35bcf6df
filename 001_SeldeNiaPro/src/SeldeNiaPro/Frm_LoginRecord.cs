/*
 * Shows clock-in records in a read-only grid, filtered by employee and date range. On load, the
 * employee list gets a first entry with a blank code that stands for all employees. The range then
 * defaults to the first of this month through today, and BindDgv runs once. The query button
 * reruns BindDgv with the current filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 考勤记录:按员工和日期查询考勤(EmpClock)
    /// </summary>
    public partial class Frm_LoginRecord : Form
    {
        public Frm_LoginRecord()
        {
            InitializeComponent();
        }
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();//员工表数据层对象
        MRMFDAL.EmpClock dalclock = new MRMFDAL.EmpClock();//考勤表数据层对象

        private void Frm_LoginRecord_Load(object sender, EventArgs e)
        {
            //员工下拉列表,第一项"全部"
            DataTable dt = dalemp.GetList("").Tables[0];
            DataRow dr = dt.NewRow();
            dr["EmpCode"] = "";
            dr["EmpName"] = "全部";
            dt.Rows.InsertAt(dr, 0);
            cmbEmp.DataSource = dt;
            cmbEmp.ValueMember = "EmpCode";
            cmbEmp.DisplayMember = "EmpName";
            // Subtracting Day-1 days gives the first of the month; for example, the 17th minus 16
            // days is the 1st.
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
        }

        /// <summary>
        /// 查询考勤记录
        /// </summary>
        private void BindDgv()
        {
            string empCode = cmbEmp.SelectedValue == null ? "" : cmbEmp.SelectedValue.ToString();
            // The end date is moved to 23:59:59 of that day, so records from the whole last day
            // are included.
            DataSet ds = dalclock.GetEmpClockList(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), empCode);
            dgvClock.AutoGenerateColumns = false;
            dgvClock.DataSource = ds.Tables[0];
            dgvClock.ClearSelection();
            tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            // Counting distinct employee codes gives the head count; for example, three records
            // from two employees show 3 and 2.
            List<string> emps = new List<string>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (!emps.Contains(row["EmpCode"].ToString()))
                {
                    emps.Add(row["EmpCode"].ToString());
                }
            }
            tsslEmpCount.Text = emps.Count.ToString();
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
