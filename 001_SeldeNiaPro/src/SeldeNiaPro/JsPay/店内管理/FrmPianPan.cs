/*
 * On-screen keyboard whose digit and letter buttons are built in the constructor. Each key press,
 * backspace or clear rewrites the Text of a target that GetTarget looks up again on every click.
 * The target is txtBox when it is set and not disposed; otherwise it is the first text box found
 * inside Con, or Con itself. ShowWithoutActivation keeps the focus on the target while the
 * keyboard is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JsPay.店内管理
{
    /// <summary>
    /// 屏幕键盘(数字和简拼字母):按键输入到 txtBox,txtBox 为空时输入到 Con(调用处每次只设其中一个)
    /// </summary>
    public partial class FrmPianPan : Form
    {
        /// <summary>
        /// 输入目标文本框
        /// </summary>
        public TextBox txtBox;

        /// <summary>
        /// 输入目标控件(txtBox 为空时使用;含文本框的用户控件输入到其中的文本框)
        /// </summary>
        public Control Con;

        public FrmPianPan()
        {
            InitializeComponent();
            // One button per character, added in this order; the flow panel wraps them into rows.
            string keys = "1234567890QWERTYUIOPASDFGHJKLZXCVBNM";
            foreach (char c in keys)
            {
                Button btn = new Button();
                btn.Text = c.ToString();
                btn.Size = new Size(36, 32);
                btn.Margin = new Padding(2);
                // TabStop is off so keyboard navigation never moves focus onto the keys.
                btn.TabStop = false;
                btn.UseVisualStyleBackColor = true;
                btn.Click += new EventHandler(Key_Click);
                flpKeys.Controls.Add(btn);
            }
        }

        /// <summary>
        /// 不抢输入目标的焦点
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Returns null when neither field holds a live control, and each handler then does
        /// nothing.
        /// </summary>
        private Control GetTarget()
        {
            if (txtBox != null && !txtBox.IsDisposed)
            {
                return txtBox;
            }
            if (Con != null && !Con.IsDisposed)
            {
                TextBoxBase inner = FindTextBox(Con);
                if (inner != null)
                {
                    return inner;
                }
                return Con;
            }
            return null;
        }

        /// <summary>
        /// Searches depth-first in Controls order and returns the first match, or the control
        /// itself if it is a text box.
        /// </summary>
        private static TextBoxBase FindTextBox(Control parent)
        {
            if (parent is TextBoxBase)
            {
                return (TextBoxBase)parent;
            }
            foreach (Control child in parent.Controls)
            {
                TextBoxBase found = FindTextBox(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void SetText(Control target, string text)
        {
            target.Text = text;
            TextBoxBase tb = target as TextBoxBase;
            if (tb != null)
            {
                // Moves the caret to the end of the text after Text is set, so the visible caret
                // follows the appended characters.
                tb.SelectionStart = tb.Text.Length;
                tb.SelectionLength = 0;
            }
        }

        private void Key_Click(object sender, EventArgs e)
        {
            Control target = GetTarget();
            if (target == null)
            {
                return;
            }
            // Always appends at the end and ignores the caret and any selection, e.g. "AB" plus
            // key "3" gives "AB3".
            SetText(target, target.Text + ((Button)sender).Text);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            Control target = GetTarget();
            if (target == null || target.Text.Length == 0)
            {
                return;
            }
            // Removes the last character wherever the caret is, e.g. "AB3" becomes "AB".
            SetText(target, target.Text.Substring(0, target.Text.Length - 1));
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            Control target = GetTarget();
            if (target == null)
            {
                return;
            }
            SetText(target, "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
