using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 来店设置:会员(按卡号 CardNum)的预计来店日期(VipInfo.YuJLaiD,来店提醒按它)和备注(BeiZ)
    /// </summary>
    public partial class FrmLaiDSet : Form
    {
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();

        /// <summary>会员卡号</summary>
        public string CardNum { get; set; }

        public static FrmLaiDSet CreateForm()
        {
            return new FrmLaiDSet();
        }

        public FrmLaiDSet()
        {
            InitializeComponent();
        }

        private void FrmLaiDSet_Load(object sender, EventArgs e)
        {
            MRMFMDL.VipInfo vip = dalvip.GetModel((CardNum ?? "").Trim());
            if (vip == null)
            {
                lblVip.Text = "会员：";
                btnOK.Enabled = false;
                return;
            }
            lblVip.Text = "会员：" + vip.VipName + "(" + vip.CardNum + ")";
            if (vip.YuJLaiD != null)
            {
                dtpYuJLaiD.Value = vip.YuJLaiD.Value;
                dtpYuJLaiD.Checked = true;
            }
            else
            {
                dtpYuJLaiD.Value = DateTime.Now.Date.AddDays(1);
                dtpYuJLaiD.Checked = false;
            }
            txtBeiZ.Text = vip.BeiZ;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MRMFMDL.VipInfo vip = dalvip.GetModel((CardNum ?? "").Trim());
            if (vip == null)
            {
                MessageBox.Show("此会员卡号信息不存在！");
                return;
            }
            vip.YuJLaiD = dtpYuJLaiD.Checked ? (DateTime?)dtpYuJLaiD.Value.Date : null;
            vip.BeiZ = txtBeiZ.Text.Trim();
            if (!dalvip.UpdateByNum(vip))
            {
                MessageBox.Show("保存失败！");
                return;
            }
            MessageBox.Show("保存成功！");
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
