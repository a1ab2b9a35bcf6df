/*
 * Edits the single cloud-backup settings record. On load it reads the model through the data
 * layer, or fills defaults when there is none. On save it validates the input, inserts or updates
 * that same model, and then copies the password into the BFPwd setting. The shared model field
 * links load and save: while it is null, the next save inserts. The store code is only read from
 * settings and shown here; it is never written.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 备份设置:云备份的数据文件、密码、备份方式和间隔天数(表 BackupData 第一行);
    /// 店码即设置中的 Code,只显示不修改
    /// </summary>
    public partial class FrmCloudBackUp : Form
    {
        private MRMFDAL.BackupData dal = new MRMFDAL.BackupData();
        /// <summary>
        /// Null until a record is loaded or successfully added; btnSave_Click uses it to choose Add
        /// or Update.
        /// </summary>
        private MRMFMDL.BackupData model = null;
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public FrmCloudBackUp()
        {
            InitializeComponent();
        }

        private void FrmCloudBackUp_Load(object sender, EventArgs e)
        {
            txtCode.Text = Properties.Settings.Default.Code;
            // Defaults to index 0 (manual backup); only a stored Lb of 1 selects index 1, so any
            // other value shows as manual.
            cmbLb.SelectedIndex = 0;
            model = dal.GetModel();
            if (model != null)
            {
                txtSource.Text = model.Source;
                txtPassword.Text = model.YBF_Password;
                if (model.Lb == 1)
                {
                    cmbLb.SelectedIndex = 1;
                }
                // A null or out-of-range day count is skipped so that setting Value cannot throw,
                // and the designer default of 7 stays; for example, a stored 400 still shows 7.
                if (model.TianShu != null && model.TianShu >= nudTianShu.Minimum && model.TianShu <= nudTianShu.Maximum)
                {
                    nudTianShu.Value = model.TianShu.Value;
                }
                lblScYunBeiShiJian.Text = model.ScYunBeiShiJian == null ? "无" : model.ScYunBeiShiJian.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                // With no saved record, the form suggests MrmfDB.mdb in the program's startup
                // folder.
                txtSource.Text = Path.Combine(Application.StartupPath, "MrmfDB.mdb");
                lblScYunBeiShiJian.Text = "无";
            }
        }

        private void btnLiuLan_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "请选择数据文件";
                dlg.Filter = "数据文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtSource.Text = dlg.FileName;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtSource.Text.Trim() == "")
            {
                uf.ShowExclamation("数据文件不能为空！");
                return;
            }
            if (txtPassword.Text.Trim() == "")
            {
                uf.ShowExclamation("备份密码不能为空！");
                txtPassword.Focus();
                return;
            }
            bool isnew = model == null;
            if (isnew)
            {
                model = new MRMFMDL.BackupData();
            }
            model.Source = txtSource.Text.Trim();
            model.YBF_Password = txtPassword.Text.Trim();
            // Stores the combo index directly: 0 means manual backup, 1 means automatic.
            model.Lb = cmbLb.SelectedIndex;
            model.TianShu = (int)nudTianShu.Value;
            bool ok = isnew ? dal.Add(model) : dal.Update(model);
            if (!ok)
            {
                if (isnew)
                {
                    // Resetting after a failed insert makes a retry insert again instead of
                    // updating a row that was never added.
                    model = null;
                }
                uf.ShowExclamation("保存失败！");
                return;
            }
            // BFPwd is updated only after a successful save, and it is what enables the backup
            // checkbox in FrmClose.
            Properties.Settings.Default.BFPwd = model.YBF_Password;
            Properties.Settings.Default.Save();
            MessageBox.Show("保存成功！");
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
