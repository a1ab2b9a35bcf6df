using System;
using System.Windows.Forms;

namespace SeldeNiaPro.Koubeibi
{
    /// <summary>
    /// 口碑兑换:会员用推荐返利得到的口碑币(VipInfo.Koubeibi)兑换礼品或服务;扣减余额并记一条
    /// 口碑币变动记录(Vipkoubeibijilv,交易类型"兑换");网络版先在总部扣减
    /// </summary>
    public partial class FrmKoubeibiShop : Form
    {
        private MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        private MRMFDAL.Vipkoubeibijilv daljilv = new MRMFDAL.Vipkoubeibijilv();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();
        private Wangluohelper wanghelper = null;

        /// <summary>
        /// 查到的会员:卡号、姓名、手机、口碑币余额
        /// </summary>
        private string vipCardNum = null;
        private string vipName = "";
        private string vipMobile = "";
        private decimal vipKoubeibi = 0;

        public FrmKoubeibiShop()
        {
            InitializeComponent();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryVip(txtKahao.Text.Trim());
        }

        private void txtKahao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                QueryVip(txtKahao.Text.Trim());
            }
        }

        private void ClearVip()
        {
            vipCardNum = null;
            vipName = "";
            vipMobile = "";
            vipKoubeibi = 0;
            txtName.Text = "";
            txtCardNum.Text = "";
            txtMobile.Text = "";
            txtKoubeibi.Text = "";
        }

        /// <summary>
        /// 按卡号或手机号查会员;网络版从总部查(同时更新本地会员)
        /// </summary>
        private void QueryVip(string text)
        {
            ClearVip();
            if (text == "")
            {
                uf.ShowExclamation("请输入卡号或手机号！");
                txtKahao.Focus();
                return;
            }
            string isLoss;
            if (Comment.IsWangluoban)
            {
                if (wanghelper == null)
                {
                    wanghelper = new Wangluohelper();
                }
                Webvip.VipInfo info;
                wanghelper.Selvipbykahao(text, out info, 1);
                if (info == null)
                {
                    uf.ShowExclamation("查询不到该会员！");
                    return;
                }
                isLoss = info.IsLoss;
                vipCardNum = info.CardNum;
                vipName = info.VipName;
                vipMobile = info.VipMobile;
                vipKoubeibi = info.Koubeibi ?? 0;
            }
            else
            {
                MRMFMDL.VipInfo vip = dalvip.GetModel(text);
                if (vip == null || vip.IsLoss == "退卡")
                {
                    vip = dalvip.GetModel(text, new int[0]) ?? vip;
                }
                if (vip == null)
                {
                    uf.ShowExclamation("查询不到该会员！");
                    return;
                }
                isLoss = vip.IsLoss;
                vipCardNum = vip.CardNum;
                vipName = vip.VipName;
                vipMobile = vip.VipMobile;
                vipKoubeibi = vip.Koubeibi ?? 0;
            }
            if (isLoss == "退卡")
            {
                ClearVip();
                uf.ShowExclamation("该卡已退卡！");
                return;
            }
            if (isLoss == "是")
            {
                ClearVip();
                uf.ShowExclamation("该卡已挂失！");
                return;
            }
            txtName.Text = vipName;
            txtCardNum.Text = vipCardNum;
            txtMobile.Text = vipMobile;
            txtKoubeibi.Text = vipKoubeibi.ToString("0.00");
            nudDuihuan.Focus();
        }

        private void btnDuihuan_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(vipCardNum))
            {
                uf.ShowExclamation("请先查询会员！");
                txtKahao.Focus();
                return;
            }
            decimal amount = nudDuihuan.Value;
            if (amount <= 0)
            {
                uf.ShowExclamation("兑换的口碑币必须大于0！");
                nudDuihuan.Focus();
                return;
            }
            if (amount > vipKoubeibi)
            {
                uf.ShowExclamation("口碑币不足！");
                nudDuihuan.Focus();
                return;
            }
            string neirong = txtNeiRong.Text.Trim();
            if (neirong == "")
            {
                uf.ShowExclamation("请填写兑换内容！");
                txtNeiRong.Focus();
                return;
            }
            if (MessageBox.Show("会员【" + vipName + "】兑换" + neirong + "，扣除口碑币" + amount.ToString("0.00") + "，是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            string remark = "兑换：" + neirong;
            if (Comment.IsWangluoban)
            {
                bool ok;
                try
                {
                    ok = wanghelper.SetKoubeibi(vipCardNum, amount, false, remark);
                }
                catch (Exception)
                {
                    ok = false;
                }
                if (!ok)
                {
                    uf.ShowExclamation("兑换失败，请检查网络连接！");
                    return;
                }
            }
            decimal after = vipKoubeibi - amount;
            Maticsoft.Model.Vipkoubeibijilv jilv = new Maticsoft.Model.Vipkoubeibijilv();
            jilv.Vipkahao = vipCardNum;
            jilv.Vipname = vipName;
            jilv.Vipphone = vipMobile;
            jilv.JiaoyiType = "兑换";
            jilv.Koubeibi = amount.ToString();
            jilv.Koubeibiqian = vipKoubeibi.ToString();
            jilv.Koubeibihou = after.ToString();
            jilv.Remark = remark;
            jilv.CreateTime = DateTime.Now;
            if (daljilv.Duihuan(jilv))
            {
                MessageBox.Show("兑换成功！剩余口碑币：" + after.ToString("0.00"));
                nudDuihuan.Value = 0;
                txtNeiRong.Text = "";
                QueryVip(vipCardNum);
            }
            else
            {
                uf.ShowExclamation("兑换失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
