using System;
using System.Data;
using System.Windows.Forms;

namespace SeldeNiaPro.Koubeibi
{
    /// <summary>
    /// 选择推荐人:列出未退卡的会员,可按卡号、姓名、电话查找;确定后 CurrentInfo 是选中的会员,DialogResult 为 OK
    /// </summary>
    public partial class FrmAllVip4Sel : Form
    {
        readonly MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        DataView dvVip;

        /// <summary>
        /// 选中的会员(确定之前为 null)
        /// </summary>
        public MRMFMDL.VipInfo CurrentInfo { get; private set; }

        public FrmAllVip4Sel()
        {
            InitializeComponent();
        }

        private void FrmAllVip4Sel_Load(object sender, EventArgs e)
        {
            dgvVip.AutoGenerateColumns = false;
            dvVip = dalvip.GetList("IsLoss<>'退卡' order by ID").Tables[0].DefaultView;
            dgvVip.DataSource = dvVip;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            if (key == "")
            {
                dvVip.RowFilter = "";
                return;
            }
            string like = "'%" + LikeText(key) + "%'";
            dvVip.RowFilter = "CardNum like " + like + " or VipName like " + like + " or VipMobile like " + like;
        }

        /// <summary>
        /// DataView 过滤条件里的文字:单引号加倍,通配符和方括号放进方括号
        /// </summary>
        private static string LikeText(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnQuery_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvVip.CurrentRow == null)
            {
                MessageBox.Show("请选择推荐人！");
                return;
            }
            DataRowView row = (DataRowView)dgvVip.CurrentRow.DataBoundItem;
            CurrentInfo = dalvip.GetModel(int.Parse(row["ID"].ToString()));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvVip_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
