/*
 * Keeps a grid of customer appointments in step with the database. The load handler sets a default
 * date window and BindDgv fills the grid with the appointments in that window. Clicking a row
 * copies its fields into the edit boxes. The add, edit and delete buttons write through the shared
 * GuKeYuYue data-layer object and then call BindDgv again, so the grid shows the change.
 * CheckInput guards both add and edit, and YuYueTime supplies the stored time for both.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 预约管理:顾客预约(GuKeYuYue)的查询、添加、修改、删除。主窗体列出今后的预约,
    /// 自动短信线程给"Zidongfaduanxin"为空、快到预约时间的顾客发提醒
    /// </summary>
    public partial class FrmGuKeYuYue : Form
    {
        public FrmGuKeYuYue()
        {
            InitializeComponent();
        }
        MRMFDAL.GuKeYuYue dalyuyue = new MRMFDAL.GuKeYuYue();//预约表数据层对象
        /// <summary>
        /// Helper whose ShowExclamation is used for every validation and result message on this
        /// form.
        /// </summary>
        ComLib uf = new ComLib();//方法类

        private void FrmGuKeYuYue_Load(object sender, EventArgs e)
        {
            // The default window runs from today to 30 days later. Opened on day D, the grid lists
            // D through D+30, because BindDgv stretches the end to the last second of that day.
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today.AddDays(30);
            // The picker starts at the current moment. YuYueTime later drops its seconds before
            // anything is saved.
            dtpYuYue.Value = DateTime.Now;
            BindDgv();
        }

        /// <summary>
        /// 查询预约日期内的预约
        /// </summary>
        private void BindDgv()
        {
            // The start is cut to midnight and the end is pushed to 23:59:59 of its day, so
            // bookings late on the last day still match. For example, an end of the 10th becomes
            // the 10th at 23:59:59.
            DataSet ds = dalyuyue.GetList(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1));
            // Columns come from the designer and bind by name. Auto-generation stays off so that
            // only those columns appear.
            dgvYuYue.AutoGenerateColumns = false;
            dgvYuYue.DataSource = ds.Tables[0];
            // Without a selection after each reload, edit and delete (which read SelectedRows)
            // refuse to act until a row is picked again.
            dgvYuYue.ClearSelection();
            // The status strip shows how many appointments fall in the window.
            tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
        }

        /// <summary>
        /// 输入是否完整
        /// </summary>
        private bool CheckInput()
        {
            // Trim makes a name of only spaces count as empty. The check stops at the first
            // missing field and puts the focus there.
            if (txtName.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入顾客姓名！");
                txtName.Focus();
                return false;
            }
            if (txtPhone.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入联系电话！");
                txtPhone.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 预约时间(到分钟)
        /// </summary>
        private DateTime YuYueTime()
        {
            DateTime time = dtpYuYue.Value;
            // Seconds and fractions are dropped, so 14:35:27.8 is stored as 14:35:00.
            return new DateTime(time.Year, time.Month, time.Day, time.Hour, time.Minute, 0);
        }

        //查询
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        //选中一条预约
        private void dgvYuYue_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports RowIndex -1, so there is no data row to copy.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvYuYue.Rows[e.RowIndex];
            txtName.Text = row.Cells["GuKeName"].Value.ToString();
            txtPhone.Text = row.Cells["GuKePhone"].Value.ToString();
            // An empty or null appointment time leaves the picker at its previous value.
            if (row.Cells["PaiXuDate"].Value != null && row.Cells["PaiXuDate"].Value.ToString() != "")
            {
                dtpYuYue.Value = Convert.ToDateTime(row.Cells["PaiXuDate"].Value);
            }
            txtRemark.Text = row.Cells["Remark"].Value.ToString();
        }

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            MRMFMDL.GuKeYuYue model = new MRMFMDL.GuKeYuYue();
            model.GuKeName = txtName.Text.Trim();
            model.GuKePhone = txtPhone.Text.Trim();
            model.PaiXuDate = YuYueTime();
            model.Remark = txtRemark.Text.Trim();
            // The creator comes from the static login fields on the main form.
            model.CreateID = Frm_MainForm.LoginID;
            model.CreateName = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            // Any positive result from Add counts as success.
            if (dalyuyue.Add(model) > 0)
            {
                uf.ShowExclamation("预约成功！");
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("预约失败！");
            }
        }

        //修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvYuYue.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的预约！");
                return;
            }
            if (!CheckInput())
            {
                return;
            }
            // Reloading the stored record by the selected row's ID and overwriting only the edited
            // fields keeps the creator fields as they were saved.
            MRMFMDL.GuKeYuYue model = dalyuyue.GetModel(Convert.ToInt32(dgvYuYue.SelectedRows[0].Cells["ID"].Value));
            model.GuKeName = txtName.Text.Trim();
            model.GuKePhone = txtPhone.Text.Trim();
            model.PaiXuDate = YuYueTime();
            model.Remark = txtRemark.Text.Trim();
            if (dalyuyue.Update(model))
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
            if (dgvYuYue.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的预约！");
                return;
            }
            // Anything other than OK abandons the delete.
            if (MessageBox.Show("确定删除选中的预约吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // Only the first selected row is deleted, by its ID cell.
            if (dalyuyue.Delete(Convert.ToInt32(dgvYuYue.SelectedRows[0].Cells["ID"].Value)))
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
