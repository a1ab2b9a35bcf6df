/*
 * Maintains reminder records. The grid lists the Remind rows, clicking a row loads it into the
 * inputs, and Add, Edit and Delete write through the Remind data layer and then rebind the grid.
 * GetModel and the row-click handler convert the RemindWay string in opposite directions. That
 * string is '每天', '固定日期' plus a yyyy-MM-dd date, or '每周' plus one weekday text for each checked
 * box, in Monday-to-Sunday order. WeekBoxes and WeekText share the index i, so checkbox i pairs
 * with the day i days after a Monday. Edit and Delete act on the hidden ID of the first selected
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 日常提醒:提醒事项(Remind)的添加、修改、删除。主窗体的定时器按 RemindWay/RemindTime 弹出提醒:
    /// RemindWay 为"每天"、"固定日期yyyy-MM-dd"或"每周"加所选各天的"星期ddd"(与定时器同样按当前区域格式化)
    /// </summary>
    public partial class Frm_Remind : Form
    {
        public Frm_Remind()
        {
            InitializeComponent();
        }
        MRMFDAL.Remind dalremind = new MRMFDAL.Remind();//提醒表数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_Remind_Load(object sender, EventArgs e)
        {
            // Moving from no selection to index 0 raises SelectedIndexChanged, which disables the
            // date picker and week boxes at start.
            cmbWay.SelectedIndex = 0;
            dtpTime.Value = DateTime.Now;
            dtpDate.Value = DateTime.Today;
            BindDgv();
        }

        /// <summary>
        /// 全部提醒事项
        /// </summary>
        private void BindDgv()
        {
            DataSet ds = dalremind.GetList("");
            // Columns are defined in the designer and bound by DataPropertyName, so no extra
            // columns are generated from the table.
            dgvRemind.AutoGenerateColumns = false;
            dgvRemind.DataSource = ds.Tables[0];
            // Clearing the selection after binding makes Edit and Delete ask the user to pick a
            // row first.
            dgvRemind.ClearSelection();
            tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
        }

        /// <summary>
        /// 每周的第i个复选框(0为星期一)对应的星期文字,与主窗体定时器的 DateTime.Now.ToString("星期ddd") 相同
        /// </summary>
        private static string WeekText(int i)
        {
            // The ddd part follows the current culture, while '星期' is copied literally. For
            // example, i = 2 gives 2024-01-03, a Wednesday, so the result is '星期' plus that
            // culture's short Wednesday name.
            return new DateTime(2024, 1, 1).AddDays(i).ToString("星期ddd");//2024-01-01 为星期一
        }

        private CheckBox[] WeekBoxes()
        {
            return new CheckBox[] { chkWeek1, chkWeek2, chkWeek3, chkWeek4, chkWeek5, chkWeek6, chkWeek7 };
        }

        //提醒方式改变时只启用对应的输入
        private void cmbWay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // These comparisons use the shown text, so the designer's item strings must equal
            // these literals exactly.
            dtpDate.Enabled = cmbWay.Text == "固定日期";
            foreach (CheckBox chk in WeekBoxes())
            {
                chk.Enabled = cmbWay.Text == "每周";
            }
        }

        /// <summary>
        /// 由输入框得到提醒实体;每周未选星期时返回null
        /// </summary>
        private MRMFMDL.Remind GetModel()
        {
            MRMFMDL.Remind model = new MRMFMDL.Remind();
            if (cmbWay.Text == "每周")
            {
                string way = "";
                CheckBox[] boxes = WeekBoxes();
                for (int i = 0; i < boxes.Length; i++)
                {
                    if (boxes[i].Checked)
                    {
                        // Texts are joined with no separator. For example, Monday and Friday
                        // checked give '每周' + WeekText(0) + WeekText(4).
                        way += WeekText(i);
                    }
                }
                if (way == "")
                {
                    return null;
                }
                model.RemindWay = "每周" + way;
            }
            else if (cmbWay.Text == "固定日期")
            {
                model.RemindWay = "固定日期" + dtpDate.Value.ToString("yyyy-MM-dd");
            }
            else
            {
                model.RemindWay = "每天";
            }
            // Only the time of day is stored; the picker's date part is dropped.
            model.RemindTime = dtpTime.Value.ToString("HH:mm:ss");
            model.RemindNote = txtNote.Text.Trim();
            return model;
        }

        //选中一条提醒,显示到输入框
        private void dgvRemind_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = dgvRemind.Rows[e.RowIndex];
            // A DBNull cell gives an empty string here, which falls through to the '每天' branch.
            string way = row.Cells["RemindWay"].Value.ToString();
            CheckBox[] boxes = WeekBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                // Every box is reset, so ticks left by a previously clicked weekly row are cleared
                // when a non-weekly row is clicked.
                boxes[i].Checked = way.StartsWith("每周") && way.Contains(WeekText(i));
            }
            if (way.StartsWith("每周"))
            {
                // Assigning Text selects the matching item, which raises SelectedIndexChanged and
                // enables the right inputs.
                cmbWay.Text = "每周";
            }
            else if (way.StartsWith("固定日期"))
            {
                cmbWay.Text = "固定日期";
                DateTime date;
                // Substring(4) skips the four characters of '固定日期' and leaves the date; if the
                // date does not parse, the picker keeps its value.
                if (DateTime.TryParse(way.Substring(4), out date))
                {
                    dtpDate.Value = date;
                }
            }
            else
            {
                cmbWay.Text = "每天";
            }
            DateTime time;
            // RemindTime holds only HH:mm:ss, so today's date is put in front to build a full
            // DateTime. For example, '08:30:00' becomes today at 08:30.
            if (DateTime.TryParse(DateTime.Today.ToString("yyyy-MM-dd") + " " + row.Cells["RemindTime"].Value.ToString(), out time))
            {
                dtpTime.Value = time;
            }
            txtNote.Text = row.Cells["RemindNote"].Value.ToString();
        }

        //添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The note is checked before GetModel, so a missing note is reported even when no
            // weekday is ticked.
            if (txtNote.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入提醒内容！");
                txtNote.Focus();
                return;
            }
            MRMFMDL.Remind model = GetModel();
            if (model == null)
            {
                uf.ShowExclamation("请选择每周提醒的日子！");
                return;
            }
            // Creator and creation time are set only when adding.
            model.CreateName = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            if (dalremind.Add(model) > 0)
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
            if (dgvRemind.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要修改的提醒！");
                return;
            }
            if (txtNote.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入提醒内容！");
                txtNote.Focus();
                return;
            }
            MRMFMDL.Remind model = GetModel();
            if (model == null)
            {
                uf.ShowExclamation("请选择每周提醒的日子！");
                return;
            }
            // The record updated is the one selected now, filled with whatever the inputs
            // currently hold, not necessarily the row that was last clicked.
            model.ID = Convert.ToInt32(dgvRemind.SelectedRows[0].Cells["ID"].Value);
            if (dalremind.Update(model))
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
            if (dgvRemind.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要删除的提醒！");
                return;
            }
            if (MessageBox.Show("确定删除选中的提醒吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (dalremind.Delete(Convert.ToInt32(dgvRemind.SelectedRows[0].Cells["ID"].Value)))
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
