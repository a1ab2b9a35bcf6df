/*
 * Copies the application's Access database file to backup locations while a borderless form shows
 * a progress bar driven by a timer. When is_save is true, the Load handler asks for a target in a
 * save dialog and copies the file on the UI thread. Otherwise the parameterless backup runs
 * through BeginInvoke: it refreshes a local copy, then writes to D:, E: and a configured path,
 * depending on settings. The timer advances the bar until blrtn is true, then reports success or
 * failure from IsbaifenOK and closes the form. Callers set is_save and DataHuanYuan before the
 * form loads.
 */
namespace SeldeNiaPro
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Text;
    using System.ComponentModel;

    public class frm_DBbackup : Form
    {
        private Label label1;
        private ProgressBar progress;
        private Timer timer1;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Win32 GetDriveType, whose integer result is compared against the DriveType enum below.
        /// </summary>
        [DllImport("kernel32.dll ", EntryPoint = "GetDriveType", CharSet = CharSet.Auto)]
        private static extern int GetDriveType(string driveinfo);

        /// <summary>
        /// When true, beifen skips the E: step entirely.
        /// </summary>
        public bool DataHuanYuan = false;
        private MRMFDB.ComLib uf = new MRMFDB.ComLib();
        private int start_count = 0;
        private int end_count = 100;
        /// <summary>
        /// Tick counter for the progress bar; the bar shows at most 99 until completion sets it to
        /// 100.
        /// </summary>
        private int current = 0;
        public bool is_save = true;
        /// <summary>
        /// Read by every timer tick; once true, the next tick ends the progress display.
        /// </summary>
        private bool blrtn = true;
        /// <summary>
        /// Cleared only in beifen's catch block, so it stays true unless a backup step throws.
        /// </summary>
        public bool IsbaifenOK = true;
        private IContainer components = null;

        public frm_DBbackup()
        {
            this.InitializeComponent();
        }

        private void frm_DBbackup_Load(object sender, EventArgs e)
        {
            if (this.is_save)
            {
                // The dialog and copy finish before the timer starts, so the first tick already
                // sees the result.
                if (this.beifen(""))
                {
                    this.timer1.Enabled = true;
                    this.timer1.Interval = 10;
                }
                else
                {
                    base.Close();
                }
            }
            else
            {
                BenFenDataDele method = new BenFenDataDele(this.BeiFen);
                // The backup runs on a thread-pool thread, and MyDelCallBakc receives its
                // completion. The 10 ms interval below replaces the designer's 10000 ms.
                IAsyncResult result = method.BeginInvoke(new AsyncCallback(this.MyDelCallBakc), null);
                this.timer1.Enabled = true;
                this.timer1.Interval = 10;
            }
        }

        public void MyDelCallBakc(IAsyncResult result)
        {
            // The delegate is recovered from the remoting AsyncResult so that EndInvoke can be
            // called to collect the return value.
            System.Runtime.Remoting.Messaging.AsyncResult result2 = (System.Runtime.Remoting.Messaging.AsyncResult)result;
            BenFenDataDele asyncDelegate = (BenFenDataDele)result2.AsyncDelegate;
            bool flag = asyncDelegate.EndInvoke(result);
            if (flag)
            {
                this.blrtn = true;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.blrtn)
            {
                this.progress.Value = 100;
                this.timer1.Enabled = false;
                if (IsbaifenOK)
                {
                    uf.ShowExclamation("数据备份成功");
                }
                else
                {
                    uf.ShowExclamation("数据备份失败");
                }

                if (this.is_save)
                {
                    base.Close();
                }
                else
                {
                    base.Close();
                }
            }
            else
            {
                // After 150 ticks the bar still reads 99, because current keeps counting but is no
                // longer copied to the bar.
                if (this.current <= 99)
                {
                    this.progress.Value = this.current;
                }
                this.current++;
            }
        }
        /// <summary>
        /// Queries WMI for logical disks and keeps only DriveType 3 (local fixed disks), appending
        /// each caption such as "C:" followed by CRLF.
        /// </summary>
        public StringBuilder GetDrives()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * From Win32_LogicalDisk ");
            ManagementObjectCollection moc = searcher.Get();
            StringBuilder strDrivers = new StringBuilder();
            foreach (ManagementObject mo in moc)
            {
                int drivertype = int.Parse(mo["DriveType"].ToString());
                switch (drivertype)
                {
                    case 3:

                        strDrivers.Append(mo["Caption"].ToString() + "\r\n");
                        break;
                }
            }
            return strDrivers;
        }
        public bool IsUSBDisk(string driveInfo)
        {
            // Null or a single space returns false; an empty string still goes to GetDriveType.
            if (driveInfo == null || driveInfo == " ")
                return false;
            else
            {
                // Code 2 is the Win32 removable-drive type.
                if (GetDriveType(driveInfo) == (int)DriveType.FloppyOrUsb)
                {
                    return true;
                }
                else
                    return false;
            }
        }
        private bool BeiFen()
        {
            beifen();
            return true;
        }
        private void beifen()
        {
            try
            {
                // Setting D enables the D: folder backup and setting E enables the E: backup.
                bool isBackupCPanle = Properties.Settings.Default.D;
                bool isBackupDPanle = Properties.Settings.Default.E;
                string backDBpaht = Application.StartupPath + "\\MrmfDB.mdb";
                // Runs before any drive backup; if this copy throws, none of the later steps run.
                BiFerAnZhuangInfo(backDBpaht);
                string basPath = "";

                if (isBackupCPanle) //备份到D盘
                {
                    if (!Directory.Exists("D:\\1+1软件备份"))
                    {
                        Directory.CreateDirectory("D:\\1+1软件备份");
                    }

                    // The name is stamped to the minute, so two backups within one minute share
                    // the same target name.
                    basPath = "D:\\1+1软件备份\\" + "MRMF81_" + DateTime.Now.ToString("yyyyMMddHHmm") + ".mdb";
                    if (!uf.BackupAccess(backDBpaht, basPath))
                    {
                        throw new Exception("D盘备份失败！");
                    }

                    //备份数据超过十五个时删除最早的一个
                    DirectoryInfo TheFolder = new DirectoryInfo("D:\\1+1软件备份");
                    FileInfo[] fileInfo = TheFolder.GetFiles();
                    string tooLongFile = string.Empty;


                    // With 16 or more files, the folder is sorted by creation time, oldest first,
                    // and only that one file is deleted. A folder with 17 files therefore ends
                    // this run with 16. Every file in the folder is counted, whatever its
                    // extension.
                    if (fileInfo.Length > 15)
                    {
                        FileComparer com = new FileComparer();
                        Array.Sort(fileInfo, com);
                        fileInfo[0].Delete();

                    }
                }

                if (isBackupDPanle) //备份到E盘
                {
                    if (!DataHuanYuan)
                    {
                        if (!Directory.Exists("E:\\1+1软件备份"))
                        {
                            Directory.CreateDirectory("E:\\1+1软件备份");
                        }
                        else
                        {
                            // An existing folder is deleted with its contents and recreated, so it
                            // holds only the one fixed-name copy.
                            Directory.Delete("E:\\1+1软件备份", true);
                            Directory.CreateDirectory("E:\\1+1软件备份");
                        }
                        if (!uf.BackupAccess(backDBpaht, "E:\\1+1软件备份\\" + "MRMF81_DBbak" + ".mdb"))
                        {
                            throw new Exception("E盘备份失败！");
                        }
                    }
                }

                //u盘备份
                if (!string.IsNullOrEmpty(Properties.Settings.Default.UPath))
                {
                    // UPath is used as the full destination file path.
                    if (!uf.BackupAccess(backDBpaht, Properties.Settings.Default.UPath))
                    {
                        throw new Exception("U盘备份失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failing step aborts the remaining ones, and only its message is shown.
                IsbaifenOK = false;
                uf.ShowExclamation(ex.Message);
            }
        }

        private void BiFerAnZhuangInfo(string dbpath)
        {
            // Overwrites any earlier local copy in the base directory.
            File.Copy(dbpath, System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "最新备份数据.mdb"), true);
        }

        /// <summary>
        /// Proposes "MRMF" plus a minute timestamp and appends ".mdb" to the chosen name. Cancel
        /// returns false, which closes the form. File.Copy here does not overwrite, so an existing
        /// target throws; the catch shows the error and returns false.
        /// </summary>
        private bool beifen(string filename)
        {
            try
            {
                string s = Application.StartupPath + "\\MrmfDB.mdb";
                string str2 = DateTime.Now.ToString("yyyyMMddHHmm");
                this.saveFileDialog1.FileName = "MRMF" + DateTime.Now.ToString("yyyyMMddHHmm");
                if (DialogResult.Cancel == this.saveFileDialog1.ShowDialog())
                {
                    return false;
                }
                File.Copy(s,this.saveFileDialog1.FileName + ".mdb");
                this.blrtn = true;
                return true;
            }
            catch (Exception exception)
            {
                uf.ShowExclamation("出错：" + exception.Message);
                return false;
            }
        }

        private void progress_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_DBbackup));
            this.label1 = new Label();
            this.progress = new ProgressBar();
            this.timer1 = new Timer(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ActiveCaption;
            this.label1.Location = new Point(-2, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xa1, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "正在备份数据，请稍等......";
            this.progress.Dock = DockStyle.Top;
            this.progress.Location = new Point(0, 0);
            this.progress.Name = "progress";
            this.progress.Size = new Size(0x206, 0x25);
            this.progress.TabIndex = 2;
            this.progress.Click += new EventHandler(this.progress_Click);
            this.timer1.Interval = 0x2710;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.saveFileDialog1.InitialDirectory = "d:\\";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(0x206, 63);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.progress);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_DBbackup";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据备份";
            base.Load += new EventHandler(this.frm_DBbackup_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public class FileComparer : IComparer
        {
            int IComparer.Compare(object o1, object o2)
            {
                FileInfo fileInfo1 = o1 as FileInfo;
                FileInfo fileInfo2 = o2 as FileInfo;
                // Orders by CreationTime ascending, which lets the sort put the oldest backup
                // first.
                return (fileInfo1.CreationTime.CompareTo(fileInfo2.CreationTime));
            }
        }
        /// <summary>
        /// The values mirror Win32 GetDriveType codes; IsUSBDisk is the only code here that reads
        /// it.
        /// </summary>
        private enum DriveType
        {
            NotExist = 1,
            FloppyOrUsb = 2,
            FixedDisk = 3,
            NetDisk = 4,
            CDRom = 5,
            RAMDisk = 6
        }
    }
}
