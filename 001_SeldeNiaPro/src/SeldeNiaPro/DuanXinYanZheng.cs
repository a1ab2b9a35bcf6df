/*
 * Checks text against a keyword list read from a GB2312 text file in the application startup
 * folder, with one keyword per CRLF-separated line and blank lines dropped. The instance path
 * works on an assigned RichTextBox: it marks the first matched keyword in red bold and remembers
 * where it is. RichTextClick later repaints that range with the font saved by LoadFont, so
 * LoadFont must run before a restore. The static path only reports which keyword matched.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    public class DuanXinYanZheng
    {
        /// <summary>
        /// 记录 非法字符，用于点击 RichTextBox 时还原
        /// </summary>
        public int indexText { get; set; }
        public int LengthText { get; set; }
        public RichTextBox richTextBox { get; set; }
        private Font font = null;
        /// <summary>
        /// 加载过滤字符
        /// </summary>
        public bool YanZhengShiFouHeFa()
        {
            if (File.Exists(Application.StartupPath + @"\过滤关键字.txt"))
            {
                StreamReader sr = new StreamReader(Application.StartupPath + @"\过滤关键字.txt", Encoding.GetEncoding("GB2312"));

                string StrXML = sr.ReadToEnd();

                string[] allErrorStr = StrXML.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < allErrorStr.Length; i++)
                {
                    if (richTextBox.Text.Contains(allErrorStr[i]))
                    {
                        int indexLocation = richTextBox.Text.IndexOf(allErrorStr[i]);
                        richTextBox.Select(indexLocation, allErrorStr[i].Length);
                        richTextBox.SelectionColor = Color.Red;
                        richTextBox.SelectionFont = new Font("Tahoma", 12f, FontStyle.Bold);
                        // Collapsing the selection keeps the colouring but leaves the keyword
                        // unselected.
                        richTextBox.SelectionLength = 0;
                        indexText = indexLocation;
                        LengthText = allErrorStr[i].Length;
                        return false;
                    }
                }
            }
            return true;

        }
        /// <summary>
        /// 过滤短信
        /// </summary>
        public static string  YanZhengHeFa(string sourse)
        {
            if (File.Exists(Application.StartupPath + @"\过滤关键字.txt"))
            {
                StreamReader sr = new StreamReader(Application.StartupPath + @"\过滤关键字.txt", Encoding.GetEncoding("GB2312"));

                string StrXML = sr.ReadToEnd();

                string[] allErrorStr = StrXML.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < allErrorStr.Length; i++)
                {
                    if (sourse.Contains(allErrorStr[i]))
                    {
                        return allErrorStr[i];                     
                    }
                }
            }
            return "";       
        }
         /// <summary>
         /// 加载字体
         /// </summary>
        public void LoadFont()
        {
            font = richTextBox.Font;
        }

        public void RichTextClick()
        {
            // LengthText starts at 0 and is set to -1 after a restore, so the restore runs once
            // per marked keyword.
            if (LengthText > 0)
            {
                richTextBox.Select(indexText, LengthText);
                richTextBox.SelectionColor = Color.Black;
                richTextBox.SelectionFont = font;
                richTextBox.SelectionLength = 0;
                indexText = -1;
                LengthText = -1;
            }
        }
    }
}
