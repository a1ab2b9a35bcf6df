using System;
using System.Threading;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 加载等待窗口:调用处在另一线程上 ShowDialog 显示它,数据加载完后结束(Abort)该线程,窗口随之关闭
    /// </summary>
    public partial class FrmPleaWait : Form
    {
        public FrmPleaWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示后在本线程上处理窗口消息,直到线程被结束:这时关闭窗口,让 ShowDialog 正常返回
        /// (Mono 不会随线程结束销毁它的窗口)
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            try
            {
                while (Visible)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
                Close();
            }
        }
    }
}
