/*
 * Lets the user choose an exclusive employee for the member whose card number is VipCode. On load
 * it shows the member and all employees, and preselects the row whose name equals the member's
 * current ZhuanS. Confirming reloads the member, writes the chosen name into ZhuanS and saves it
 * with UpdateByNum. Only after a successful save are ygName set and OK returned. A missing
 * selection, an unknown member or a failed save shows a message and leaves the dialog open.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 设置会员的专属员工(VipInfo.ZhuanS):选一个员工保存,返回 OK,员工名在 ygName。
    /// VipCode 是会员的卡号(调用处给的是卡号)
    /// </summary>
    public partial class FrmYuanG : Form
    {
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();

        /// <summary>会员卡号</summary>
        public string VipCode { get; set; }
        /// <summary>选中的员工名</summary>
        public string ygName { get; private set; }

        public static FrmYuanG CreateForm()
        {
            return new FrmYuanG();
        }

        public FrmYuanG()
        {
            InitializeComponent();
        }

        private void FrmYuanG_Load(object sender, EventArgs e)
        {
            ygName = "";
            MRMFMDL.VipInfo vip = dalvip.GetModel((VipCode ?? "").Trim());
            lblVip.Text = vip == null ? "会员：" : "会员：" + vip.VipName + "(" + vip.CardNum + ")";
            dgvEmp.AutoGenerateColumns = false;
            dgvEmp.DataSource = dalemp.GetList("").Tables[0];
            // Clearing the selection that binding may leave means OK is refused unless a row was
            // matched here or picked by the user.
            dgvEmp.ClearSelection();
            string zhuanS = vip == null ? "" : (vip.ZhuanS ?? "").Trim();
            foreach (DataGridViewRow row in dgvEmp.Rows)
            {
                // If several employees share the name, the last match becomes the current cell.
                if (zhuanS != "" && row.Cells["colEmpName"].Value.ToString().Trim() == zhuanS)
                {
                    row.Selected = true;
                    dgvEmp.CurrentCell = row.Cells["colEmpName"];
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both checks are needed because, after ClearSelection, the first row can still be
            // current without being selected.
            if (dgvEmp.CurrentRow == null || !dgvEmp.CurrentRow.Selected)
            {
                MessageBox.Show("请选择员工！");
                return;
            }
            // The member is fetched again rather than kept from load, so the save starts from the
            // stored record.
            MRMFMDL.VipInfo vip = dalvip.GetModel((VipCode ?? "").Trim());
            if (vip == null)
            {
                MessageBox.Show("此会员卡号信息不存在！");
                return;
            }
            string name = dgvEmp.CurrentRow.Cells["colEmpName"].Value.ToString().Trim();
            vip.ZhuanS = name;
            if (!dalvip.UpdateByNum(vip))
            {
                MessageBox.Show("保存失败！");
                return;
            }
            ygName = name;
            DialogResult = DialogResult.OK;
        }

        private void dgvEmp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
