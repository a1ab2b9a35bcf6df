/*
 * A text box with a suggestion ListBox that is placed in the parent's controls just below this
 * one. Typing while focused runs ChaZhao, which fills showRows and the list items in parallel. A
 * click or Enter on an item goes through XuanZe, which sets the text without searching again, runs
 * YanZheng and raises GetCard with the card number. Enter with no highlighted item raises GetCard
 * with the typed text if it is non-empty. Leaving the box for anything but the list, or leaving
 * the list, hides the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro.UsersControls
{
    /// <summary>
    /// 会员选择框:输入卡号、姓名、简拼或手机号,下拉列表中列出相符的会员(DataSoure),
    /// 选中后填入卡号并触发GetCard(sender为卡号)
    /// </summary>
    public class ComBoxVip : UserControl
    {
        /// <summary>
        /// 选中会员时的回调(sender为卡号)
        /// </summary>
        public delegate object GetCardNum(object sender, EventArgs e);
        /// <summary>
        /// 选中了一个会员
        /// </summary>
        public event GetCardNum GetCard;

        private TextBox textBox1;
        private ListBox listBox1;
        /// <summary>
        /// Index i here is the row behind list item i, and ChaZhao clears and fills both together.
        /// </summary>
        private List<DataRow> showRows = new List<DataRow>();
        /// <summary>
        /// False only while SettextBox1_text assigns the text, so text set from code does not open
        /// the list.
        /// </summary>
        private bool chazhao = true;

        public ComBoxVip()
        {
            textBox1 = new TextBox();
            textBox1.Dock = DockStyle.Fill;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            textBox1.Leave += new EventHandler(textBox1_Leave);
            listBox1 = new ListBox();
            // Not added to this control's Controls. ChaZhao adds it to Parent so it can extend
            // past this control's 27-pixel height, and IntegralHeight false keeps the exact height
            // given to SetBounds.
            listBox1.Visible = false;
            listBox1.IntegralHeight = false;
            listBox1.MouseClick += new MouseEventHandler(listBox1_MouseClick);
            listBox1.Leave += new EventHandler(listBox1_Leave);
            Controls.Add(textBox1);
            Size = new Size(242, 27);
            MaxSize = new Size(242, 125);
        }

        /// <summary>数据源(会员表)</summary>
        [Browsable(false)]
        public DataTable DataSoure { get; set; }

        /// <summary>是否验证会员卡密码</summary>
        public bool YanZMM { get; set; }

        /// <summary>下拉列表的最大尺寸</summary>
        public Size MaxSize { get; set; }

        /// <summary>
        /// 当前卡号(输入框的内容)
        /// </summary>
        public string CardNum()
        {
            return textBox1.Text.Trim();
        }

        /// <summary>
        /// 清空输入框
        /// </summary>
        public void ClearTxt()
        {
            SettextBox1_text("");
        }

        /// <summary>
        /// 设置输入框的内容(不查找)
        /// </summary>
        public void SettextBox1_text(string text)
        {
            chazhao = false;
            textBox1.Text = text;
            chazhao = true;
            listBox1.Visible = false;
        }

        /// <summary>
        /// 显示或隐藏下拉列表
        /// </summary>
        public void SetShow(bool show)
        {
            if (show)
            {
                // Searches even when the box isn't focused, but the list still appears only if
                // something matches and Parent is set.
                ChaZhao();
            }
            else
            {
                listBox1.Visible = false;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (chazhao && textBox1.Focused)
            {
                ChaZhao();
            }
        }

        /// <summary>
        /// 查找卡号、姓名、简拼或手机号含输入内容的会员,显示在下拉列表中
        /// </summary>
        private void ChaZhao()
        {
            // Both sides are upper-cased, so Latin letters match regardless of case.
            string text = textBox1.Text.Trim().ToUpper();
            showRows.Clear();
            listBox1.Items.Clear();
            if (text == "" || DataSoure == null)
            {
                listBox1.Visible = false;
                return;
            }
            string[] columns = new string[] { "CardNum", "VipName", "VipSpell", "VipMobile" };
            foreach (DataRow row in DataSoure.Rows)
            {
                foreach (string column in columns)
                {
                    // Missing columns are skipped. The break lists a row once even if several of
                    // its columns contain the text, such as input found in both the card number
                    // and the mobile number.
                    if (DataSoure.Columns.Contains(column) && row[column].ToString().ToUpper().Contains(text))
                    {
                        showRows.Add(row);
                        listBox1.Items.Add(ItemText(row));
                        break;
                    }
                }
            }
            if (showRows.Count == 0 || Parent == null)
            {
                listBox1.Visible = false;
                return;
            }
            if (listBox1.Parent != Parent)
            {
                Parent.Controls.Add(listBox1);
            }
            // Height fits the matches up to MaxSize.Height. With ItemHeight 12, 3 matches give 40
            // pixels, and 20 matches give 244, which is capped to 125.
            int height = Math.Min(showRows.Count * listBox1.ItemHeight + 4, MaxSize.Height);
            // When both widths are positive the list takes the larger one, so a 200-pixel box with
            // MaxSize.Width 242 gets a 242-pixel list.
            listBox1.SetBounds(Left, Bottom, Math.Min(Width, MaxSize.Width) > 0 ? Math.Max(Width, MaxSize.Width) : Width, height);
            listBox1.Visible = true;
            listBox1.BringToFront();
        }

        private string ItemText(DataRow row)
        {
            string text = "";
            foreach (string column in new string[] { "CardNum", "VipName", "VipMobile" })
            {
                if (row.Table.Columns.Contains(column))
                {
                    // Two spaces separate the fields, and Trim drops the trailing pair. VipSpell
                    // is searched but not shown.
                    text += row[column].ToString() + "  ";
                }
            }
            return text.Trim();
        }

        /// <summary>
        /// 选中列表中的会员
        /// </summary>
        private void XuanZe(int index)
        {
            // IndexFromPoint returns -1 for a click below the last item.
            if (index < 0 || index >= showRows.Count)
            {
                return;
            }
            // The row needs a CardNum column, or the indexer throws ArgumentException.
            string kahao = showRows[index]["CardNum"].ToString();
            SettextBox1_text(kahao);
            YanZheng(kahao);
            if (GetCard != null)
            {
                GetCard(kahao, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 要验证密码(YanZMM)且卡设有密码时,让用户输入卡密码:结果在 ComLib.select("正确"/"错误")
        /// </summary>
        private void YanZheng(string kahao)
        {
            if (!YanZMM)
            {
                return;
            }
            // Cleared before each check so an earlier result does not carry over. When YanZMM is
            // false it is left untouched.
            MRMFDB.ComLib.select = "";
            MRMFMDL.VipInfo vip = new MRMFDAL.VipInfo().GetModel(kahao);
            // No dialog opens when GetModel returns null or the card has no password.
            if (vip != null && !string.IsNullOrEmpty(vip.CardPwd))
            {
                // ShowDialog blocks, so GetCard is raised only after the password dialog closes.
                new Frm_VipCard(kahao, vip.CardPwd).ShowDialog();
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
                // Enter with nothing highlighted falls through to the typed-number path below.
                if (e.KeyCode == Keys.Enter && listBox1.SelectedIndex >= 0)
                {
                    XuanZe(listBox1.SelectedIndex);
                    e.Handled = true;
                    return;
                }
            }
            // The typed number is passed on even if it matches no row in DataSoure.
            if (e.KeyCode == Keys.Enter && CardNum() != "")
            {
                listBox1.Visible = false;
                YanZheng(CardNum());
                if (GetCard != null)
                {
                    GetCard(CardNum(), EventArgs.Empty);
                }
                e.Handled = true;
                return;
            }
            // Other keys, and Enter on empty text, reach this control's own KeyDown subscribers.
            OnKeyDown(e);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            //焦点移到下拉列表时不隐藏
            if (IsHandleCreated)
            {
                // Deferred until focus has moved, so Focused tells whether the list itself took
                // focus, as it does when clicked.
                BeginInvoke(new MethodInvoker(delegate
                {
                    if (!listBox1.Focused)
                    {
                        listBox1.Visible = false;
                    }
                }));
            }
        }

        private void listBox1_Leave(object sender, EventArgs e)
        {
            listBox1.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The list is not in this control's Controls, so base.Dispose does not dispose it, and
            // it is disposed here instead.
            if (disposing && listBox1 != null && listBox1.Parent != this)
            {
                listBox1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
