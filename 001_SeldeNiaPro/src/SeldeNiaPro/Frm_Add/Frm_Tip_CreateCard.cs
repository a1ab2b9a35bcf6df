/*
 * A confirmation dialog for card creation or top-up, with its controls built in code. Set_Data
 * fills the title and the detail lines from a Tip_CreateCard. The two buttons close the dialog
 * through their DialogResult values, OK or Cancel, and the Enter and Esc keys are mapped to them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SeldeNiaPro.SomeClass;

namespace SeldeNiaPro.Frm_Add
{
    /// <summary>
    /// 办卡/充值确认框:显示Set_Data给的内容,"确定"返回OK,"取消"或关闭返回Cancel
    /// </summary>
    public class Frm_Tip_CreateCard : Form
    {
        private Label lblTitle;
        private Label lblInfo;
        private Button btnOk;
        private Button btnCancel;

        public Frm_Tip_CreateCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置要确认的内容
        /// </summary>
        public void Set_Data(Tip_CreateCard tip)
        {
            // Call this before showing the dialog. Otherwise the title and details stay empty.
            this.Text = tip.textTip;
            lblTitle.Text = tip.textTip;
            lblInfo.Text = "卡名：" + tip.vipName + "\r\n"
                + "卡号：" + tip.vipCardid + "\r\n"
                + "提成员工：" + tip.fuwu + "\r\n"
                + "金额：" + tip.chongZhi + "\r\n"
                + "现金：" + tip.xianJin + "\r\n"
                + "微信：" + tip.weiXin + "\r\n"
                + "支付宝：" + tip.zhiFuBao + "\r\n"
                + "银联：" + tip.yinLian + "\r\n"
                + "券支付：" + tip.juanZhiFu + "\r\n"
                + "其他：" + tip.qiTa + "\r\n"
                + "实收：" + tip.shiShou;
        }

        /// <summary>
        /// The buttons have no click handlers. When the form is shown with ShowDialog, setting
        /// DialogResult on each button is enough to close it and return the result.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblInfo = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lblTitle.Location = new Point(20, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(300, 28);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new Font("宋体", 11F);
            this.lblInfo.Location = new Point(30, 48);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(290, 250);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(70, 310);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(90, 32);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(180, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 32);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            // 
            // Frm_Tip_CreateCard
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 360);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Tip_CreateCard";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
