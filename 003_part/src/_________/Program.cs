/*
 * Turns on visual styles, keeps GDI text rendering as the default, then runs the upgrade form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace 普及版洗衣升级程序
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SeldeNiaPro_Upgrade71());
        }
    }
}
