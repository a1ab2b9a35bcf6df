/*
 * Wraps a TextBox and a floating ListBox into a phone-number picker over the DataTable in
 * DtDataSourse. Typing into the focused box runs ChaZhao, which fills showRows and the list side
 * by side with rows whose VipMobile contains the text. ShowList then places the list in the
 * parent, just below this control. A mouse click, or Up/Down plus Enter, calls XuanZe. XuanZe
 * copies the chosen row into Rtn, SjKaHao, Rindex and ShowTextItem, writes the number into the box
 * without searching again, and raises GetPhone. The ShiFouChaZhao flag decides whether text
 * changes search at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace launder.dqUserControl
{
    /// <summary>
    /// 会员手机号输入框:输入号码时在下拉列表中列出手机号相符的会员(DtDataSourse的VipMobile、VipName、CardNum),
    /// 选中后填入手机号,记下卡号,并触发GetPhone
    /// </summary>
    public class UcComBox : UserControl
    {
        /// <summary>
        /// 选中会员、再次检测下拉框内容时的回调
        /// </summary>
        public delegate object GetPhoneNum(object sender, EventArgs e);
        /// <summary>
        /// 选中了一个会员(sender为会员姓名)
        /// </summary>
        public event GetPhoneNum GetPhone;
        /// <summary>
        /// 再次检测下拉框的内容(输入框获得焦点时)
        /// </summary>
        public event GetPhoneNum GetPhone2;

        private TextBox textBox1;
        private ListBox listBox1;
        /// <summary>
        /// Holds the matched rows in list order, so showRows[i] is the row behind
        /// listBox1.Items[i]. ChaZhao always rebuilds both together.
        /// </summary>
        private List<DataRow> showRows = new List<DataRow>();
        /// <summary>
        /// Backing field that XuanZe writes directly, so it can pause searching without going
        /// through the setter.
        /// </summary>
        private bool shiFouChaZhao = true;

        public UcComBox()
        {
            textBox1 = new TextBox();
            textBox1.Dock = DockStyle.Fill;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            textBox1.KeyPress += new KeyPressEventHandler(textBox1_KeyPress);
            textBox1.Click += new EventHandler(textBox1_Click);
            textBox1.Enter += new EventHandler(textBox1_Enter);
            textBox1.Leave += new EventHandler(textBox1_Leave);
            listBox1 = new ListBox();
            // The list is not added to Controls here. ShowList adds it to the parent so it can
            // hang below this control's 21-pixel default height.
            listBox1.Visible = false;
            listBox1.IntegralHeight = false;
            listBox1.MouseClick += new MouseEventHandler(listBox1_MouseClick);
            listBox1.Leave += new EventHandler(listBox1_Leave);
            Controls.Add(textBox1);
            Size = new Size(193, 21);
        }

        /// <summary>数据源(会员表)</summary>
        [Browsable(false)]
        public DataTable DtDataSourse { get; set; }

        /// <summary>输入框的内容(手机号)</summary>
        public string RellValueText
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        public override string Text
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        /// <summary>选中会员的卡号(手工输入号码时为空)</summary>
        public string SjKaHao { get; set; }

        /// <summary>选中会员在数据源中的行号</summary>
        public int Rindex { get; set; }

        /// <summary>选中的值(手机号)</summary>
        public string Rtn { get; set; }

        /// <summary>选中的列表项文字</summary>
        public string ShowTextItem { get; set; }

        /// <summary>
        /// 是否查找:为true时输入框内容改变就查找会员(程序赋值前置为false;手工输入时置为true)
        /// </summary>
        public bool ShiFouChaZhao
        {
            get { return shiFouChaZhao; }
            set
            {
                shiFouChaZhao = value;
                if (!value)
                {
                    HideList();
                }
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A keypress marks manual entry: searching resumes and any card number from an earlier
            // pick is dropped.
            ShiFouChaZhao = true;
            SjKaHao = "";
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Requiring focus stops text set from code, while another control has focus, from
            // opening the list.
            if (ShiFouChaZhao && textBox1.Focused)
            {
                ChaZhao();
            }
        }

        /// <summary>
        /// 查找手机号含输入内容的会员,显示在下拉列表中
        /// </summary>
        private void ChaZhao()
        {
            string text = textBox1.Text.Trim();
            showRows.Clear();
            listBox1.Items.Clear();
            // Matching is a plain substring test, so typing 138 lists every mobile that contains
            // 138 anywhere. Empty text, no table, or no VipMobile column hides the list instead.
            if (text == "" || DtDataSourse == null || !DtDataSourse.Columns.Contains("VipMobile"))
            {
                HideList();
                return;
            }
            foreach (DataRow row in DtDataSourse.Rows)
            {
                if (row["VipMobile"].ToString().Contains(text))
                {
                    showRows.Add(row);
                    listBox1.Items.Add(ItemText(row));
                }
            }
            if (showRows.Count == 0)
            {
                HideList();
                return;
            }
            ShowList();
        }

        private string ItemText(DataRow row)
        {
            string text = row["VipMobile"].ToString();
            if (row.Table.Columns.Contains("VipName"))
            {
                text += "  " + row["VipName"].ToString();
            }
            if (row.Table.Columns.Contains("CardNum"))
            {
                text += "  " + row["CardNum"].ToString();
            }
            return text;
        }

        private void ShowList()
        {
            if (Parent == null)
            {
                return;
            }
            // Left and Bottom are in the parent's coordinates, so the list must live in the same
            // parent to line up under the box.
            if (listBox1.Parent != Parent)
            {
                Parent.Controls.Add(listBox1);
            }
            // The height fits at most 8 rows and the rest scroll. For example, 12 matches with an
            // ItemHeight of 13 give 8*13+4 = 108 pixels.
            int rows = Math.Min(showRows.Count, 8);
            listBox1.SetBounds(Left, Bottom, Width, rows * listBox1.ItemHeight + 4);
            listBox1.Visible = true;
            listBox1.BringToFront();
        }

        private void HideList()
        {
            if (listBox1 != null)
            {
                listBox1.Visible = false;
            }
        }

        /// <summary>
        /// 选中列表中的会员
        /// </summary>
        private void XuanZe(int index)
        {
            // IndexFromPoint returns -1 when the click misses every item, and this guard ignores
            // that.
            if (index < 0 || index >= showRows.Count)
            {
                return;
            }
            DataRow row = showRows[index];
            ShowTextItem = listBox1.Items[index].ToString();
            // Rindex is the row's position in the whole source table, not in the filtered list.
            Rindex = DtDataSourse.Rows.IndexOf(row);
            Rtn = row["VipMobile"].ToString();
            SjKaHao = row.Table.Columns.Contains("CardNum") ? row["CardNum"].ToString() : "";
            // Searching is switched off through the field while Text is set. The TextChanged this
            // causes therefore does not rerun ChaZhao and clear showRows. The old flag is restored
            // afterwards.
            bool chazhao = shiFouChaZhao;
            shiFouChaZhao = false;
            textBox1.Text = Rtn;
            shiFouChaZhao = chazhao;
            HideList();
            if (GetPhone != null)
            {
                // Subscribers receive the member's name as sender, or an empty string when the
                // table has no VipName column.
                GetPhone(row.Table.Columns.Contains("VipName") ? row["VipName"].ToString() : "", EventArgs.Empty);
            }
        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            XuanZe(listBox1.IndexFromPoint(e.Location));
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (listBox1.Visible)
            {
                // SelectedIndex starts at -1, so the first Down selects item 0. Up stops at 0, and
                // Down stops at the last item.
                if (e.KeyCode == Keys.Down)
                {
                    if (listBox1.SelectedIndex < listBox1.Items.Count - 1)
                    {
                        listBox1.SelectedIndex++;
                    }
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == Keys.Up)
                {
                    if (listBox1.SelectedIndex > 0)
                    {
                        listBox1.SelectedIndex--;
                    }
                    e.Handled = true;
                    return;
                }
                if (e.KeyCode == Keys.Escape)
                {
                    HideList();
                    e.Handled = true;
                    return;
                }
                // Enter with nothing selected falls through and is passed on like any other key.
                if (e.KeyCode == Keys.Enter && listBox1.SelectedIndex >= 0)
                {
                    XuanZe(listBox1.SelectedIndex);
                    e.Handled = true;
                    return;
                }
            }
            // Keys not consumed above are raised again as this control's own KeyDown, so handlers
            // on the UserControl see them.
            OnKeyDown(e);
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            if (GetPhone2 != null)
            {
                GetPhone2(this, EventArgs.Empty);
            }
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            //焦点移到下拉列表时不隐藏
            if (IsHandleCreated)
            {
                // Hiding is deferred with BeginInvoke because focus has not yet moved when Leave
                // fires. By the time the delegate runs, a click that moved focus into the list
                // keeps the list open. BeginInvoke needs a window handle, hence the check.
                BeginInvoke(new MethodInvoker(delegate
                {
                    if (!listBox1.Focused)
                    {
                        HideList();
                    }
                }));
            }
        }

        private void listBox1_Leave(object sender, EventArgs e)
        {
            HideList();
        }

        protected override void Dispose(bool disposing)
        {
            // The list is never in this control's Controls: ShowList puts it in the parent, or it
            // was never shown. base.Dispose therefore does not reach it, so it is disposed here
            // instead.
            if (disposing && listBox1 != null && listBox1.Parent != this)
            {
                listBox1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
