using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 退卡记录:一段时间内的会员退卡记录(VipReturn),可按卡号、姓名或电话查
    /// </summary>
    public partial class Frm_ReturnQuery : Form
    {
        public Frm_ReturnQuery()
        {
            InitializeComponent();
        }
        MRMFDAL.VipReturn dalreturn = new MRMFDAL.VipReturn();//退卡记录数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_ReturnQuery_Load(object sender, EventArgs e)
        {
            dtpStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
            BindDgv();
            txtKey.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询退卡记录
        /// </summary>
        private void BindDgv()
        {
            DataSet ds = dalreturn.GetVipReturnList(dtpStart.Value.Date, dtpEnd.Value.Date.AddDays(1).AddSeconds(-1), txtKey.Text.Trim());
            dgvReturn.AutoGenerateColumns = false;
            dgvReturn.DataSource = ds.Tables[0];
            dgvReturn.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            string sum = ds.Tables[0].Compute("Sum(FactReturn)", "").ToString();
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
