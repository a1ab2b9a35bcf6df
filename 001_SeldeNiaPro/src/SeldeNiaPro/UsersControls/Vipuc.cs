/*
 * A clickable member card: four stacked labels show the prefixed card number, name, phone and
 * remark, and a click on the card or any label raises Myclienk.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SeldeNiaPro.UsersControls
{
    /// <summary>
    /// 点击会员小卡片时的事件
    /// </summary>
    public delegate void UserClick(object sender, EventArgs e);

    /// <summary>
    /// 会员小卡片(选择会员窗体Frmxuanzevip里每个会员一张):卡号、姓名、电话、备注;点击任何地方都引发Myclienk
    /// </summary>
    public class Vipuc : UserControl
    {
        private Label lblKahao;
        private Label lblName;
        private Label lblMobile;
        private Label lblRemark;

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string kahao { get; set; }

        /// <summary>
        /// 点击卡片
        /// </summary>
        public event UserClick Myclienk;

        /// <summary>
        /// The constructor does not set kahao; callers assign it separately.
        /// </summary>
        public Vipuc(string cardNum, string name, string mobile, string remark)
        {
            InitializeComponent();
            lblKahao.Text = "卡号：" + cardNum;
            lblName.Text = "姓名：" + name;
            lblMobile.Text = "电话：" + mobile;
            lblRemark.Text = "备注：" + remark;
        }

        private void Vipuc_Click(object sender, EventArgs e)
        {
            if (Myclienk != null)
            {
                // Passes the card, not the clicked label, as sender, so handlers can read kahao.
                Myclienk(this, e);
            }
        }

        /// <summary>
        /// Labels sit 22 pixels apart from y=6, so the remark label (i=3) lands at y=72.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblKahao = new Label();
            this.lblName = new Label();
            this.lblMobile = new Label();
            this.lblRemark = new Label();
            this.SuspendLayout();
            Label[] labels = { lblKahao, lblName, lblMobile, lblRemark };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = false;
                labels[i].Location = new Point(6, 6 + i * 22);
                labels[i].Size = new Size(208, 20);
                labels[i].Cursor = Cursors.Hand;
                labels[i].Click += new EventHandler(this.Vipuc_Click);
                this.Controls.Add(labels[i]);
            }
            this.BackColor = Color.AliceBlue;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Cursor = Cursors.Hand;
            this.Margin = new Padding(6);
            this.Name = "Vipuc";
            this.Size = new Size(220, 96);
            this.Click += new EventHandler(this.Vipuc_Click);
            this.ResumeLayout(false);
        }
    }
}
