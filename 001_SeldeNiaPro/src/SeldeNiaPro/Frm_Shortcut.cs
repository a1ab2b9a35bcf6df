using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 快捷消费:散客或会员按金额快捷消费(会员从卡内余额扣),列出一段时间内的快捷消费记录(Shortcut,XiaoFeiType='0')
    /// </summary>
    public partial class Frm_Shortcut : Form
    {
        public Frm_Shortcut()
        {
            InitializeComponent();
        }
        MRMFDAL.Shortcut dalcut = new MRMFDAL.Shortcut();//快捷消费数据层对象
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();//会员数据层对象
        ComLib uf = new ComLib();//方法类
        /// <summary>
        /// 最后查询的会员卡号(余额属于这张卡)
        /// </summary>
        string kaHao = "";

        private void Frm_Shortcut_Load(object sender, EventArgs e)
        {
            dtpStart.Value = DateTime.Today;
            dtpEnd.Value = DateTime.Today;
            //消费项目
            DataTable dt = new MRMFDAL.XiangMu().GetList("").Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                cmbXiangMu.Items.Add(dr["XiangMuTitle"].ToString());
            }
            BindDgv();
            txtCardNum.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询快捷消费记录
        /// </summary>
        private void BindDgv()
        {
            DataSet ds = dalcut.GetListXiaoFei(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), "0", txtKey.Text.Trim());
            dgvShortcut.AutoGenerateColumns = false;
            dgvShortcut.DataSource = ds.Tables[0];
            dgvShortcut.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            string sum = ds.Tables[0].Compute("Sum(XiaoFeiJine)", "").ToString();
            this.tsslMoney.Text = sum == "" ? "0" : sum;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            BindDgv();
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindDgv();
            }
        }

        private void txtCardNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                QueryCard();
            }
        }

        //查卡
        private void btnCard_Click(object sender, EventArgs e)
        {
            QueryCard();
        }

        /// <summary>
        /// 按卡号查会员,显示姓名、电话和卡内余额;挂失卡不能消费
        /// </summary>
        private void QueryCard()
        {
            kaHao = "";
            txtYuE.Text = "";
            if (txtCardNum.Text.Trim() == "")
            {
                uf.ShowExclamation("请输入会员卡号！");
                txtCardNum.Focus();
                return;
            }
            MRMFMDL.VipInfo model = dalvip.GetModel(txtCardNum.Text.Trim());
            if (model == null || model.IsLoss == "退卡")
            {
                uf.ShowExclamation("没有查询出该卡号的会员信息 请核实！");
                txtCardNum.Focus();
                return;
            }
            if (model.IsLoss == "是")
            {
                uf.ShowExclamation("该会员卡 为挂失卡 禁止消费！");
                txtCardNum.Focus();
                return;
            }
            kaHao = model.CardNum;
            txtName.Text = model.VipName;
            txtPhone.Text = model.VipMobile;
            txtYuE.Text = (model.CardMoney ?? 0).ToString("0.00");
            txtMoney.Focus();
        }

        //消费
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtMoney.Text.Trim() == "")
            {
                MessageBox.Show("请输入消费金额！");
                txtMoney.Focus();
                return;
            }
            decimal money;
            if (!decimal.TryParse(txtMoney.Text.Trim(), out money))
            {
                MessageBox.Show("消费金额不正确！");
                txtMoney.Focus();
                return;
            }
            MRMFMDL.Shortcut model = new MRMFMDL.Shortcut();
            model.XiaoFeiJine = txtMoney.Text.Trim();
            model.XiaoFeiTime = DateTime.Now;
            model.XiaoFeiType = "0";
            model.XiaoFeiXiangMu = cmbXiangMu.Text.Trim();
            model.HuiYuanName = txtName.Text.Trim();
            model.HuiYuanPhone = txtPhone.Text.Trim();
            model.XiaoFeiDanHao = DateTime.Now.ToString("yyyyMMddHHmmss");
            model.YuanGongID = Frm_MainForm.LoginID;
            model.YuanGongName = Frm_MainForm.LoginName;
            int i;
            if (txtCardNum.Text.Trim() == "")
            {
                //散客:要电话和金额
                if (txtPhone.Text.Trim() == "")
                {
                    MessageBox.Show("请把信息填写完整！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                i = dalcut.SanKeXiaoFei(model);
            }
            else
            {
                //会员:从查过的卡的余额里扣
                if (txtCardNum.Text.Trim() != kaHao)
                {
                    MessageBox.Show("请先进行查询该卡信息");
                    return;
                }
                if (money <= 0)
                {
                    MessageBox.Show("消费金额要大于0！");
                    return;
                }
                decimal yuE = decimal.Parse(txtYuE.Text.Trim());
                if (yuE - money < 0)
                {
                    MessageBox.Show("卡内余额不足！");
                    return;
                }
                model.KaHao = kaHao;
                model.XiaoFeiQianYue = txtYuE.Text.Trim();
                model.XiaoFeiHouYue = (yuE - money).ToString();
                i = dalcut.HuiYuanXiaoFei(model, model.XiaoFeiHouYue, kaHao, 1);
            }
            if (i > 0)
            {
                MessageBox.Show("消费成功！");
                ClearInfo();
                BindDgv();
            }
            else
            {
                MessageBox.Show("消费失败！");
            }
        }

        //清空
        private void btnReset_Click(object sender, EventArgs e)
        {
            ClearInfo();
        }

        private void ClearInfo()
        {
            kaHao = "";
            txtCardNum.Text = "";
            txtName.Text = "";
            txtPhone.Text = "";
            txtYuE.Text = "";
            txtMoney.Text = "";
            cmbXiangMu.Text = "";
            txtCardNum.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
