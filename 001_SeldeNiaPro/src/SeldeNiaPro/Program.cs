/*
 * Starts a WinForms app: it sets the editor localizer, forces date and time formats, then runs the
 * login form only if no other instance holds a mutex named after the product. Date formats are set
 * system-wide through kernel32 locale calls, or on the process culture if those throw. NowDate
 * records the start time so IsBack can reject a clock moved backwards or a change of day.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

namespace SeldeNiaPro
{
    static class Program
    {
        /// <summary>
        /// These LCType codes choose which locale entry SetLocaleInfo overwrites.
        /// </summary>
        public const int LOCALE_SLONGDATE = 32;  // long date format string
        public const int LOCALE_SSHORTDATE = 31; // short date format string
        public const int LOCALE_STIME = 4099; // time format string
        [DllImport("kernel32.dll", EntryPoint = "GetSystemDefaultLCID")]
        public static extern int GetSystemDefaultLCID(); // Get the Locale ID

        [DllImport("kernel32.dll", EntryPoint = "SetLocaleInfoA")]
        public static extern int SetLocaleInfo(int Locale, int LCType, string lpLCData); // Set Locale
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        public static void Main()
        {
            DevExpress.XtraEditors.Controls.Localizer.Active = new Class.ChineseLocalizer();

            // Runs before any form is created, so the first form already sees the new formats.
            SetDateTimeFormat();

            bool createdNew;

            // Passing true requests initial ownership; createdNew is false when a mutex with this
            // name already exists, so a second launch only shows the message.
            using (Mutex mutex = new Mutex(true, Application.ProductName, out createdNew))
            {
                //创建一个互斥体，若该互斥体还存在，则createdNew返回false，表示应用程序的另一个实例正在运行
                if (createdNew)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Frm_Login());

                    // Reached only after the login form's message loop has ended.
                    mutex.ReleaseMutex();
                    //这一步是释放互斥体，因为应用程序已经退出，互斥体就没有意义了
                }
                else
                {
                    MessageBox.Show("系统检测出该程序已经处于运行状态......", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        public static void SetDateTimeFormat()
        {
            try
            {
                // These calls change the system default locale, not just this process; return
                // codes are ignored, so only a thrown exception leads to the fallback.
                int Lcid = GetSystemDefaultLCID();
                SetLocaleInfo(Lcid, LOCALE_STIME, "HH:mm:ss");
                SetLocaleInfo(Lcid, LOCALE_SSHORTDATE, "yyyy-MM-dd");
                SetLocaleInfo(Lcid, LOCALE_SLONGDATE, "yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // 没有kernel32(Mono)时,把同样的格式设在本进程的区域设置上
                System.Globalization.CultureInfo culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
                culture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
                culture.DateTimeFormat.LongDatePattern = "yyyy-MM-dd";
                culture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
                // Setting both the current thread and the default covers threads created later
                // too.
                Thread.CurrentThread.CurrentCulture = culture;
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = culture;
            }
        }

        /// <summary>
        /// Set by the static initializer when the class is first used, before Main runs.
        /// </summary>
        public static DateTime NowDate = DateTime.Now;

        public static bool IsBack()
        {
            // Example: login at 23:50 on day 1 and a check at 00:10 on day 2 gives different
            // dates, so the result is true; a clock set back makes NowDate later than now, also
            // true.
            if (NowDate.CompareTo(DateTime.Now) > 0 || NowDate.Date != DateTime.Now.Date)
            {
                MessageBox.Show("当前日期非登录日期，请退出软件重新登录");
                return true;
            }
            return false;
        }

    }
}
