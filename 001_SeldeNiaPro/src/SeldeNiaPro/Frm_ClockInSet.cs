/*
 * Maintains attendance punch records. On load it fills two employee lists from the same employee
 * table and presets a date range, then queries the records. The filter list and date pickers drive
 * BindDgv, which refills the grid and the two status counters. Clicking a grid row copies its
 * values into the edit fields. GetModel turns those fields into an entity for add and update, and
 * every successful add, update or delete calls BindDgv again so the grid and counts stay current.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 考勤设置:查询员工考勤(EmpClock),补登、修改、删除考勤记录
    /// </summary>
    public partial class Frm_ClockInSet : Form
    {
        public Frm_ClockInSet()
        {
            InitializeComponent();
        }
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();//员工表数据层对象
        MRMFDAL.EmpClock dalclock = new MRMFDAL.EmpClock();//考勤表数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_ClockInSet_Load(object sender, EventArgs e)
        {
            //查询用员工列表,第一项"全部"
            DataTable dt = dalemp.GetList("").Tables[0];
            cmbEmp.DataSource = dt;
            cmbEmp.ValueMember = "EmpCode";
            cmbEmp.DisplayMember = "EmpName";
            // The filter list gets a copy, so the extra "全部" row never shows up in cmbEmp, where
            // picking it would record a punch with an empty employee code.
            DataTable dtQuery = dt.Copy();
            DataRow dr = dtQuery.NewRow();
            // An empty EmpCode is what BindDgv passes when "全部" is chosen, and it stands for no
            // employee filter.
            dr["EmpCode"] = "";
            dr["EmpName"] = "全部";
            dtQuery.Rows.InsertAt(dr, 0);
            cmbQueryEmp.DataSource = dtQuery;
            cmbQueryEmp.ValueMember = "EmpCode";
            cmbQueryEmp.DisplayMember = "EmpName";
            // Moves back to the first day of the current month; on the 15th, AddDays(1 - 15)
            // subtracts 14 days.
            dtpStart.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpEnd.Value = DateTime.Today;
            dtpCheck.Value = DateTime.Now;
            // Runs last, after the filter list and date pickers have been set, so the first query
            // uses those defaults.
            BindDgv();
        }

        /// <summary>
        /// 查询考勤记录
        /// </summary>
        private void BindDgv()
        {
            string empCode = cmbQueryEmp.SelectedValue == null ? "" : cmbQueryEmp.SelectedValue.ToString();
            // The end bound is the chosen day plus one day minus one second, which is 23:59:59
            // that day, so punches during the end day are included.
            DataSet ds = dalclock.GetEmpClockList(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), empCode);
            dgvClock.AutoGenerateColumns = false;
            dgvClock.DataSource = ds.Tables[0];
            dgvClock.ClearSelection();
            tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            // Collects the distinct employee codes, so the second counter shows the number of
            // employees rather than the number of records.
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

        /// <summary>
        /// 由输入框得到考勤实体
        /// </summary>
        private MRMFMDL.EmpClock GetModel()
        {
            MRMFMDL.EmpClock model = new MRMFMDL.EmpClock();
            // Throws if nothing is selected, so callers check cmbEmp.SelectedValue for null first.
            model.EmpCode = cmbEmp.SelectedValue.ToString();
            model.EmpName = cmbEmp.Text;
            model.CheckDate = dtpCheck.Value;
            model.Remark = txtRemark.Text.Trim();
            return model;
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        //选中一条考勤记录
        private void dgvClock_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header give a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvClock.Rows[e.RowIndex];
            cmbEmp.SelectedValue = row.Cells["EmpCode"].Value.ToString();
            // Only converts when a value is present, so an empty cell keeps the previous picker
            // value.
            if (row.Cells["CheckDate"].Value != null && row.Cells["CheckDate"].Value.ToString() != "")
            {
                dtpCheck.Value = Convert.ToDateTime(row.Cells["CheckDate"].Value);
            }
            txtRemark.Text = row.Cells["Remark"].Value.ToString();
        }

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (cmbEmp.SelectedValue == null)
            {
                uf.ShowExclamation("请选择考勤员工！");
                return;
            }
            MRMFMDL.EmpClock model = GetModel();
            if (dalclock.Add(model) > 0)
            {
                uf.ShowExclamation("添加成功！");
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("添加失败！");
            }
        }

        //修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvClock.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的考勤记录！");
                return;
            }
            if (cmbEmp.SelectedValue == null)
            {
                uf.ShowExclamation("请选择考勤员工！");
                return;
            }
            MRMFMDL.EmpClock model = GetModel();
            // Takes the ID from the first selected grid row, and every other field comes from the
            // input controls.
            model.ID = Convert.ToInt32(dgvClock.SelectedRows[0].Cells["ID"].Value);
            if (dalclock.Update(model))
            {
                uf.ShowExclamation("修改成功！");
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("修改失败！");
            }
        }

        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvClock.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的考勤记录！");
                return;
            }
            // Nothing is deleted unless the user confirms with OK.
            if (MessageBox.Show("确定删除选中的考勤记录吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (dalclock.Delete(Convert.ToInt32(dgvClock.SelectedRows[0].Cells["ID"].Value)))
            {
                uf.ShowExclamation("删除成功！");
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("删除失败！");
            }
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
