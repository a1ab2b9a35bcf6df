/*
 * Adds or edits one reminder. On load, the constructor's id and mode decide whether an existing
 * row is read; if one is, its stored way string is parsed back into the radio buttons, weekday
 * boxes and date picker. Save rebuilds that way string from the same controls and checks it. It
 * then updates the loaded row, or adds a new one when none was loaded. The form closes with
 * DialogResult.OK only after a successful write.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 添加或修改一条日常提醒(Remind)。mode 为"修改"时按 id 读出该提醒(主界面到点时以此方式弹出)。
    /// 提醒方式的写法与主界面 timer1 的查询一致:"每天"、"每周"+各星期("星期"+当前区域的星期简称)、"固定日期"+yyyy-MM-dd
    /// </summary>
    public partial class Frm_RemindAdd : Form
    {
        private MRMFDAL.Remind dalremind = new MRMFDAL.Remind();
        private ComLib dqlib = new ComLib();
        private string GetID = "";
        private string GetMode = "";
        /// <summary>
        /// Non-null only after a successful edit-mode lookup; btnSave_Click uses it to choose
        /// Update over Add.
        /// </summary>
        private MRMFMDL.Remind model = null;
        /// <summary>
        /// Array position is the index passed to WeekText, so the order must stay Monday first,
        /// Sunday last.
        /// </summary>
        private CheckBox[] chkDays;

        public Frm_RemindAdd(string id, string mode)
        {
            GetID = id ?? "";
            GetMode = mode ?? "";
            InitializeComponent();
            // 依次为 星期一 … 星期日
            chkDays = new CheckBox[] { chkDay1, chkDay2, chkDay3, chkDay4, chkDay5, chkDay6, chkDay7 };
        }

        /// <summary>
        /// 与 DateTime.Now.ToString("星期ddd") 相同的写法
        /// </summary>
        private static string WeekText(int index)
        {
            // Shifts Monday-based indexes to DayOfWeek: index 0 gives (0+1)%7 = 1, Monday; index 6
            // gives 7%7 = 0, Sunday.
            DayOfWeek day = (DayOfWeek)((index + 1) % 7);
            return "星期" + DateTimeFormatInfo.CurrentInfo.GetAbbreviatedDayName(day);
        }

        private void Frm_RemindAdd_Load(object sender, EventArgs e)
        {
            // Defaults are set first so a new reminder, or an edit whose id finds nothing, shows
            // today and now.
            dtpTime.Value = DateTime.Now;
            dtpDate.Value = DateTime.Today;
            int id;
            if (GetMode == "修改" && int.TryParse(GetID, out id))
            {
                model = dalremind.GetModel(id);
            }
            // Null when mode is not "修改", the id is not numeric, or GetModel found nothing; the
            // form then stays a blank entry.
            if (model == null)
            {
                return;
            }
            string way = model.RemindWay ?? "";
            if (way.StartsWith("每周"))
            {
                rbMeiZhou.Checked = true;
                for (int i = 0; i < chkDays.Length; i++)
                {
                    // Each day is found by substring search, e.g. "每周星期一星期三" ticks only the Monday
                    // and Wednesday boxes.
                    chkDays[i].Checked = way.Contains(WeekText(i));
                }
            }
            else if (way.StartsWith("固定日期"))
            {
                rbGuDing.Checked = true;
                DateTime date;
                // Substring(4) drops the four-character "固定日期" prefix; an unparsable date leaves
                // the picker on today.
                if (DateTime.TryParseExact(way.Substring(4).Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    dtpDate.Value = date;
                }
            }
            else
            {
                rbMeiTian.Checked = true;
            }
            DateTime time;
            if (DateTime.TryParseExact((model.RemindTime ?? "").Trim(), "HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
            {
                // Only the time of day is kept, attached to today's date.
                dtpTime.Value = DateTime.Today.Add(time.TimeOfDay);
            }
            txtNote.Text = model.RemindNote;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string way;
            if (rbMeiZhou.Checked)
            {
                way = "每周";
                for (int i = 0; i < chkDays.Length; i++)
                {
                    if (chkDays[i].Checked)
                    {
                        way += WeekText(i);
                    }
                }
                // No day ticked leaves the bare prefix, so saving is refused.
                if (way == "每周")
                {
                    dqlib.ShowExclamation("请选择星期！");
                    return;
                }
            }
            else if (rbGuDing.Checked)
            {
                way = "固定日期" + dtpDate.Value.ToString("yyyy-MM-dd");
            }
            else
            {
                way = "每天";
            }
            if (txtNote.Text.Trim() == "")
            {
                dqlib.ShowExclamation("提醒内容不能为空！");
                txtNote.Focus();
                return;
            }

            bool ok;
            if (model != null)
            {
                // The loaded row keeps its creator fields; only way, time and note are
                // overwritten.
                model.RemindWay = way;
                model.RemindTime = dtpTime.Value.ToString("HH:mm:ss");
                model.RemindNote = txtNote.Text.Trim();
                ok = dalremind.Update(model);
            }
            else
            {
                MRMFMDL.Remind add = new MRMFMDL.Remind();
                add.RemindWay = way;
                add.RemindTime = dtpTime.Value.ToString("HH:mm:ss");
                add.RemindNote = txtNote.Text.Trim();
                add.CreateName = Frm_MainForm.LoginName;
                add.CreateTime = DateTime.Now;
                ok = dalremind.Add(add) > 0;
            }
            if (ok)
            {
                dqlib.ShowExclamation("保存成功！");
                // The form closes only on success, so failed input stays on screen for another
                // try.
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                dqlib.ShowExclamation("保存失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
