/*
 * Base form for other windows. Because InitializeComponent sets KeyPreview, the form sees keys
 * before its child controls: it closes on Escape and turns Enter into Tab inside text boxes, combo
 * boxes and date pickers. Derived forms also get message-box helpers that share one caption and
 * differ by icon and buttons. They further get a key filter for text input and a recursive routine
 * that empties text boxes.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public partial class FrmBase : Form
    {
        public FrmBase()
        {
            InitializeComponent();
        }

        private void FrmBase_Load(object sender, EventArgs e)
        {

        }

        private void FrmBase_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equals Escape only when no modifier key is held.
            if (e.KeyData == Keys.Escape)
            {
                this.Close();
            }
        }
        #region 共享变量和方法

        /// <summary>
        /// 显示标题
        /// </summary>
        /// <param name="content"></param>
        protected void ShowBoxTitle(string content)
        {
            MessageBox.Show(content, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 警告提示
        /// </summary>
        /// <param name="content"></param>
        protected void ShowBoxWainInfo(string content)
        {
            MessageBox.Show(content, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// 错误提示
        /// </summary>
        /// <param name="content"></param>
        protected void ShowBoxErrorInfo(string content)
        {
            MessageBox.Show(content, "温馨提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 询问
        /// </summary>
        /// <param name="content"></param>
        protected DialogResult ShowOKorNoInfo(string content)
        {
            // Returns OK or Cancel, whichever button the user chose.
            return MessageBox.Show(content, "温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 文本框输入类型限定
        /// </summary>
        /// <param name="e"></param>
        /// <param name="abc">是否允许输入字母</param>
        /// <param name="nums">是否允许输入数字</param>
        /// <param name="xiaoshu">是否允许输入小数点</param>
        protected void txtBoxKeyPress(KeyPressEventArgs e, bool abc, bool nums, bool xiaoshu)
        {
            // Character codes: 48–57 are digits, 65–90 and 97–122 are ASCII letters, and 8 is
            // backspace; '5' is 53 and passes. Combinations not covered below, such as abc without
            // nums, leave Handled unchanged, so every key passes. xiaoshu has no effect when abc
            // and nums are both true.
            if (abc && nums)
            {
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || e.KeyChar == 8)
                {
                    e.Handled = false;

                }
                else
                {
                    e.Handled = true;

                }
            }
            else if (!abc && nums && xiaoshu)
            {
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == '.' || e.KeyChar == 8)
                {
                    e.Handled = false;

                }
                else
                {
                    e.Handled = true;

                }

            }
            else if (!abc && nums && !xiaoshu)
            {
                if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8)
                {
                    e.Handled = false;

                }
                else
                {
                    e.Handled = true;

                }

            }
        }
        /// <summary>
        /// 回车通过Tab键将Enter转为Tab
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true after sending Tab consumes the Enter, so focus moves to the next
            // control in tab order. Other keys, and Enter in other controls, go to the base
            // handling.
            if (keyData == Keys.Enter && (ActiveControl is TextBox || ActiveControl is ComboBox || ActiveControl is DateTimePicker))
            {
                System.Windows.Forms.SendKeys.SendWait("{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// 清空
        /// </summary>
        /// <param name="cl"></param>
        public void ClearUi(Control cl)
        {
           
                // Only TextBox text is cleared. A TextBox's own children are not visited, and
                // other controls such as combo boxes keep their values, while containers are
                // walked recursively.
                TextBox tb = cl as TextBox;
                if (tb != null)
                {
                    tb.Text = "";
                }
                else
                {
                    for (int i = 0; i < cl.Controls.Count; i++)
                    {
                        ClearUi(cl.Controls[i]);
                    }
                }
           
        }
        #endregion
    }
}
