/*
 * Shows the rows from dalemp.GetList with an empty filter in a grid and returns one employee, plus
 * the 顾客指定 and 加提 choices, to the caller. Load resets all outputs and then restores them from
 * saveTipData, so that field has to be set before the form is shown. 确定 or a double-click returns
 * the current row, and 不选 returns empty outputs; both end with DialogResult.OK. Cancel and Escape
 * end with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 结账单据上选服务人员/助理/第三人员(点单据的人员格子弹出):
    /// 选中的员工名放在 ComLib.select,工号放在 ComLib.GetCode;IsZhiDing 为顾客指定,
    /// ShiFZD 为按 TiChengBiLi(%)加提。取消时保留打开时的选择(saveTipData 带来的,没有则为空)
    /// </summary>
    public partial class Frm_EmpInfo4XF : Form
    {
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();

        /// <summary>这个格子上次的选择,打开时带出</summary>
        public SaveTipData saveTipData;
        /// <summary>加提比例(%)</summary>
        public decimal TiChengBiLi { get; set; }
        /// <summary>是否按加提比例加提</summary>
        public bool ShiFZD { get; set; }
        /// <summary>是否顾客指定</summary>
        public bool IsZhiDing { get; set; }

        public Frm_EmpInfo4XF()
        {
            InitializeComponent();
        }

        private void Frm_EmpInfo4XF_Load(object sender, EventArgs e)
        {
            // Outputs are wiped first, so values put on the properties before showing are lost;
            // only saveTipData carries a previous choice in.
            ComLib.select = "";
            ComLib.GetCode = "";
            TiChengBiLi = 0;
            ShiFZD = false;
            IsZhiDing = false;
            dgvEmp.AutoGenerateColumns = false;
            dgvEmp.DataSource = dalemp.GetList("").Tables[0];
            // Nothing starts selected, so btnOK refuses until a row is picked or the loop below
            // reselects the saved employee.
            dgvEmp.ClearSelection();
            if (saveTipData != null)
            {
                TiChengBiLi = saveTipData.TiChengBiLi;
                ShiFZD = saveTipData.IsShiFZD;
                IsZhiDing = saveTipData.IsZhiDing;
                string code = (saveTipData.GetCode ?? "").Trim();
                foreach (DataGridViewRow row in dgvEmp.Rows)
                {
                    // An empty saved code matches no row. If several rows share a code, the last
                    // one sets the ComLib values.
                    if (row.Cells["colEmpCode"].Value.ToString().Trim() == code && code != "")
                    {
                        row.Selected = true;
                        dgvEmp.CurrentCell = row.Cells["colEmpName"];
                        ComLib.GetCode = code;
                        ComLib.select = row.Cells["colEmpName"].Value.ToString().Trim();
                    }
                }
            }
            chkZhiDing.Checked = IsZhiDing;
            chkShiFZD.Checked = ShiFZD;
            // Clamped because assigning a value outside Minimum..Maximum throws. With the
            // control's default 0 to 100 range, a saved 150 shows as 100 and -5 as 0.
            nudBiLi.Value = Math.Max(nudBiLi.Minimum, Math.Min(nudBiLi.Maximum, TiChengBiLi));
            nudBiLi.Enabled = chkShiFZD.Checked;
        }

        private void chkShiFZD_CheckedChanged(object sender, EventArgs e)
        {
            nudBiLi.Enabled = chkShiFZD.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // CurrentRow can be set while no row is selected, so both are checked.
            if (dgvEmp.CurrentRow == null || !dgvEmp.CurrentRow.Selected)
            {
                MessageBox.Show("请选择员工！");
                return;
            }
            ComLib.select = dgvEmp.CurrentRow.Cells["colEmpName"].Value.ToString().Trim();
            ComLib.GetCode = dgvEmp.CurrentRow.Cells["colEmpCode"].Value.ToString().Trim();
            IsZhiDing = chkZhiDing.Checked;
            ShiFZD = chkShiFZD.Checked;
            // A ratio is returned only when 加提 is ticked, so a leftover number in the box is
            // dropped.
            TiChengBiLi = ShiFZD ? nudBiLi.Value : 0;
            DialogResult = DialogResult.OK;
        }

        private void dgvEmp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// 不选人员:这个格子清空
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ComLib.select = "";
            ComLib.GetCode = "";
            IsZhiDing = false;
            ShiFZD = false;
            TiChengBiLi = 0;
            // Returns OK with all outputs empty, unlike Cancel, which leaves the load-time values
            // in place.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Frm_EmpInfo4XF_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
    }
}
