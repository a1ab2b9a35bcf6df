/*
 * Works like a suggestion box over a plain string list. While ShiFouChaZhao is true and the box
 * has focus, typing filters StrDataSourse into a ListBox placed in the parent below this control,
 * and a click or Enter on an item copies it into the box. No event is raised on a choice, so
 * callers read Text or RellValueText, which both pass through to the inner TextBox. KeyDown and
 * Click of the inner box are forwarded to this control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro.UsersControls
{
    /// <summary>
    /// 消费项目输入框:输入时在下拉列表中列出含输入内容的消费项目(StrDataSourse),选中后填入
    /// </summary>
    public class UcXiaoFeiItems : UserControl
    {
        private TextBox textBox1;
        private ListBox listBox1;
        /// <summary>
        /// Defaults to false, so no list appears until ShiFouChaZhao is set to true.
        /// </summary>
        private bool shiFouChaZhao;

        public UcXiaoFeiItems()
        {
            textBox1 = new TextBox();
            textBox1.Dock = DockStyle.Fill;
            textBox1.TextChanged += new EventHandler(textBox1_TextChanged);
            textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            textBox1.Click += new EventHandler(textBox1_Click);
            textBox1.Leave += new EventHandler(textBox1_Leave);
            listBox1 = new ListBox();
            listBox1.Visible = false;
            listBox1.IntegralHeight = false;
            listBox1.MouseClick += new MouseEventHandler(listBox1_MouseClick);
            listBox1.Leave += new EventHandler(listBox1_Leave);
            Controls.Add(textBox1);
            Size = new Size(193, 21);
        }

        /// <summary>消费项目</summary>
        [Browsable(false)]
        public List<string> StrDataSourse { get; set; }

        /// <summary>输入框的内容(消费项目)</summary>
        public string RellValueText
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        /// <summary>
        /// Overridden so that the control's own Text, whether set by the designer or read by
        /// callers, is the box's text.
        /// </summary>
        public override string Text
        {
            get { return textBox1.Text; }
            set { textBox1.Text = value; }
        }

        /// <summary>是否查找:为true时输入框内容改变就查找消费项目</summary>
        public bool ShiFouChaZhao
        {
            get { return shiFouChaZhao; }
            set
            {
                shiFouChaZhao = value;
                // Turning searching off also closes an open list.
                if (!value)
                {
                    listBox1.Visible = false;
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The focus check keeps text set from code, while focus is elsewhere, from opening the
            // list.
            if (ShiFouChaZhao && textBox1.Focused)
            {
                ChaZhao();
            }
        }

        /// <summary>
        /// 查找含输入内容的消费项目,显示在下拉列表中
        /// </summary>
        private void ChaZhao()
        {
            string text = textBox1.Text.Trim();
            listBox1.Items.Clear();
            if (text == "" || StrDataSourse == null)
            {
                listBox1.Visible = false;
                return;
            }
            foreach (string item in StrDataSourse)
            {
                // Case-insensitive substring match in list order, so input "vip" matches an item
                // containing "VIP". A null entry throws here.
                if (item.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    listBox1.Items.Add(item);
                }
            }
            if (listBox1.Items.Count == 0 || Parent == null)
            {
                listBox1.Visible = false;
                return;
            }
            if (listBox1.Parent != Parent)
            {
                Parent.Controls.Add(listBox1);
            }
            // At most 8 rows tall. With ItemHeight 12 and 12 matches, the list is 8×12+4 = 100
            // pixels and scrolls. Its width matches this control.
            int rows = Math.Min(listBox1.Items.Count, 8);
            listBox1.SetBounds(Left, Bottom, Width, rows * listBox1.ItemHeight + 4);
            listBox1.Visible = true;
            listBox1.BringToFront();
        }

        /// <summary>
        /// 选中列表中的消费项目
        /// </summary>
        private void XuanZe(int index)
        {
            if (index < 0 || index >= listBox1.Items.Count)
            {
                return;
            }
            // Searching is paused around the assignment so the resulting TextChanged does not
            // reopen the list. The field is used instead of the property so the setter's hiding
            // step is skipped, and the list is hidden explicitly afterwards.
            bool chazhao = shiFouChaZhao;
            shiFouChaZhao = false;
            textBox1.Text = listBox1.Items[index].ToString();
            shiFouChaZhao = chazhao;
            listBox1.Visible = false;
        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Returns -1 for a click below the last item, which XuanZe ignores.
            XuanZe(listBox1.IndexFromPoint(e.Location));
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Up, Down and Enter drive the list only while it is shown, and Down from no selection
            // highlights the first item.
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
                if (e.KeyCode == Keys.Enter && listBox1.SelectedIndex >= 0)
                {
                    XuanZe(listBox1.SelectedIndex);
                    e.Handled = true;
                    return;
                }
            }
            // Other keys, and Enter with no highlighted item, go to this control's KeyDown
            // subscribers.
            OnKeyDown(e);
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // Raises this control's Click, since clicks land on the inner box.
            OnClick(e);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            //焦点移到下拉列表时不隐藏
            if (IsHandleCreated)
            {
                // Deferred so Focused reflects where focus went, which keeps the list open for
                // MouseClick when it is clicked.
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
            // The list belongs to the parent's Controls, or to none, so base.Dispose does not
            // dispose it.
            if (disposing && listBox1 != null && listBox1.Parent != this)
            {
                listBox1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
