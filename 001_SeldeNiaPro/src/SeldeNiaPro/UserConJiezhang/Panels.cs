/*
 * Declares five UserControl panels. Only Kehu builds a visible label, Kaidan holds the same Isvip
 * and Kahao values without showing them, and the other three are empty.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro.UserConJiezhang
{
    /// <summary>
    /// 顾客结账(职员)窗体的"客户"面板:散客或会员模式和卡号
    /// </summary>
    public class Kehu : UserControl
    {
        private Label lblMoshi;

        /// <summary>是否会员模式</summary>
        public bool Isvip { get; set; }

        /// <summary>会员卡号</summary>
        public string Kahao { get; set; }

        public Kehu()
        {
            lblMoshi = new Label();
            lblMoshi.AutoSize = true;
            lblMoshi.Location = new Point(10, 10);
            // Shows "散客" until SetMoshiVip is called.
            lblMoshi.Text = "散客";
            Controls.Add(lblMoshi);
        }

        /// <summary>
        /// 按Isvip显示散客或会员(卡号)
        /// </summary>
        public void SetMoshiVip(string kahao)
        {
            // Reads Isvip as it is at call time, so set Isvip first. The card number is stored
            // even when Isvip is false, and the label then ignores it.
            Kahao = kahao;
            lblMoshi.Text = Isvip ? "会员：" + kahao : "散客";
        }
    }

    /// <summary>
    /// 顾客结账(职员)窗体的"台位"面板
    /// </summary>
    public class Taiwei : UserControl
    {
    }

    /// <summary>
    /// 顾客结账(职员)窗体的"开单"面板:散客或会员模式和卡号
    /// </summary>
    public class Kaidan : UserControl
    {
        /// <summary>是否会员模式</summary>
        public bool Isvip { get; set; }

        /// <summary>会员卡号</summary>
        public string Kahao { get; set; }
    }

    /// <summary>
    /// 顾客结账(职员)窗体的"员工"面板
    /// </summary>
    public class Yuangong : UserControl
    {
    }

    /// <summary>
    /// 顾客结账(职员)窗体的"结账"面板
    /// </summary>
    public class Jiezhang : UserControl
    {
    }
}
