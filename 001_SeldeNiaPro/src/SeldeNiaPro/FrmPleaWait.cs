using System;
using System.Threading;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 加载等待窗口:调用处在另一线程上 ShowDialog 显示它,数据加载完后结束(Abort)该线程,窗口随之消失
    /// </summary>
    public partial class FrmPleaWait : Form
    {
        /// <summary>
        /// 显示本窗口的线程
        /// </summary>
        private readonly Thread shownOn = Thread.CurrentThread;

        public FrmPleaWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示本窗口的线程结束后关掉窗口(Mono 不会随线程结束销毁它的窗口)
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Thread watch = new Thread(delegate ()
            {
                while (shownOn.IsAlive)
                {
                    Thread.Sleep(50);
                }
                try
                {
                    Console.Error.WriteLine("watch: hiding");
                    this.Visible = false;
                    Console.Error.WriteLine("watch: hidden");
                }
                catch (Exception)
                {
                }
            });
            watch.IsBackground = true;
            watch.Start();
        }
    }
}
