using System;
using System.Windows.Forms;

namespace SeldeNiaPro.dianshouzhi
{
    /// <summary>
    /// 日常支出:记一笔店内支出(表 Dianneishouzhi,Caozuotype='支出',录入员为当前登录员工);营业账目的日常支出按此统计
    /// </summary>
    public partial class FrmDianzhichu : Form
    {
        private MRMFDAL.Dianneishouzhi dal = new MRMFDAL.Dianneishouzhi();
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public FrmDianzhichu()
        {
            InitializeComponent();
        }

        private void FrmDianzhichu_Load(object sender, EventArgs e)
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
            model.Caozuotype = "支出";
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
