using System;
using System.Windows.Forms;

namespace SeldeNiaPro.dianshouzhi
{
    /// <summary>
    /// 日常收入:记一笔店内收入(表 Dianneishouzhi,Caozuotype='收入',录入员为当前登录员工);营业账目的日常收入按此统计
    /// </summary>
    public partial class FrmDianshouzhi : Form
    {
        private MRMFDAL.Dianneishouzhi dal = new MRMFDAL.Dianneishouzhi();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public FrmDianshouzhi()
        {
            InitializeComponent();
        }

        private void FrmDianshouzhi_Load(object sender, EventArgs e)
        {
            dtpTime.Value = DateTime.Now;
            txtYgName.Text = Frm_MainForm.LoginName;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRanwu.Text.Trim() == "")
            {
                uf.ShowExclamation("事项不能为空！");
                txtRanwu.Focus();
                return;
            }
            if (nudMoney.Value <= 0)
            {
                uf.ShowExclamation("金额必须大于0！");
                nudMoney.Focus();
                return;
            }
            MRMFMDL.Dianneishouzhi model = new MRMFMDL.Dianneishouzhi();
            model.Caozuotype = "收入";
            model.Caozuotime = dtpTime.Value;
            model.Ranwu = txtRanwu.Text.Trim();
            model.shenmeshi = txtShenmeshi.Text.Trim();
            model.Duoshaomoney = nudMoney.Value;
            model.Caozuoreamrk = txtRemark.Text.Trim();
            model.YgName = Frm_MainForm.LoginName;
            model.Updatetime = DateTime.Now;
            if (dal.Add(model))
            {
                MessageBox.Show("保存成功！");
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                uf.ShowExclamation("保存失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
