using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 生日提醒:今天过生日的会员(GetDgv)和员工(GetDs)
    /// </summary>
    public partial class Frm_ShengRiTiXing : Form
    {
        /// <summary>
        /// 今天生日的员工(EmpInfo)
        /// </summary>
        public DataSet GetDs { get; set; }

        /// <summary>
        /// 今天生日的会员(VipInfo)
        /// </summary>
        public DataSet GetDgv { get; set; }

        public Frm_ShengRiTiXing()
        {
            InitializeComponent();
        }

        private void Frm_ShengRiTiXing_Load(object sender, EventArgs e)
        {
            dgvVip.AutoGenerateColumns = false;
            dgvEmp.AutoGenerateColumns = false;
            if (GetDgv != null && GetDgv.Tables.Count > 0)
            {
                dgvVip.DataSource = GetDgv.Tables[0];
            }
            if (GetDs != null && GetDs.Tables.Count > 0)
            {
                dgvEmp.DataSource = GetDs.Tables[0];
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
