/*
 * When shown, starts a worker thread that runs YunBeiFen, stores its result text in _mes, then
 * posts back to the UI thread to set DialogResult to OK and close. The caller reads _mes after the
 * dialog returns. YunBeiFen copies the database file to a temp file, uploads it through
 * BackUpClient with the Code and BFPwd settings, records the upload time on success and deletes
 * the copy.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 云备份等待窗口:显示时把数据库上传到云备份服务器,完成后关闭;结果文字在 _mes(成功时含"成功")
    /// </summary>
    public partial class FrmWait : Form
    {
        /// <summary>
        /// 备份结果
        /// </summary>
        public string _mes = "";

        public FrmWait()
        {
            InitializeComponent();
        }

        private void FrmWait_Shown(object sender, EventArgs e)
        {
            // The upload runs off the UI thread so the marquee bar keeps animating.
            Thread thread = new Thread(new ThreadStart(delegate
            {
                // _mes is assigned before the close is posted, so it is already set when the
                // dialog returns.
                _mes = YunBeiFen();
                try
                {
                    // BeginInvoke throws InvalidOperationException if the form's handle no longer
                    // exists; that case is ignored.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                catch (InvalidOperationException)
                {
                }
            }));
            // A background thread does not keep the process alive if the application exits.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 上传数据库:店码、云备份密码取自设置,数据文件取自云备份设置(BackupData.Source),
        /// 文件不存在时用程序目录下的 MrmfDB.mdb
        /// </summary>
        private string YunBeiFen()
        {
            // An empty BFPwd returns at once, before any file or network work.
            if (string.IsNullOrEmpty(Properties.Settings.Default.BFPwd))
            {
                return "尚未设置店码，无法启用云备份，请前往软件设置-备份设置查看！";
            }
            try
            {
                MRMFDAL.BackupData dal = new MRMFDAL.BackupData();
                MRMFMDL.BackupData set = dal.GetModel();
                if (set == null)
                {
                    return "尚未设置云备份，请前往软件设置-备份设置查看！";
                }
                string file = set.Source;
                if (string.IsNullOrEmpty(file) || !File.Exists(file))
                {
                    file = Path.Combine(Application.StartupPath, "MrmfDB.mdb");
                }
                // 先复制一份再上传,数据库正在使用时也能读
                string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdb");
                // The GUID name keeps the copy unique, and overwrite is allowed.
                File.Copy(file, temp, true);
                try
                {
                    string message;
                    string code;
                    using (FileStream fs = File.OpenRead(temp))
                    using (BackUpService.BackUpClient client = new BackUpService.BackUpClient())
                    {
                        string filename = "MrmfDB" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".mdb";
                        code = client.DataBackUp(Properties.Settings.Default.Code, Properties.Settings.Default.BFPwd, filename, fs, out message);
                    }
                    // Only the code "0" counts as success; any other code returns the service's
                    // message.
                    if (code == "0")
                    {
                        // The last cloud backup time is recorded only after a successful upload.
                        dal.UpdateScYunBeiShiJian(set.ID, DateTime.Now);
                        return "云备份成功！";
                    }
                    return "云备份失败！" + message;
                }
                finally
                {
                    // Runs whether the upload succeeded, failed or threw.
                    File.Delete(temp);
                }
            }
            catch (IOException ex)
            {
                // File errors report their own message; any other exception is reported as a
                // server connection failure.
                return "云备份失败！" + ex.Message;
            }
            catch (Exception)
            {
                return "云备份服务器连接失败,请检查网络设置！";
            }
        }
    }
}
