/*
 * Shows the database path in the program folder and opens frm_DBbackup with is_save set, as a
 * modal dialog.
 */
using System;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 数据管理:把程序目录下的数据库另存一份(frm_DBbackup 的另存模式,由用户选择文件名)
    /// </summary>
    public partial class Frm_DataManager : Form
    {
        public Frm_DataManager()
        {
            InitializeComponent();
        }

        private void Frm_DataManager_Load(object sender, EventArgs e)
        {
            // The box is read-only, and its text is not passed to frm_DBbackup.
            this.txtDbPath.Text = System.IO.Path.Combine(Application.StartupPath, "MrmfDB.mdb");
            this.btnBackup.Select();
        }

        //数据备份:另存数据库
        private void btnBackup_Click(object sender, EventArgs e)
        {
            frm_DBbackup frm = new frm_DBbackup();
            frm.is_save = true;
            frm.ShowDialog();
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // when it closes, so it is disposed here.
            frm.Dispose();
        }

        //退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
