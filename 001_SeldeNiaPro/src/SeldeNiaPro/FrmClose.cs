/*
 * Exit confirmation dialog: OK returns DialogResult.OK and records in yunbeif whether a cloud
 * backup was asked for, while Cancel clears it. The backup checkbox can only be used when the
 * BFPwd setting is non-empty.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 退出确认:确定返回 OK,勾选"退出前云备份"时 yunbeif 为 true(主窗体随后用 FrmWait 做云备份)
    /// </summary>
    public partial class FrmClose : Form
    {
        /// <summary>
        /// 退出前是否云备份
        /// </summary>
        public bool yunbeif = false;

        public FrmClose()
        {
            InitializeComponent();
        }

        private void FrmClose_Load(object sender, EventArgs e)
        {
            // 没有设置店码(云备份密码)时不能云备份
            chkYunBeiFen.Enabled = !string.IsNullOrEmpty(Properties.Settings.Default.BFPwd);
            // The box starts unticked on every load, so each exit asks afresh.
            chkYunBeiFen.Checked = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checking Enabled as well keeps yunbeif false whenever no backup password is set.
            yunbeif = chkYunBeiFen.Enabled && chkYunBeiFen.Checked;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            yunbeif = false;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
