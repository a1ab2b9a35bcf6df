/*
 * Loads every member that has a mobile number and whose card is not marked '退卡', and adds an
 * in-memory boolean XuanZe column that holds each row's check state. The grid is bound to the
 * table's DefaultView, so a keyword query only changes which rows are visible. Ticking a row or
 * using select-all rebuilds the phone box from all checked rows. The phone box can also be edited
 * by hand, and the send button uses only its text. Sending validates the content and numbers,
 * sends them by gateway or one at a time by modem depending on GongGongData.Remark, then clears
 * the inputs and all check marks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 短信发送:勾选会员或直接输入号码("|"隔开),编辑内容后发送。
    /// 发送方式与主界面的短信发送相同:联网方式(SX)走短信网关,每100个号码一批(多于100个时在后台每批间隔一分钟),记发送记录"群发";
    /// 其它方式逐个号码交给短信猫(GongGongData.LianJie),记发送记录"其它"
    /// </summary>
    public partial class Frm_DuanxinSend : Form
    {
        /// <summary>
        /// Used only on the non-gateway path, where LianJie sends one number and its record.
        /// </summary>
        private GongGongData dataDuanXin = new GongGongData();
        /// <summary>
        /// Member table shared by the grid, the keyword filter and SetPhones; the XuanZe column is
        /// never written back to the database.
        /// </summary>
        private DataTable dtVip = null;
        /// <summary>
        /// Set around bulk writes to XuanZe so CellValueChanged does not rebuild the phone box once
        /// per row; the caller calls SetPhones once afterwards, or relies on the reset.
        /// </summary>
        private bool isChecking = false;

        public Frm_DuanxinSend()
        {
            InitializeComponent();
        }

        private void Frm_DuanxinSend_Load(object sender, EventArgs e)
        {
            dtVip = new MRMFDAL.VipInfo().GetList(" IsLoss<>'退卡' and VipMobile<>'' order by ID").Tables[0];
            DataColumn xuanze = new DataColumn("XuanZe", typeof(bool));
            xuanze.DefaultValue = false;
            dtVip.Columns.Add(xuanze);
            // Every existing row is set to false explicitly, so every XuanZe value is a bool
            // before the grid binds.
            foreach (DataRow row in dtVip.Rows)
            {
                row["XuanZe"] = false;
            }
            dgvVip.AutoGenerateColumns = false;
            // Because the grid shows the view, a RowFilter hides rows but keeps their XuanZe
            // values.
            dgvVip.DataSource = dtVip.DefaultView;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Quotes are doubled for the filter's string literal, and [, * and % are wrapped in
            // brackets so LIKE matches them literally; for example "50%" becomes "50[%]".
            string key = txtKey.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            if (key == "")
            {
                dtVip.DefaultView.RowFilter = "";
            }
            else
            {
                // A row stays visible if the key is a substring of any of the four columns.
                dtVip.DefaultView.RowFilter = string.Format("CardNum like '%{0}%' or VipName like '%{0}%' or VipSpell like '%{0}%' or VipMobile like '%{0}%'", key);
            }
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// 全选/全不选当前列表中的会员
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            isChecking = true;
            // Only rows visible under the current filter are changed, so rows hidden by a query
            // keep their check state.
            foreach (DataRowView view in dtVip.DefaultView)
            {
                view.Row["XuanZe"] = chkAll.Checked;
            }
            isChecking = false;
            SetPhones();
        }

        private void dgvVip_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvVip.IsCurrentCellDirty)
            {
                // Commits the checkbox at once so CellValueChanged fires on the click rather than
                // when the cell is left.
                dgvVip.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgvVip_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!isChecking && e.RowIndex >= 0 && e.ColumnIndex == colCheck.Index)
            {
                SetPhones();
            }
        }

        /// <summary>
        /// 勾选的会员的手机号,用"|"连接
        /// </summary>
        private void SetPhones()
        {
            StringBuilder sb = new StringBuilder();
            // Walks all rows, including rows hidden by the filter, and appends "|" after each
            // number, so two checked members give "A|B|".
            foreach (DataRow row in dtVip.Rows)
            {
                if (row["XuanZe"] is bool && (bool)row["XuanZe"])
                {
                    string phone = row["VipMobile"].ToString().Trim();
                    if (phone != "")
                    {
                        sb.Append(phone + "|");
                    }
                }
            }
            txtPhones.Text = sb.ToString();
        }

        private void txtPhones_TextChanged(object sender, EventArgs e)
        {
            // RemoveEmptyEntries keeps the trailing "|" from being counted, so "A|B|" shows 2.
            string[] phones = txtPhones.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            lblPhoneNums.Text = string.Format("号码：{0} 个", phones.Length);
        }

        private void txtNeiRong_TextChanged(object sender, EventArgs e)
        {
            lblZiShu.Text = string.Format("字数：{0} 字", txtNeiRong.Text.Trim().Length);
        }

        private void btnMoBan_Click(object sender, EventArgs e)
        {
            using (Frm_Mar.FrmMarDuanXin frm = new Frm_Mar.FrmMarDuanXin())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The template text replaces the content only when the dialog returns OK.
                    txtNeiRong.Text = frm.strDuanXinNeiRong;
                }
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtNeiRong.Text.Trim()))
            {
                MessageBox.Show("待发送内容不能为空！");
                return;
            }
            if (string.IsNullOrEmpty(txtPhones.Text.Trim()))
            {
                MessageBox.Show("发送号码不能为空！");
                return;
            }
            string content = txtNeiRong.Text.Trim();
            List<string> phones = new List<string>();
            foreach (string phone in txtPhones.Text.Trim().Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (phone.Trim() != "")
                {
                    phones.Add(phone.Trim());
                }
            }
            // Can still be reached when the box holds only separators and spaces, such as "| |".
            if (phones.Count == 0)
            {
                MessageBox.Show("发送号码不能为空！");
                return;
            }

            if (GongGongData.Remark == "联网方式(SX)")
            {
                Qunfaduanxin(phones, content);
            }
            else
            {
                // Each number gets its own record, typed "其它", with an empty Accepter.
                for (int i = 0; i < phones.Count; i++)
                {
                    MRMFMDL.SendList model = new MRMFMDL.SendList();
                    model.NoteContent = content;
                    model.AccepterPhone = phones[i];
                    model.Accepter = "";
                    model.FaSongWay = "短信猫发送";
                    model.DuanXinLeiXing = "其它";
                    model.Creater = Frm_MainForm.LoginName;
                    model.CreateTime = DateTime.Now;
                    dataDuanXin.LianJie(phones[i], content, model);
                }
            }

            txtPhones.Text = "";
            txtNeiRong.Text = "";
            // Clears every row, including hidden ones; if chkAll was checked, unchecking it below
            // reruns its handler, which rebuilds an empty phone box.
            isChecking = true;
            foreach (DataRow row in dtVip.Rows)
            {
                row["XuanZe"] = false;
            }
            isChecking = false;
            chkAll.Checked = false;
        }

        /// <summary>
        /// 网关群发:每批最多100个号码,一批记一条发送记录;多于100个时在后台发送,每批之后等一分钟
        /// </summary>
        private void Qunfaduanxin(List<string> phones, string content)
        {
            const int nums = 100;
            // Up to 100 numbers are sent synchronously as one comma-joined batch.
            if (phones.Count <= nums)
            {
                SendBatch(string.Join(",", phones.ToArray()), content);
                return;
            }
            // With 250 numbers the worker sends batches starting at 0, 100 and 200 (n = 50 for the
            // last), sleeping 60 seconds after the first two only, since start + 100 < 250 holds
            // for start 0 and 100.
            ThreadPool.QueueUserWorkItem(delegate
            {
                for (int start = 0; start < phones.Count; start += nums)
                {
                    int n = Math.Min(nums, phones.Count - start);
                    SendBatch(string.Join(",", phones.GetRange(start, n).ToArray()), content);
                    if (start + nums < phones.Count)
                    {
                        Thread.Sleep(60000);
                    }
                }
            });
        }

        /// <summary>
        /// rtn is a comma-joined list of numbers. It makes one record per batch, with SendState set
        /// from the gateway call's result, and it may run on a pool thread.
        /// </summary>
        private void SendBatch(string rtn, string content)
        {
            MRMFMDL.SendList model = new MRMFMDL.SendList();
            model.NoteContent = content;
            model.AccepterPhone = rtn;
            model.Accepter = "网关群发";
            model.FaSongWay = "网关发送";
            model.DuanXinLeiXing = "群发";
            model.Creater = Frm_MainForm.LoginName;
            model.CreateTime = DateTime.Now;
            bool isOK = new DuanXinHelp().DuanXinFaSong(rtn, content, GongGongData.Noteserv, GongGongData.Noteuser, GongGongData.Notepwd);
            model.SendState = isOK ? "成功" : "失败";
            new MRMFDAL.SendList().Add(model);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
