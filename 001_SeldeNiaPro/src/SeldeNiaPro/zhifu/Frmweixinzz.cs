/*
 * A barcode payment dialog whose controls are built in code. The caller sets Money to show the
 * amount, and the cashier scans a code into txtCode. Enter or the 收款 button runs btnPay_Click,
 * which rejects an empty code and otherwise reports that the payment did not succeed. 关闭 or Escape
 * closes it with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro.zhifu
{
    /// <summary>
    /// 条码支付:显示要收的金额,扫顾客的付款码后收款。这里连不到支付平台,收款总是不成功(未支付)
    /// </summary>
    public class Frmweixinzz : Form
    {
        private Label lblMoney;
        private Label lblCode;
        private TextBox txtCode;
        private Button btnPay;
        private Button btnClose;

        /// <summary>
        /// 要收的金额
        /// </summary>
        public decimal Money
        {
            // Money is write-only and only changes the label text; for example, 12.50m shows as
            // "收款金额：12.50 元".
            set { lblMoney.Text = "收款金额：" + value.ToString() + " 元"; }
        }

        public Frmweixinzz()
        {
            InitializeComponent();
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            if (txtCode.Text.Trim() == "")
            {
                MessageBox.Show("请扫描顾客的付款码！");
                txtCode.Focus();
                return;
            }
            MessageBox.Show("支付未成功：连接不到支付平台！");
            // Selecting the old code lets the next scan overwrite it instead of appending to it.
            txtCode.SelectAll();
            txtCode.Focus();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPay_Click(sender, e);
            }
        }

        private void InitializeComponent()
        {
            this.lblMoney = new Label();
            this.lblCode = new Label();
            this.txtCode = new TextBox();
            this.btnPay = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblMoney
            // 
            this.lblMoney.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblMoney.Location = new Point(20, 18);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new Size(330, 28);
            // 
            // lblCode
            // 
            this.lblCode.Location = new Point(20, 62);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new Size(80, 22);
            this.lblCode.Text = "付款码：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new Point(100, 60);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(250, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            // 
            // btnPay
            // 
            this.btnPay.Location = new Point(90, 104);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new Size(90, 32);
            this.btnPay.TabIndex = 1;
            this.btnPay.Text = "收款";
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(200, 104);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(90, 32);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            // 
            // Frmweixinzz
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(380, 156);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmweixinzz";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "条码支付";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
