/*
 * Changes an employee's login password. The constructor stores the employee code and the form
 * shows it on load. The OK handler loads that employee, checks the old password and that both new
 * entries match, then saves through the EmpInfo data layer. Any failed check returns early and
 * saves nothing.
 */
using System;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 修改员工登录密码:核对原密码后写入 EmpInfo
    /// </summary>
    public partial class Frm_PwdUpdate : Form
    {
        private MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        private ComLib uf = new ComLib();
        private string GetEmpCode = "";

        public Frm_PwdUpdate(string empCode)
        {
            // A null code becomes empty so the Trim calls in the OK handler cannot throw; the
            // handler then rejects the empty code.
            GetEmpCode = empCode ?? "";
            InitializeComponent();
        }

        private void Frm_PwdUpdate_Load(object sender, EventArgs e)
        {
            txtEmpCode.Text = GetEmpCode;
            txtOldPwd.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (GetEmpCode.Trim() == "")
            {
                uf.ShowExclamation("请先选择员工！");
                return;
            }
            MRMFMDL.EmpInfo model = dalemp.GetModelByCode(GetEmpCode.Trim());
            if (model == null)
            {
                uf.ShowExclamation("该员工不存在 请核实！");
                return;
            }
            // A null stored password counts as empty, so such an employee passes by leaving the
            // old-password box blank.
            if ((model.EmpPwd ?? "") != txtOldPwd.Text)
            {
                uf.ShowExclamation("原密码输入有误 请核实！");
                txtOldPwd.Focus();
                txtOldPwd.SelectAll();
                return;
            }
            if (txtNewPwd.Text != txtNewPwd2.Text)
            {
                uf.ShowExclamation("两次输入的新密码不一致 请核实！");
                txtNewPwd2.Focus();
                txtNewPwd2.SelectAll();
                return;
            }
            model.EmpPwd = txtNewPwd.Text;
            if (dalemp.Update(model))
            {
                uf.ShowExclamation("密码修改成功！");
                // On a form opened with ShowDialog this closes it and returns OK to the caller; on
                // failure the form stays open.
                DialogResult = DialogResult.OK;
            }
            else
            {
                uf.ShowExclamation("密码修改失败！");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
