/*
 * Lets an operator search member cards by keyword, select one row and switch its IsLoss flag
 * between "是" and "否". After every query and every successful change, BindDgv reloads the grid and
 * disables both buttons, so the user must click a row again before acting. That click enables only
 * the button that fits the row's current flag. SetLoss asks for confirmation and re-reads the
 * member by card number. When Comment.IsWangluoban is set, it calls Wangluohelper.Gusshivip first,
 * and only after that saves the change locally through UpdateByNum.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 会员挂失:按卡号、姓名或电话找出未退卡的会员,把所选会员卡挂失(IsLoss='是',记挂失时间)或解挂(IsLoss='否');
    /// 网络版先经 Wangluohelper.Gusshivip 在总部挂失/解挂
    /// </summary>
    public partial class Frm_CardLoss : Form
    {
        public Frm_CardLoss()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by BindDgv for listing and by SetLoss for reading and updating one member by card
        /// number.
        /// </summary>
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();//会员数据层对象
        ComLib uf = new ComLib();//方法类

        private void Frm_CardLoss_Load(object sender, EventArgs e)
        {
            BindDgv();
            txtKey.Select();
            uf.SetIme(this);
        }

        /// <summary>
        /// 查询会员
        /// </summary>
        private void BindDgv()
        {
            DataSet ds = dalvip.GetListByKey(txtKey.Text.Trim(), "");
            dgvVip.AutoGenerateColumns = false;
            dgvVip.DataSource = ds.Tables[0];
            // With the selection cleared and both buttons disabled, nothing can be changed until a
            // row is clicked after each reload.
            dgvVip.ClearSelection();
            this.tsslCount.Text = ds.Tables[0].Rows.Count.ToString();
            btnLoss.Enabled = false;
            btnUnLoss.Enabled = false;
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

        //选中会员:已挂失的卡只能解挂,其它只能挂失
        private void dgvVip_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked, so header clicks leave the buttons as
            // they are.
            if (e.RowIndex >= 0 && dgvVip.SelectedRows.Count > 0)
            {
                bool isLoss = dgvVip.SelectedRows[0].Cells["colIsLoss"].Value.ToString() == "是";
                btnLoss.Enabled = !isLoss;
                btnUnLoss.Enabled = isLoss;
            }
        }

        //挂失
        private void btnLoss_Click(object sender, EventArgs e)
        {
            SetLoss("是", "挂失");
        }

        //解挂
        private void btnUnLoss_Click(object sender, EventArgs e)
        {
            SetLoss("否", "解挂");
        }

        /// <summary>
        /// 把所选会员卡的挂失状态改为 isLoss;挂失时记下挂失时间
        /// </summary>
        private void SetLoss(string isLoss, string operate)
        {
            if (dgvVip.SelectedRows.Count == 0)
            {
                uf.ShowExclamation("请选择要" + operate + "的会员卡！");
                return;
            }
            // Only the card number is taken from the grid; the record that gets saved is re-read
            // from the database below, so other grid cells have no effect.
            string cardNum = dgvVip.SelectedRows[0].Cells["colCardNum"].Value.ToString();
            if (MessageBox.Show("确定要" + operate + "会员卡【" + cardNum + "】吗？", "信息提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            MRMFMDL.VipInfo model = dalvip.GetModel(cardNum);
            if (model == null)
            {
                uf.ShowExclamation("没有查询出该卡号的会员信息 请核实！");
                return;
            }
            //网络版先在总部挂失/解挂,失败则本地不改
            if (Comment.IsWangluoban)
            {
                string message;
                // Gusshivip receives true for loss and false for unloss; when it returns false its
                // message is shown and the local record is not touched.
                if (!new Wangluohelper().Gusshivip(cardNum, isLoss == "是", out message))
                {
                    MessageBox.Show(message);
                    return;
                }
            }
            model.IsLoss = isLoss;
            // Only a loss stamps LossTime; an unloss keeps whatever LossTime the stored record
            // already had.
            if (isLoss == "是")
            {
                model.LossTime = DateTime.Now;
            }
            if (dalvip.UpdateByNum(model))
            {
                uf.ShowExclamation("会员---【" + cardNum + "】" + operate + "成功！");
                // Reloading also resets the selection and disables both buttons again.
                BindDgv();
            }
            else
            {
                uf.ShowExclamation("会员---【" + cardNum + "】" + operate + "失败！");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
