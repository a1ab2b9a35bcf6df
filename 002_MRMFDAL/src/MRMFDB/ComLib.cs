/*
 * Collects shared Windows Forms helpers: message boxes, key-press filters for text boxes, pinyin
 * initials, Gregorian-to-lunar dates, a file-copy backup and a network check. The public static
 * fields pass results from one form to another. A value stays set until some code overwrites it,
 * and every caller in the process sees the same value. The instance methods keep no state. The two
 * KeyPress methods have the KeyPressEventHandler signature, so they can be attached to a control's
 * KeyPress event.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace MRMFDB
{
    /// <summary>
    /// 公共方法:提示框、输入限制、助记符、农历、数据库备份;静态字段传递选择窗体的结果
    /// </summary>
    public class ComLib
    {
        /// <summary>选择/验证窗体的结果(如"正确"、"错误"、"关闭"、所选员工名)</summary>
        public static string select = "";
        /// <summary>所选员工工号</summary>
        public static string GetCode = "";
        /// <summary>所选员工提成比例</summary>
        public static string InputProport = "";
        /// <summary>其他选择(如"/工号/")</summary>
        public static string Otherselect = "";
        /// <summary>所选供应商</summary>
        public static string SuppName = "";

        /// <summary>
        /// 提示框(感叹号)
        /// </summary>
        public void ShowExclamation(string message)
        {
            MessageBox.Show(message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 警告框
        /// </summary>
        public void ShowWarning(string message)
        {
            MessageBox.Show(message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 设置窗体输入法(全角/半角由Windows输入法管理器切换,这里没有输入法管理器,不做改动)
        /// </summary>
        public void SetIme(Form frm)
        {
        }

        /// <summary>
        /// 只能输入数字
        /// </summary>
        public void txt_KeyPressInt(object sender, KeyPressEventArgs e)
        {
            // Handled = true swallows the key. Only '0' to '9' and backspace (char 8) get through,
            // and pasted text never reaches this handler.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9') && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 只能输入数字和一个小数点
        /// </summary>
        public void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // A dot is accepted only while the sender's text has none, and is also accepted
                // when the sender is not a Control. Every other key falls through to the
                // digit-only rule.
                Control ctl = sender as Control;
                e.Handled = ctl != null && ctl.Text.Contains(".");
                return;
            }
            txt_KeyPressInt(sender, e);
        }

        /// <summary>
        /// 取汉字拼音首字母(助记符),字母数字转大写,其他字符不变
        /// </summary>
        public string ChineseCap(string text)
        {
            //GB2312一级汉字按拼音排序,各声母起始区位码
            int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
            string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (c < 128)
                {
                    // ASCII characters are only uppercased, so "ab1" becomes "AB1".
                    sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] bytes = gb2312.GetBytes(c.ToString());
                char cap = c;
                if (bytes.Length == 2)
                {
                    // A two-byte GB2312 character gives code = first byte * 256 + second byte. The
                    // code is matched against the half-open ranges [areacode[i], areacode[i+1]).
                    // letters has 23 entries for the 24 boundaries, so areacode[i+1] always
                    // exists. Example: a code of 45253 falls in the second range and yields 'B'.
                    // Codes outside every range, and characters that do not encode to two bytes,
                    // are appended unchanged.
                    int code = bytes[0] * 256 + bytes[1];
                    for (int i = 0; i < letters.Length; i++)
                    {
                        if (code >= areacode[i] && code < areacode[i + 1])
                        {
                            cap = letters[i];
                            break;
                        }
                    }
                }
                sb.Append(cap);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 公历转农历,格式"yyyy-MM-dd",闰月为"yyyy-闰MM-dd"
        /// </summary>
        public string GetLunarCalendar(DateTime date)
        {
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            int year = calendar.GetYear(date);
            int month = calendar.GetMonth(date);
            int day = calendar.GetDayOfMonth(date);
            int leapMonth = calendar.GetLeapMonth(year);
            // ChineseLunisolarCalendar numbers the months of a leap year from 1 to 13, and
            // GetLeapMonth gives the position of the extra month. Months from that position on are
            // shifted down by one, so the leap month shows its predecessor's number. Example: with
            // leapMonth 7, month 7 gives "闰06" and month 8 gives "07".
            bool isLeap = leapMonth > 0 && month == leapMonth;
            if (leapMonth > 0 && month >= leapMonth)
            {
                month--;
            }
            return year.ToString("0000") + "-" + (isLeap ? "闰" : "") + month.ToString("00") + "-" + day.ToString("00");
        }

        /// <summary>
        /// 备份数据库(复制文件),成功返回true
        /// </summary>
        public bool BackupAccess(string srcPath, string aimPath)
        {
            try
            {
                // The target folder is created if needed, and an existing target file is
                // overwritten. Any exception, such as a missing source file, yields false with no
                // detail.
                string dir = Path.GetDirectoryName(aimPath);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.Copy(srcPath, aimPath, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 是否联网
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            try
            {
                // Checks only the local network interfaces and sends nothing, so true does not
                // prove that an outside host is reachable.
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
