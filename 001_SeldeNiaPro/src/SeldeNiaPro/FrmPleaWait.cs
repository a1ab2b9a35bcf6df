using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 加载等待窗口:调用处在另一线程上 ShowDialog 显示它,数据加载完后结束该线程
    /// </summary>
    public partial class FrmPleaWait : Form
    {
        public FrmPleaWait()
        {
            InitializeComponent();
        }
    }
}
