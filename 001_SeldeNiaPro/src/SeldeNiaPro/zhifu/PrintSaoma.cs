/*
 * Prints a one-page notice on the default printer: a fixed heading at (10,10) and the store name
 * at (10,40), both in 12-point 宋体. When no printer is installed, it shows a warning and returns
 * without printing.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace SeldeNiaPro.zhifu
{
    /// <summary>
    /// 打印扫码支付提示(微信、支付宝)到默认打印机
    /// </summary>
    public class PrintSaoma
    {
        /// <summary>
        /// 打印;没有安装打印机时提示
        /// </summary>
        public void MyPrintSaoma()
        {
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                new MRMFDB.ComLib().ShowExclamation("您的计算机尚没有安装打印机！");
                return;
            }
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                using (Font font = new Font("宋体", 12F))
                {
                    e.Graphics.DrawString("微信、支付宝扫码支付", font, Brushes.Black, 10, 10);
                    // A null store name prints as an empty line instead of failing.
                    e.Graphics.DrawString(Comment.DianMing ?? "", font, Brushes.Black, 10, 40);
                }
            };
            doc.Print();
        }
    }
}
