/*
 * Builds a fixed dialog with a notice label and one OK button, which closes it with
 * DialogResult.OK and also responds to Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 办卡、充值、结账完成后的微信推送提示(本店未开通微信推送时显示),只有"知道了"按钮
    /// </summary>
    public class Frm_Jz_Wc : Form
    {
        private Label lblTip;
        private Button btnOk;

        public Frm_Jz_Wc()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTip = new Label();
            this.btnOk = new Button();
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Font = new Font("宋体", 12F);
            this.lblTip.Location = new Point(20, 20);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(320, 70);
            this.lblTip.Text = "本店尚未开通微信推送。开通后，会员办卡、充值、消费时可以在微信里收到通知。";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new Point(130, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 32);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "知道了";
            // 
            // Frm_Jz_Wc
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new Size(360, 150);
            this.Controls.Add(this.lblTip);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Jz_Wc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "微信推送";
            this.ResumeLayout(false);
        }
    }
}
