/*
 * Records a clock-in for the employee picked in the combo box, stamped with the current time, then
 * reloads today's records into the grid and shows their count in the status bar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 员工考勤:选择员工,记下考勤时间(EmpClock),列出今日考勤
    /// </summary>
    public partial class Frm_ClockLogin : Form
    {
        public Frm_ClockLogin()
        {
            InitializeComponent();
        }
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();//员工表数据层对象
        MRMFDAL.EmpClock dalclock = new MRMFDAL.EmpClock();//考勤表数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_ClockLogin_Load(object sender, EventArgs e)
        {
            DataSet ds = dalemp.GetList("");
            cmbEmp.DataSource = ds.Tables[0];
            cmbEmp.ValueMember = "EmpCode";
            cmbEmp.DisplayMember = "EmpName";
            if (cmbEmp.Items.Count > 0)
            {
                // Preselects the logged-in user by matching the main form's login ID against the
                // EmpCode value member.
                cmbEmp.SelectedValue = Frm_MainForm.LoginID;
            }
            BindDgv();
        }

        /// <summary>
        /// 今日考勤记录
        /// </summary>
        private void BindDgv()
        {
            // The window runs from midnight today to one second before tomorrow, so it covers
            // 00:00:00 through 23:59:59.
            DataSet ds = dalclock.GetEmpClockList(DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1), "");
            // Keeps columns from being generated, so only the designer's columns, matched by
            // DataPropertyName, are shown.
            dgvClock.AutoGenerateColumns = false;
            dgvClock.DataSource = ds.Tables[0];
            dgvClock.ClearSelection();
            tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
        }

        //考勤
        private void btnClock_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, such as when no employees loaded.
            if (cmbEmp.SelectedValue == null)
            {
                uf.ShowExclamation("请选择考勤员工！");
                return;
            }
            MRMFMDL.EmpClock model = new MRMFMDL.EmpClock();
            model.EmpCode = cmbEmp.SelectedValue.ToString();
            model.EmpName = cmbEmp.Text;
            model.CheckDate = DateTime.Now;
            model.Remark = txtRemark.Text.Trim();
            // A result above zero counts as success; only then are the remark cleared and the grid
            // refreshed.
            if (dalclock.Add(model) > 0)
            {
                uf.ShowExclamation("员工【" + model.EmpName + "】考勤成功！");
                txtRemark.Text = "";
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("考勤失败！");
            }
        }

        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
