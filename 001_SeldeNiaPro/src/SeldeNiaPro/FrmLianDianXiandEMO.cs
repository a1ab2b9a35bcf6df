using System;
using System.Drawing;
using System.Windows.Forms;
using CallerId;

namespace SeldeNiaPro
{
    /// <summary>
    /// 来电显示:打开来电显示设备,列出本次打开后的来电,并为每个来电弹出 frmLianDianXian
    /// </summary>
    public partial class FrmLianDianXiandEMO : Form
    {
        private CallerIdDevice device = new CallerIdDevice();
        private frmLianDianXian lianxian;
        private MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();

        public FrmLianDianXiandEMO()
        {
            InitializeComponent();
        }

        private void FrmLianDianXiandEMO_Load(object sender, EventArgs e)
        {
            device.Ring += new RingHandler(device_Ring);
            if (device.Open())
            {
                lblState.Text = "来电设备已连接，等待来电……";
            }
            else
            {
                lblState.Text = "未检测到来电显示设备，请检查设备连接！";
                lblState.ForeColor = Color.Red;
            }
        }

        private void device_Ring(string phone)
        {
            if (IsDisposed)
            {
                return;
            }
            BeginInvoke(new RingHandler(ShowCall), phone);
        }

        private void ShowCall(string phone)
        {
            MRMFMDL.VipInfo vip = string.IsNullOrEmpty(phone) ? null : dalvip.GetModel(phone, new int[0]);
            dgvCall.Rows.Insert(0, DateTime.Now.ToString("HH:mm:ss"), phone, vip == null ? "非会员" : vip.VipName, vip == null ? "" : vip.CardNum);
            if (lianxian == null || lianxian.IsDisposed)
            {
                lianxian = new frmLianDianXian();
                lianxian.TopMost = true;
                lianxian.UpdateControl(phone);
                lianxian.Show();
            }
            else
            {
                lianxian.UpdateControl(phone);
                lianxian.Focus();
            }
        }

        private void FrmLianDianXiandEMO_FormClosing(object sender, FormClosingEventArgs e)
        {
            device.Ring -= new RingHandler(device_Ring);
            device.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
