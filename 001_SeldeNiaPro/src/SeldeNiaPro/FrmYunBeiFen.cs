/*
 * Lists this shop's backups from the backup web service and downloads a chosen one to a local
 * file. LoadLog runs on load and on refresh. It requires the backup password setting, sends the
 * shop code and password, and binds the returned Data only when the reply Code is "0". Download
 * takes the FileName cell of the current row, asks for a save path, calls DownLoadFile with the
 * same code and password, and copies the returned stream into the new file. Errors are reported in
 * message boxes and are not rethrown.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 云备份数据:列出本店在云备份服务器上的备份记录,可把选中的备份文件下载到本机(用于恢复数据)。
    /// 备份记录表中 FileName 列为备份文件名。
    /// </summary>
    public partial class FrmYunBeiFen : Form
    {
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();

        public FrmYunBeiFen()
        {
            InitializeComponent();
        }

        private void FrmYunBeiFen_Load(object sender, EventArgs e)
        {
            LoadLog();
        }

        private void LoadLog()
        {
            // The grid is cleared first so that a failed reload shows no stale records and
            // btnDown_Click then finds no table.
            dgvLog.DataSource = null;
            if (string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
            {
                uf.ShowExclamation("尚未设置店码，无法启用云备份，请前往软件设置-备份设置查看！");
                return;
            }
            try
            {
                using (BackUpService.BackUpClient client = new BackUpService.BackUpClient())
                {
                    BackUpService.BackUpLogRequest request = new BackUpService.BackUpLogRequest();
                    request.DianCode = Properties.Settings.Default.Code;
                    request.PassWord = Properties.Settings.Default.BFPwd;
                    BackUpService.LogReturn log = client.GetBackUpLog(request);
                    // Any reply other than Code "0", including a null reply, is reported as wrong
                    // credentials.
                    if (log == null || log.Code != "0")
                    {
                        uf.ShowExclamation("店码或密码设置有误，无法查询备份记录！");
                        return;
                    }
                    dgvLog.DataSource = log.Data;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("云备份服务器连接失败,请检查网络设置！", "提示");
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadLog();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Download is allowed only when the grid holds a DataTable with a FileName column.
            // After a failed LoadLog the source is null, so the download is refused.
            DataTable dt = dgvLog.DataSource as DataTable;
            if (dt == null || dgvLog.CurrentRow == null || !dt.Columns.Contains("FileName"))
            {
                uf.ShowExclamation("请选择要下载的备份！");
                return;
            }
            string fileName = Convert.ToString(dgvLog.CurrentRow.Cells["FileName"].Value);
            if (fileName == "")
            {
                uf.ShowExclamation("请选择要下载的备份！");
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "保存备份文件";
                // Only the name part of the stored path is proposed; for example, a FileName of
                // dir\x.mdb suggests x.mdb.
                dlg.FileName = Path.GetFileName(fileName);
                dlg.Filter = "数据文件(*.mdb)|*.mdb|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // An IOException, such as one from creating or writing the local file, is shown
                // with its own message. Any other exception is reported as a connection failure.
                try
                {
                    using (BackUpService.BackUpClient client = new BackUpService.BackUpClient())
                    {
                        string message;
                        Stream file;
                        string code = client.DownLoadFile(Properties.Settings.Default.Code, fileName, Properties.Settings.Default.BFPwd, out message, out file);
                        // A null stream counts as a failure even when the code is "0".
                        if (code != "0" || file == null)
                        {
                            uf.ShowExclamation("下载失败！" + message);
                            return;
                        }
                        // The downloaded stream is disposed together with the target file.
                        // File.Create overwrites a file that already exists at the chosen path.
                        using (file)
                        using (FileStream fs = File.Create(dlg.FileName))
                        {
                            file.CopyTo(fs);
                        }
                    }
                    MessageBox.Show("下载成功！");
                }
                catch (IOException ex)
                {
                    uf.ShowExclamation("下载失败！" + ex.Message);
                }
                catch (Exception)
                {
                    MessageBox.Show("云备份服务器连接失败,请检查网络设置！", "提示");
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
