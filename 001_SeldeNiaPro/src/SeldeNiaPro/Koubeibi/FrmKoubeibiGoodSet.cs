using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro.Koubeibi
{
    /// <summary>
    /// 返利设置:会员办卡、充值时,一至三级推荐人按金额的百分比获得口碑币(表 FanliSet 第一行);
    /// 办卡、充值窗体按此计算返利,为 0 的一级不返利
    /// </summary>
    public partial class FrmKoubeibiGoodSet : Form
    {
        private MRMFDAL.FanliSet dal = new MRMFDAL.FanliSet();
        private MRMFMDL.FanliSet model = null;
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public FrmKoubeibiGoodSet()
        {
            InitializeComponent();
        }

        private void FrmKoubeibiGoodSet_Load(object sender, EventArgs e)
        {
            DataTable dt = dal.GetList("").Tables[0];
            if (dt.Rows.Count > 0)
            {
                model = dal.DataRowToModel(dt.Rows[0]);
                SetValue(nudBanCard1, model.BanCard1);
                SetValue(nudBanCard2, model.BanCard2);
                SetValue(nudBanCard3, model.BanCard3);
                SetValue(nudChongzhi1, model.Chongzhi1);
                SetValue(nudChongzhi2, model.Chongzhi2);
                SetValue(nudChongzhi3, model.Chongzhi3);
            }
        }

        private static void SetValue(NumericUpDown nud, decimal? value)
        {
            decimal v = value ?? 0;
            if (v < nud.Minimum) v = nud.Minimum;
            if (v > nud.Maximum) v = nud.Maximum;
            nud.Value = v;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            bool isnew = model == null;
            MRMFMDL.FanliSet m = isnew ? new MRMFMDL.FanliSet() : model;
            m.BanCard1 = nudBanCard1.Value;
            m.BanCard2 = nudBanCard2.Value;
            m.BanCard3 = nudBanCard3.Value;
            m.Chongzhi1 = nudChongzhi1.Value;
            m.Chongzhi2 = nudChongzhi2.Value;
            m.Chongzhi3 = nudChongzhi3.Value;
            bool ok = isnew ? dal.Add(m) : dal.Update(m);
            if (ok)
            {
                model = m;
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
