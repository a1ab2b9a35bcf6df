/*
 * Shows one incoming call. UpdateControl takes the number and stamps the current time. It then
 * either fills the member labels from a dalvip.GetModel lookup or marks the caller as a non-member
 * and blanks them. MySet only switches StartPosition between manual and centred, so it has to be
 * set before the form is shown to take effect.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 来电弹窗:显示来电号码和按手机号查到的会员(姓名、卡号、卡类、余额、上次消费)
    /// </summary>
    public partial class frmLianDianXian : Form
    {
        private MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        private bool mySet = false;

        public frmLianDianXian()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 为 true 时窗口放在调用处设定的 Location,否则居中
        /// </summary>
        public bool MySet
        {
            get { return mySet; }
            set
            {
                mySet = value;
                StartPosition = value ? FormStartPosition.Manual : FormStartPosition.CenterScreen;
            }
        }

        /// <summary>
        /// 显示一个来电:eventArgs 为来电号码
        /// </summary>
        public void UpdateControl(object eventArgs)
        {
            // A null argument becomes an empty number, and trimming drops surrounding spaces
            // before the number is shown and looked up.
            string phone = eventArgs == null ? "" : eventArgs.ToString().Trim();
            lblPhone.Text = phone;
            lblTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // An empty number never reaches the database and goes straight to the non-member
            // branch.
            MRMFMDL.VipInfo vip = phone == "" ? null : dalvip.GetModel(phone, new int[0]);
            // Every member label is cleared so values from an earlier call shown in the same
            // window do not linger.
            if (vip == null)
            {
                lblName.Text = "非会员";
                lblCardNum.Text = "";
                lblCardType.Text = "";
                lblMoney.Text = "";
                lblLastTime.Text = "";
                return;
            }
            lblName.Text = vip.VipName;
            lblCardNum.Text = vip.CardNum;
            lblCardType.Text = vip.CardName + "(" + vip.CardType + ")";
            // For a 计次卡 the remaining uses are shown, so CardTimes 5 gives "5 次". Any other type
            // shows CardMoney as it is.
            lblMoney.Text = vip.CardType == "计次卡" ? Convert.ToString(vip.CardTimes) + " 次" : Convert.ToString(vip.CardMoney);
            // No recorded last visit leaves the label blank. Otherwise it is formatted to the
            // minute, without the seconds that lblTime shows.
            lblLastTime.Text = vip.LastTime == null ? "" : vip.LastTime.Value.ToString("yyyy-MM-dd HH:mm");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
