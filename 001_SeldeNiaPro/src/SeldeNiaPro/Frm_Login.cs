/*
 * Runs the login window. On load it decides whether the install is licensed by a USB hardware key
 * or by a stored registration code, and ends the application if the required check fails. It then
 * fills the employee picker, restores remembered credentials and the machine code, and copies
 * category names into static fields on Comment. The check order matters: the edition flag
 * Comment.iszhuceban is set from the first SoftBanben row before JianCeJiaMiDog runs, because that
 * method only exits when the flag is false. A successful login opens FrmRellMain, or refreshes the
 * open one, and hands it the identity through static fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MRMFDAL;
using MRMFDB;
using MRMFMDL;
using WFA加密狗加密;
using WindowsApplication1;
using System.Security.Cryptography;
using JsPay.Zhuce;
using JsPay.WSLib;
using JsPay;
using JsPay.店内管理;
using System.IO;
using System.Diagnostics;
using System.ServiceModel;

namespace SeldeNiaPro
{
    public class Frm_Login : Form
    {
        /// <summary>
        /// Supplies the edition rows; only the first row's Banben value is read in Frm_Login_Load.
        /// </summary>
        private BLL.SoftBanben softBll = new BLL.SoftBanben();
        
        /// <summary>
        /// Created fresh in ShiFouJiHuo for the second FindPort call, which rewrites the shared
        /// KeyPath.
        /// </summary>
        SoftKeyPWD ytsoftkey2;
        /// <summary>
        /// Set by JianCeJiaMiDog and later used by ReadJMG, which reads from whatever KeyPath the
        /// most recent FindPort call wrote.
        /// </summary>
        public static SoftKey ytsoftkey;
        public static string KeyPath;    //softkey路径
        MRMFDAL.t_System sysserver = new MRMFDAL.t_System();
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        MRMFMDL.EmpInfo mdlemp = new MRMFMDL.EmpInfo();
        ComLib uf = new ComLib();
        /// <summary>
        /// Filled only by the three-argument constructor; Frm_Login_Load reads these three fields
        /// when the operation is "交班", so the picker opens preset to that employee.
        /// </summary>
        string GetOperate = "";
        string getcode = "";
        string getname = "";
        private bool jihuo = false;

        private TextBox txtPwd;
        private ComboBox cmbEmp;
        private Label lblname;
        private Label label4;
        private Label label3;
        private Label label5;
        private Panel panel1;
        private Panel panel2;
        private Button button1;
        private Label lblSoftname;
        private Button button2;
        private CheckBox checkBox1;
        private Button button3;
        private Panel panel3;
        private Label label1;
        private Label label2;
        private IContainer components = null;

        public Frm_Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the operation and employee before InitializeComponent; they are only read later,
        /// in Frm_Login_Load.
        /// </summary>
        public Frm_Login(string oper,string empname,string empcode)
        {
            GetOperate = oper;
            getcode = empcode;
            getname = empname;
            InitializeComponent();
        }

        private void Frm_Login_Load(object sender, EventArgs e)
        {
           
            // Runs first, so the edition flag and web service URLs are in settings before anything
            // below uses them.
            Loaddanji();
            try
            {
                // Any failure while writing this setting is swallowed, so loading goes on.
                SeldeNiaPro.Properties.Settings.Default.tantuisong = "1";
            }
            catch (Exception)
            {
               
            }
            //判断如果没有注册是不是加密狗
            var list = softBll.GetModelList("");
            // null means the edition is undecided. A first row whose Banben equals the name of
            // SoftBanben.加密狗 selects dongle mode (false). Any other value selects registration
            // mode (true). No rows leaves it null for the key check below to settle.
            Comment.iszhuceban = null;
            if (list != null&&list.Count>0)
            {
               
                if (list[0].Banben == SoftBanben.加密狗.ToString()) { 
                    
                   Comment.iszhuceban = false;
                   
                  
                }
                else
                {
                   Comment.iszhuceban = true;
                   
                }
               
            }
    

            // Returns true only when a key is found and its stored marker passes ShiFouJiHuo. On
            // false, an undecided edition becomes registration mode and BooRegist must succeed. On
            // true, an undecided edition becomes dongle mode.
            bool shifoujiaomi = JianCeJiaMiDog();
            if (!shifoujiaomi)
            {
                if(Comment.iszhuceban==null)
                Comment.iszhuceban = true;
                bool boo = BooRegist();
                // Application.Exit only posts the shutdown, so the return is needed to stop the
                // rest of the load from running.
                if (!boo) { Application.Exit(); return; } 
                
            }    
            else
            {
                
                if(Comment.iszhuceban==null)
                    Comment.iszhuceban = false;
            }
            
            // The combo shows EmpCode (DisplayMember), while SelectedValue yields empName;
            // cmbEmp_SelectedIndexChanged copies that value into lblname.
            DataSet ds = dalemp.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {
                cmbEmp.DataSource = ds.Tables[0];
                cmbEmp.ValueMember = "empName";
                cmbEmp.DisplayMember = "EmpCode";
                try
                {
                    // Any exception from selecting the first row is ignored.
                    cmbEmp.SelectedIndex = 0;
                }
                catch (Exception)
                {
                   
                }
            }
            // A DropDownList does not accept free text, so the style is switched to DropDown while
            // the code is written. It is then switched back, and the matching item stays selected.
            if (GetOperate.Trim() == "交班")
            {
                cmbEmp.DropDownStyle = ComboBoxStyle.DropDown;;
                lblname.Text = getname;
                cmbEmp.Text = getcode.Trim();
                cmbEmp.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            // jqxx holds the machine code only after BooRegist has run; on the dongle path it
            // stays empty.
            label2.Text = jqxx;
            txtPwd.Focus();
            txtPwd.Select();
            uf.SetIme(this);
            // Order matters: SetMorenCode puts the last login code in the picker, then LoadConfig
            // may overwrite it with the remembered user name when "remember me" is on.
            SetMorenCode();
            SoftInit();
            SoftConfig();
            // Points the shared text box at the password field, so the FrmPianPan window opened by
            // button2_Click_1 works on txtPwd.
            txtBox=txtPwd;
            LoadConfig();

            #region 微信推送
            // Reads the Source and YBF_Password of the first BackupData row and asks the backup
            // service for the store record tied to the machine code. Days left are (EndTime or
            // now) minus now, truncated. For example, an EndTime five days ahead gives day.Days 4,
            // which passes the test when WeChatPushTiXing is 7. A missing or non-numeric
            // WeChatPushTiXing, or a failing service call, lands in the empty catch.
            using (BackUpService.BackUpClient backClient = new BackUpService.BackUpClient())
            {
                string path = string.Empty;
               var pathdt= DbHelperOleDb.Query("select * from BackupData").Tables[0];
               if (pathdt.Rows.Count > 0)
               {
                   path = pathdt.Rows[0]["Source"].ToString();
               }
                if (!string.IsNullOrEmpty(path))
                {

                    try
                    {
                        Properties.Settings.Default.BFPwd = pathdt.Rows[0]["YBF_Password"].ToString();
                        var keymodel = backClient.GetStore(Properties.Settings.Default.Code, Properties.Settings.Default.BFPwd, path);
                        if (keymodel != null)
                        {
                            int wxTx = int.Parse(System.Configuration.ConfigurationManager.AppSettings["WeChatPushTiXing"].ToString());
                            //获取软件到期天数
                            var day = (keymodel.EndTime ?? DateTime.Now) - DateTime.Now;

                            if (keymodel.WxPush == 1 && day.Days < wxTx && day.Days >= 0)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
               
            }
            #endregion
        }

        /// <summary>
        /// Activation check for the key. A second FindPort must succeed, then the 12 characters
        /// read by ReadJMG must contain "1DQ" after upper-casing. A failed read returns "error",
        /// which never contains the marker.
        /// </summary>
        bool ShiFouJiHuo()
        {
         
            ytsoftkey2 = new SoftKeyPWD();
            
            if (ytsoftkey2.FindPort(0, ref KeyPath) != 0)
            {
                return false;
            }
            else
            {
                string jmg = ReadJMG();
                if (jmg.ToUpper().Contains("1DQ"))
                {
                    return true;
                }
                else
                return false;
            }
        }
        /// <summary>
        /// Reads 12 characters from offset 0 of the key's storage with the given read keys; any
        /// nonzero status is turned into the text "error".
        /// </summary>
        private string ReadJMG()
        {
            string outstring = "";
            short lenda = 12;
            if (ytsoftkey.YReadString(ref outstring, 0, lenda, "HKEY_PLACEHOLDER", "LKEY_PLACEHOLDER", KeyPath) != 0)
                return "error";
            else
                return outstring;
        }

        /// <summary>
        /// Wired to label5 in InitializeComponent; it closes this form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 检测加密狗
        /// </summary>
        public bool JianCeJiaMiDog()
        {
            //加密锁检测
            ytsoftkey = new SoftKey();                                                             //定义对象
            // A nonzero result from FindPort means no key was found at index 0.
            if (ytsoftkey.FindPort(0, ref KeyPath) != 0)    //检测指定加密锁设置路径  
            {
                // Only dongle mode ends the application here. Registration mode, or an undecided
                // edition, just gets false and falls back to BooRegist in Frm_Login_Load.
                if (Comment.iszhuceban == false)
                {
                    MessageBox.Show("未找到加密锁,请插入加密锁后，再进行操作。");
                    Application.Exit();
                    
                }
                return false;
            }
            else
            {
                bool jihuoma = ShiFouJiHuo();
                if (!jihuoma)
                {
                    if (Comment.iszhuceban == false)
                    {
                        MessageBox.Show("加密狗未激活！");
                        Application.Exit();

                    }
                    return false;
                }
                else
                {

                    // Device-change notifications are registered only after the key has been found
                    // and its activation verified.
                    RegisterDeviceNotification();
                }
                return true;
            }
        }

        /// <summary>
        /// Builds a DEV_BROADCAST_DEVICEINTERFACE filter for the USB device interface class and
        /// copies it into unmanaged memory. It then registers this window's Handle, so WndProc
        /// receives WM_DEVICECHANGE. A zero handle shows the Win32 error code in a message box.
        /// </summary>
        private void RegisterDeviceNotification()
        {
            Win32.DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
            int devBroadcastDeviceInterfaceSize = Marshal.SizeOf(devBroadcastDeviceInterface);
            devBroadcastDeviceInterface.dbcc_size = devBroadcastDeviceInterfaceSize;
            devBroadcastDeviceInterface.dbcc_devicetype = Win32.DBT_DEVTYP_DEVICEINTERFACE;
            devBroadcastDeviceInterface.dbcc_reserved = 0;
            devBroadcastDeviceInterface.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB_DEVICE;
            devBroadcastDeviceInterface.dbcc_name = 0;

            //自动分配内存空间
            IntPtr ptrDevBroadcastDeviceInterface = Marshal.AllocHGlobal(devBroadcastDeviceInterfaceSize);
            Marshal.StructureToPtr(devBroadcastDeviceInterface, ptrDevBroadcastDeviceInterface, true);

            IntPtr devNotificationHandle = Win32.RegisterDeviceNotification(Handle, ptrDevBroadcastDeviceInterface, Win32.DEVICE_NOTIFY_WINDOW_HANDLE);

            if (devNotificationHandle == IntPtr.Zero) MessageBox.Show((Win32.GetLastError()).ToString());
        }

        /// <summary>
        /// Only WM_DEVICECHANGE is intercepted. Every message, including that one, still goes on to
        /// base.WndProc so normal form handling continues.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case Win32.WM_DEVICECHANGE:     // WM_DEVICECHANGE 
                    OnDeviceChange(ref m);
                    break;
                default:
                    break;
            }

            base.WndProc(ref m);
        }

        private void OnDeviceChange(ref Message msg)
        {
            // The WParam holds the device event code; only DBT_DEVICEARRIVAL is handled, and other
            // events such as removal pass through untouched.
            int wParam = (int)msg.WParam;

            // check the event parameter
            //wParam指示设备改变事件
            if (wParam == Win32.DBT_DEVICEARRIVAL)       //设备挂接
            {
                //Marshal.ReadInt32（IntPtr hwd, Int32 ofs）
                //hwd：内存块首指针
                //ofs：内存块偏移量
                //从非托管内存的指定地址读取一个32位带符号整数

                //读取指定内存块中的设备类型，分析是否USB设备，可略过此步骤
                int devType = Marshal.ReadInt32(msg.LParam, 4);

                // 检查是否USB设备
                if (devType == Win32.DBT_DEVTYP_DEVICEINTERFACE)
                {
                    //PtrToStructure方法使用指定的类型在非托管对象中封送数据

                    //Marshal.PtrToStructure(nativeData, structureType)
                    //nativeData：指向非托管对象的指针
                    //structureType：类型声明

                    //创建所需的结构体类型(类型声明)
                    Win32.DEV_BROADCAST_DEVICEINTERFACE1 devBroadcastDeviceInterface;

                    //从非托管内存块封送数据到托管对象。除了传递指针值外，还提供非托管对象所引用类型的声明。
                    //nativeData：LParam 指向非托管对象的指针
                    //structureType：非托管对象所引用结构的类型

                    devBroadcastDeviceInterface = (Win32.DEV_BROADCAST_DEVICEINTERFACE1)Marshal.PtrToStructure(msg.LParam, typeof(Win32.DEV_BROADCAST_DEVICEINTERFACE1));
                }
            }
        }

        /// <summary>
        /// 加载单机或网络版
        /// </summary>
        private void Loaddanji()
        {
            // Only rows whose Remark is '软件版本' are fetched, so the network address row must carry
            // that remark too. If several rows share a key, the later one wins.
            BLL.Tbkeyvalues keybll = new BLL.Tbkeyvalues();
            var listkey = keybll.GetModelList("Remark ='软件版本'");

            if (listkey != null && listkey.Count>0)
            for(int i=0;i<listkey.Count;i++)
            {
                if (listkey[i].Mkey == "软件版本") { 
                    // Any version value other than the name of 单机版 sets network mode.
                    if (listkey[i].Mvalue == zhifu.Wangluo.单机版.ToString())
                    {
                        Comment.IsWangluoban = false;
                    }
                    else { Comment.IsWangluoban = true; }
                }
                if (listkey[i].Mkey == zhifu.Wangluo.网络地址.ToString())
                {
                    Comment.Wangluoaddress = listkey[i].Mvalue.ToString();
                    // The address is also written to the settings entry that holds the web service
                    // URL.
                    SeldeNiaPro.Properties.Settings.Default._1_dalvarel_Webvip_WebVip = Comment.Wangluoaddress;
                }
            }

            //配置数据备份
            var databck = System.Configuration.ConfigurationManager.AppSettings["Databack"];
            if (databck != null&&databck.ToString()=="1")
            {
                var backaddress =System.Configuration.ConfigurationManager.AppSettings["DatabackAddress"].ToString();
                string str = string.Format(@"http://{0}/webvip.asmx", backaddress);
                SeldeNiaPro.Properties.Settings.Default._1_1美容美发软件_Databack_WebVip = str;
            }
            
        }

        /// <summary>
        /// 复制客服平台程序到桌面
        /// </summary>
        public void cjkjfs()
        {
            // Copies the support program from the application folder to the desktop. File.Copy
            // does not overwrite, so when a copy already exists the exception is swallowed and the
            // old file is kept.
            try
            {
                string strLocalPath = Thread.GetDomain().BaseDirectory + "软件客服平台.exe";
                string strDesktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + "软件客服平台.exe";
                File.Copy(strLocalPath, strDesktopPath);
            }
            catch (Exception)
            {
            }
           
        }


        /// <summary>
        /// First restores the remembered user and password when jizhumi is set. It then finds the
        /// machine code, trying in turn the HKLM\SOFTWARE\Dq_Jqm registry value,
        /// Comment.GetDiskInfo, Comment.GetID, and finally the stored setting.
        /// </summary>
        private void LoadConfig()
        {

            bool chkisr = Properties.Settings.Default.jizhumi;
            if (chkisr) {
                cmbEmp.Text = Properties.Settings.Default.username;
                txtPwd.Text = Properties.Settings.Default.userpwd;
                checkBox1.Checked=true;
            }else{
                checkBox1.Checked=false;
            }
            string jihuo = "";
            // A missing key or missing rights to open it are caught, leaving the code empty so the
            // fallbacks run.
            try
            {
                //获取软件序列号
                RegistryKey lam = Registry.LocalMachine;
                RegistryKey re = lam.OpenSubKey("SOFTWARE", true);
                RegistryKey key = re.OpenSubKey("Dq_Jqm", true);
                string dqjqm = key.GetValue("Dq_Jqm").ToString();
                jihuo = dqjqm.Trim();
            }
            catch (Exception ex)
            {
            }
            if (string.IsNullOrEmpty(jihuo))
            {
                jihuo = Comment.GetDiskInfo();
            }
            if (string.IsNullOrEmpty(jihuo))
            {
                jihuo = Comment.GetID();
            }

            if (string.IsNullOrEmpty(jihuo))
            {
                jihuo=Properties.Settings.Default.Code;
            }
            else {
                // Any code found from a live source replaces the stored setting; the settings are
                // saved later, by button1_Click.
                Properties.Settings.Default.Code = jihuo;
                
            }
        }


        /// <summary>
        /// Registration check, with the same exit path for each failure. A missing or empty
        /// registry machine code, a registration code that does not match, or a date check that
        /// fails each makes it return false, and Frm_Login_Load then ends the application. Most
        /// failures show the Frmzhuce3 registration dialog first.
        /// </summary>
        private bool BooRegist()
        {
            WsEncryptHelper2.CsWay();
            string jqm = "";
            #region 显示注册界面
            BLL.t_regite bll = new BLL.t_regite();
            List<MRMFMDL.t_regite> list = bll.GetModelList("");
            // The registry key is opened with write access; any failure, including a missing key,
            // shows the registration dialog and returns false.
            try
            {
                //获取软件序列号
                RegistryKey lam = Registry.LocalMachine;
                RegistryKey re = lam.OpenSubKey("SOFTWARE", true);
                RegistryKey key = re.OpenSubKey("Dq_Jqm", true);
                string dqjqm = key.GetValue("Dq_Jqm").ToString();
                jqm = dqjqm.Trim();

            }
            catch (Exception ex)
            {
                Frmzhuce3 ss3 = new Frmzhuce3();
                DialogResult so3 = ss3.ShowDialog();
                return false;

            }
            if (string.IsNullOrEmpty(jqm))
            {
            Frmzhuce3 ss2 = new Frmzhuce3();
            DialogResult sso2 = ss2.ShowDialog();
            return false;
            }




            // Stores the machine code for label2 in Frm_Login_Load.
            jqxx = jqm;

            // With no t_regite row, the registration dialog must return OK. The rows are then
            // reloaded and the support program is copied; any other result ends the application.
            if (list == null || !(list.Count > 0))
            {
                Frmzhuce3 ss1 = new Frmzhuce3();
                DialogResult so = ss1.ShowDialog();
                if (so == DialogResult.OK)
                {
                    list = bll.GetModelList("");
                    cjkjfs();
                }
                else
                {
                    Application.Exit();
                    return false;
                }
            }

            string cma = WsEncryptHelper2.DecryptStr(list[0].Jihuoma, "KEY_PLACEHOLDER");
            string m = string.Empty;

            if (string.IsNullOrEmpty(jqm))
            {
                try
                {
                    Microsoft.Win32.RegistryKey digui = null;
                    digui = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft", true);

                    if (digui.GetValue("Dq_Jqm") != null)
                    { jqm = digui.GetValue("Dq_Jqm").ToString().Trim(); }
                    else
                    {
                        digui.Close();
                        Frmzhuce3 ss3 = new Frmzhuce3(); ss3.ShowDialog();
                        return false;
                    }

                    digui.Close();
                }
                catch (Exception ex)
                {
                    Frmzhuce3 ss3 = new Frmzhuce3(); ss3.ShowDialog();
                    return false;
                }

            }


            // A trailing NUL character is trimmed so it is not fed into the hash.
            if (jqm[jqm.Length - 1] == 0)
            { jqm = jqm.TrimEnd(new char[] { '\0' }); }
            jqxx = jqm;

            // The check value is MD5 of the machine code plus the row's Remark, encoded with
            // Encoding.Default. BitConverter renders it as upper-case hex; the dashes are removed
            // and the first 4 characters kept. If the hex starts "3FA2", the decrypted activation
            // code must also start "3FA2". The comparison is case-sensitive.
            string h = (jqm.Trim().ToString() + list[0].Remark.Trim().ToString()).ToString();
            byte[] Source = System.Text.Encoding.Default.GetBytes(h);//将你的字符串装入Byte[Array]里
            byte[] Dest = new MD5CryptoServiceProvider().ComputeHash(Source);
            string ss = System.BitConverter.ToString(Dest);
            m = System.Text.RegularExpressions.Regex.Replace(ss, "-", "").Substring(0, 4); //32位的MD5转换出的string
            if (cma.Substring(0, 4) != m)
            {
                //重新提示注册页面
                Frmzhuce3 ss2 = new Frmzhuce3();
                DialogResult so2 = ss2.ShowDialog();

                return false;
            }

            string currenttime = WsEncryptHelper2.DecryptStr(list[0].CurrentTime, "KEY_PLACEHOLDER");

            DateTime nletime = DateTime.Parse(currenttime);

            // The decrypted CurrentTime must not be later than the system clock; otherwise the
            // method returns false without showing the registration dialog.
            if (nletime > DateTime.Now)
            {
                MessageBox.Show("时间错误！");
                return false;
            }

            string dqdq = WsEncryptHelper2.DecryptStr(list[0].Daoqitime, "KEY_PLACEHOLDER");

            // The expiry date is extended to 23:59:59, so the whole last day D stays valid until
            // the end of D.
            DateTime jiamidaoqitime = DateTime.Parse(dqdq + " 23:59:59");
            if (jiamidaoqitime < DateTime.Now)
            {
                MessageBox.Show("时间有误！");
                Frmzhuce3 ss2 = new Frmzhuce3();
                DialogResult so2 = ss2.ShowDialog();
                return false;
            }
            #endregion
            #region 注册码到期判断
            TimeSpan disTime = jiamidaoqitime.Subtract(DateTime.Now);
            // TimeSpan.Days truncates. For example, 10 days and 5 hours left gives 10, which still
            // shows the FrmTishi warning; on the last evening it shows 0.
            if (disTime.Days <= 10)
            {
                FrmTishi tts = new FrmTishi();
                tts.Message = disTime.Days.ToString();
                tts.ShowDialog();
            }
            #endregion
            return true;
        }


        /// <summary>
        /// 获取客户机器硬盘ID
        /// </summary>
        /// <returns>磁盘ID</returns>
        private string GetDiskInfo()
        {
            // Reads the serial of drive 0 through ATAPI with all spaces removed; any exception
            // gives an empty string.
            try
            {
                GetHardId.HardDiskInfo hdc = GetHardId.AtapiDevice.GetHddInfo(0);

                string HardDiskSerialNumber = hdc.SerialNumber;

                return HardDiskSerialNumber.Replace(" ", "");
            }
            catch (Exception ex)
            {

                return "";
            }
        }
        /// <summary> 
        /// 获取硬盘ID 
        /// </summary> 
        /// <returns></returns> 
        public string GetHardDiskID()
        {
            try
            {
                // Takes only the first Win32_PhysicalMedia entry. With no entries the serial stays
                // null, and the resulting exception from Replace is caught, so it returns an empty
                // string.
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                string HardDiskSerialNumber = null;
                foreach (System.Management.ManagementObject mgt in searcher.Get())
                {
                    HardDiskSerialNumber = mgt["SerialNumber"].ToString().Replace(" ", "");
                    break;
                }
                return HardDiskSerialNumber.Replace(" ", "");
            }
            catch { return ""; }
        }
        /// <summary> 
        /// 获取硬盘ID 
        /// </summary> 
        /// <returns></returns> 
        public string GetHardDiskID2()
        {
            try
            {
                // Unlike GetHardDiskID, this loops over every entry, so the last disk's serial
                // wins.
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                string HardDiskSerialNumber = null;
                foreach (System.Management.ManagementObject mgt in searcher.Get())
                {
                    HardDiskSerialNumber = mgt["SerialNumber"].ToString();
                }
                return HardDiskSerialNumber.Replace(" ", "");
            }
            catch { return ""; }
        }
        /// <summary>
        /// 获取CPUID
        /// </summary>
        /// <returns></returns>
        private string GetCpuID()
        {
            return "";
        }

        /// <summary>
        /// 服务类型初始化
        /// </summary>
        private void SoftConfig()
        {
            // Each sort code must exist: an empty result makes Rows[0] throw. Because this runs
            // after SoftInit, the categories that SoftInit inserts when xiugai is "1" are already
            // present.
            MRMFDAL.ServeSort serveBll = new MRMFDAL.ServeSort();
            DataTable fuwudt1 = serveBll.GetList(" SortCode = 'FWLB001'").Tables[0];
            Comment.Fuwu1 = fuwudt1.Rows[0]["SortName"].ToString();

            DataTable fuwudt2 = serveBll.GetList(" SortCode = 'FWLB002'").Tables[0];
            Comment.Fuwu2 = fuwudt2.Rows[0]["SortName"].ToString();

            DataTable fuwudt3 = serveBll.GetList(" SortCode = 'FWLB0029'").Tables[0];
            Comment.Fuwu3 = fuwudt3.Rows[0]["SortName"].ToString();

            DataTable fuwudt4 = serveBll.GetList(" SortCode = 'FWLB003'").Tables[0];
            Comment.Fuwu4 = fuwudt4.Rows[0]["SortName"].ToString();


            MRMFDAL.GoodsSort shangpinBll = new MRMFDAL.GoodsSort();
            DataTable dt = shangpinBll.GetList(" SortCode ='SPLB001'").Tables[0];
            Comment.Shangpin1 = dt.Rows[0]["SortName"].ToString();

            dt = shangpinBll.GetList(" SortCode ='SPLB002'").Tables[0];
            Comment.Shangpin2 = dt.Rows[0]["SortName"].ToString();
        }
        /// <summary>
        /// 界面软件版本初始化
        /// </summary>
        private void SoftInit()
        {
            // Sets the title from softName, or from the built-in name when that is empty. It loads
            // the background from zh-CHS\Logo.png under the application folder; the Bitmap
            // constructor throws if the file is absent.
            string isqd= System.Configuration.ConfigurationManager.AppSettings["xiugai"];


            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["softName"]))
            {
                lblSoftname.Text = System.Configuration.ConfigurationManager.AppSettings["softName"];
            }
            else
            {
                lblSoftname.Text = "美容美发软件 V8.1"; 
            }

            String exepath = AppDomain.CurrentDomain.BaseDirectory;
            String filePath = "zh-CHS\\Logo.png";
            String fileName = Path.Combine(exepath, filePath);
            this.BackgroundImage = new Bitmap(fileName);
           
            

            
            // With xiugai set to "1", all six category names must be configured. Their insert
            // statements are built and run together in one transaction through ExecuteOleDbTran.
            if (!string.IsNullOrEmpty(isqd) && isqd.ToString()=="1")
            {
                string shangpin1 = System.Configuration.ConfigurationManager.AppSettings["shangpin1"];

                string shangpin2 = System.Configuration.ConfigurationManager.AppSettings["shangpin2"];

                string fuwu1 = System.Configuration.ConfigurationManager.AppSettings["fuwu1"];

                string fuwu2 = System.Configuration.ConfigurationManager.AppSettings["fuwu2"];

                string fuwu3 = System.Configuration.ConfigurationManager.AppSettings["fuwu3"];

                string fuwu4 = System.Configuration.ConfigurationManager.AppSettings["fuwu4"];

                if (!(!string.IsNullOrEmpty(shangpin1) && !string.IsNullOrEmpty(shangpin2)
                    && !string.IsNullOrEmpty(fuwu1) && !string.IsNullOrEmpty(fuwu2) && !string.IsNullOrEmpty(fuwu3) 
                && !string.IsNullOrEmpty(fuwu4)))
                {
                    MessageBox.Show("软件初始化数据出错！");
                }
                else
                {

                   

                    List<string> InitSortList = new List<string>();
                    MRMFDAL.GoodsSort type = new MRMFDAL.GoodsSort();

                    InitSortList = type.GetInitType(shangpin1, shangpin2);

                    MRMFDAL.ServeSort servsort = new MRMFDAL.ServeSort();
                    List<string> servlist = servsort.GetInitServerSort(fuwu1, fuwu2,fuwu3,fuwu4);
                    for (int i = 0; i < servlist.Count; i++)
                    {
                        InitSortList.Add(servlist[i]);
                    }
                    int count = DbHelperOleDb.ExecuteOleDbTran(InitSortList);
                    if (count <= 0) //插入成功返回1
                    {
                        MessageBox.Show("初始化系统出错！");
                    }
                    
                }
            }
        }
        /// <summary>
        /// 获取登录时常用的工号
        /// </summary>
        private void SetMorenCode()
        {
            // LoginCode is saved by button1_Click on every successful login, so this restores the
            // last employee who logged in.
            string str = Properties.Settings.Default.LoginCode;
            if (!string.IsNullOrEmpty(str))
            {
                cmbEmp.Text = str;
            }
        }
        /// <summary>
        /// Starts the file with its own folder as working directory, and blocks the calling thread
        /// until the process exits.
        /// </summary>
        private void RunBat(string batPath)
        {
            Process process = new Process();
            FileInfo file = new FileInfo(batPath);
            process.StartInfo.WorkingDirectory = file.Directory.FullName;
            process.StartInfo.FileName = batPath;
            process.StartInfo.CreateNoWindow = false;
            process.Start();
            process.WaitForExit();
        }

        /// <summary>
        /// 保存用户记住我信息
        /// </summary>
        private void SaveConfig()
        {
            // Saves the code, password text and checkbox state every time, whether or not the box
            // is ticked. LoadConfig only applies them back when jizhumi is true.
            Properties.Settings.Default.username=cmbEmp.Text.Trim();
            Properties.Settings.Default.userpwd = txtPwd.Text;
            Properties.Settings.Default.jizhumi = checkBox1.Checked;
            Properties.Settings.Default.Save();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Single quotes in the code and password are doubled before they are put into the
            // filter. The returned EmpPwd is then compared again with exact string equality.
            DataSet ds = dalemp.GetList("EmpCode='" + cmbEmp.Text.ToString().Trim().Replace("'", "''") + "' and EmpPwd='" + txtPwd.Text.Replace("'", "''") + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                string pwd = ds.Tables[0].Rows[0]["EmpPwd"].ToString();

                if (pwd == txtPwd.Text)
                {
                    // Closes the shared FrmPianPan window if it is still open, before the main
                    // window appears.
                    if (jianPai != null && !jianPai.IsDisposed)
                    {
                        jianPai.Close();
                    }
                    RegistryKey local_23 = Registry.CurrentUser;
                    RegistryKey re_23 = local_23.OpenSubKey("SOFTWARE", true);
                    // Creates or opens HKCU\SOFTWARE\JJLogin_Time. The time is written only while
                    // the key has no values, so the first recorded login time is kept.
                    RegistryKey key_23 = re_23.CreateSubKey("JJLogin_Time");

                    Properties.Settings.Default.LoginCode = cmbEmp.Text.Trim();
                    Properties.Settings.Default.Save();
                    Program.NowDate = DateTime.Now;
                    if (key_23.ValueCount == 0) key_23.SetValue("本次登录时间", DateTime.Now);


                    // A Login row dated today is inserted only when p_dataIsNull returns 0 for the
                    // Login table.
                    if (DbHelperOleDb.p_dataIsNull("select *  from  Login") == 0)
                    {
                        DbHelperOleDb.p_exen("insert into Login(LoginDate)values('" + DateTime.Now.ToString("yyyy-MM-dd") + "')");
                    }

               
                    #region 判断单用户登录、多用户登录
                    // The first login creates FrmRellMain. Later logins, such as a shift change,
                    // reuse the open window: they update the static identity fields and the
                    // owner's status labels, then reload its permission menus. That path needs
                    // Owner to be the FrmRellMain, or the cast throws.
                    Form frmm = Application.OpenForms["FrmRellMain"];
                    string code = ds.Tables[0].Rows[0]["EmpCode"].ToString().Trim();
                
                    if (frmm == null || frmm.IsDisposed)
                    {
                        FrmRellMain FrmD3D = new FrmRellMain(code.Trim(), lblname.Text.Trim());
                        FrmRellMain.LoginID = code.Trim();
                        FrmRellMain.LoginName = lblname.Text.Trim();
                        FrmRellMain.LoginYggh = cmbEmp.Text.ToString().Trim();
                        Frm_MainForm.LoginID = code.Trim();
                        Frm_MainForm.LoginName = lblname.Text.Trim();
                        Comment.PersonName = lblname.Text.Trim();
                        SaveConfig();
                        FrmD3D.Show();
                        // The login form is hidden, not closed, so it can be shown again for a
                        // later login.
                        this.Hide();
                    }
                    else
                    {

                        FrmRellMain.LoginID = code.Trim();
                        FrmRellMain.LoginName = lblname.Text.Trim();
                        FrmRellMain.LoginYggh = cmbEmp.Text.ToString().Trim();
                        Frm_MainForm.LoginID = code.Trim();
                        Frm_MainForm.LoginName = lblname.Text.Trim();
                        Comment.PersonName = lblname.Text.Trim();
                        SaveConfig();
                        ((FrmRellMain)this.Owner).tsslloginid.Text = cmbEmp.Text.Trim();
                        ((FrmRellMain)this.Owner).tsslLoginName.Text = lblname.Text.Trim();
                        ((FrmRellMain)this.Owner).LoadLimitsMenu();
                        this.Hide();
                    }

                    #endregion
                }
                else
                {
                    // Both failures show the same message, so the user is not told whether the
                    // employee code exists.
                    uf.ShowExclamation("密码输入有误 请核实！");
                    txtPwd.Focus();
                    txtPwd.SelectAll();
                }
            }
            else
            {
                uf.ShowExclamation("密码输入有误 请核实！");
                txtPwd.Focus();
                txtPwd.SelectAll();
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {
            // Opens the password-change dialog for the employee code currently shown.
            Frm_PwdUpdate pu = new Frm_PwdUpdate(cmbEmp.Text.ToString().Trim());
            pu.ShowDialog();
        }

        private void cmbEmp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbEmp.Items.Count > 0)
            {
                // SelectedValue is the empName column because of ValueMember, so this shows the
                // employee's name.
                lblname.Text = cmbEmp.SelectedValue.ToString().Trim();
                txtPwd.Focus();
                txtPwd.Select();
            }
        }

        private void cmbEmp_TextUpdate(object sender, EventArgs e)
        {
            // Looks up the typed code on each edit, showing the matching name, or blanking lblname
            // when nothing matches.
            DataSet ds = dalemp.GetList("EmpCode='" + cmbEmp.Text.ToString().Trim().Replace("'", "''") + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                lblname.Text = ds.Tables[0].Rows[0]["EmpName"].ToString().Trim();
            }
            else
            {
                lblname.Text = "";
            }
        }

        private void txtPwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter; it submits the login.
            if (e.KeyChar == 13)
            { button1_Click(sender, e); }
        }

        private void cmbEmp_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the employee box moves focus to the password box.
            if (e.KeyChar == 13)
            { txtPwd.Focus(); }
        }

        /// <summary>
        /// Handler for the hidden Clear_config button: blanks the mail and phone settings, clears
        /// the 注册 flag, resets TiCheng to "0", and saves.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.YYZMEmail1 = "";
            Properties.Settings.Default.YYZMEmail2 = "";
            Properties.Settings.Default.DianzhangPhone = "";
            Properties.Settings.Default.Email1 = "";
            Properties.Settings.Default.Email2 = "";
            Properties.Settings.Default.注册 = false;
            Properties.Settings.Default.TiCheng = "0";
            Properties.Settings.Default.Save();
            MessageBox.Show("ok");
        }
        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the support site with the machine code as the jqm query value; a missing
                // KeFu setting or a launch failure shows an error box.
                string url = System.Configuration.ConfigurationManager.AppSettings["KeFu"].ToString() + "/Kf_Home/Login?jqm=" + Properties.Settings.Default.Code;
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                 MessageBox.Show("错误");
            }
            
        }

        private void button3_Click(object sender, EventArgs e)
        {
            string url="";
            try
            {
                // On failure the composed link is shown, so the user can open it by hand.
                url = System.Configuration.ConfigurationManager.AppSettings["KeFu"].ToString() + "/Kf_Home/Login?jqm=" + Properties.Settings.Default.Code;
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception)
            {
                MessageBox.Show("链接："+url);
            }
            
        }

        private void panel3_Click(object sender, EventArgs e)
        {
            // Clicking the support icon runs the same action as button3.
            button3_Click(null,null);
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbEmp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Converts label4's position to screen coordinates and opens the shared FrmPianPan 15
        /// pixels above it, creating a new instance if the old one is gone.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            //显示方法
            Point point = label4.Location;
            point = this.PointToScreen(point);
            if (jianPai == null || jianPai.IsDisposed)
            {
                jianPai = new FrmPianPan();
            }
            jianPai.txtBox = txtBox;
            jianPai.Location = new Point(point.X, point.Y - 15);
            jianPai.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides the buttons, label3's click runs button1_Click (login) and
        /// label5's runs button2_Click (close). button1, button2, button3, label1 and label2 start
        /// hidden, and cmbEmp starts with the text "001".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Login));
            this.txtPwd = new TextBox();
            this.cmbEmp = new ComboBox();
            this.lblname = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label5 = new Label();
            this.panel1 = new Panel();
            this.button2 = new Button();
            this.panel2 = new Panel();
            this.button1 = new Button();
            this.lblSoftname = new Label();
            this.checkBox1 = new CheckBox();
            this.button3 = new Button();
            this.panel3 = new Panel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPwd
            // 
            this.txtPwd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.txtPwd.BackColor = SystemColors.GradientActiveCaption;
            this.txtPwd.BorderStyle = BorderStyle.FixedSingle;
            this.txtPwd.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.Location = new Point(4, 8);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new Size(256, 26);
            this.txtPwd.TabIndex = 2;
            this.txtPwd.KeyPress += new KeyPressEventHandler(this.txtPwd_KeyPress);
            // 
            // cmbEmp
            // 
            this.cmbEmp.BackColor = SystemColors.GradientActiveCaption;
            this.cmbEmp.DropDownWidth = 136;
            this.cmbEmp.FlatStyle = FlatStyle.Flat;
            this.cmbEmp.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbEmp.FormattingEnabled = true;
            this.cmbEmp.Location = new Point(3, 6);
            this.cmbEmp.Name = "cmbEmp";
            this.cmbEmp.Size = new Size(257, 24);
            this.cmbEmp.TabIndex = 1;
            this.cmbEmp.Text = "001";
            this.cmbEmp.SelectedIndexChanged += new EventHandler(this.cmbEmp_SelectedIndexChanged);
            this.cmbEmp.TextUpdate += new EventHandler(this.cmbEmp_TextUpdate);
            this.cmbEmp.Click += new EventHandler(this.cmbEmp_Click);
            this.cmbEmp.KeyPress += new KeyPressEventHandler(this.cmbEmp_KeyPress);
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.BackColor = Color.Transparent;
            this.lblname.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.lblname.ForeColor = Color.White;
            this.lblname.Location = new Point(448, 172);
            this.lblname.Name = "lblname";
            this.lblname.Size = new Size(15, 14);
            this.lblname.TabIndex = 6;
            this.lblname.Text = " ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("幼圆", 10F, FontStyle.Bold);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(441, 230);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "修改密码";
            this.label4.Click += new EventHandler(this.label4_Click);
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.White;
            this.label3.Image = SeldeNiaPro.Properties.Resources.登录1;
            this.label3.Location = new Point(328, 289);
            this.label3.Name = "label3";
            this.label3.Size = new Size(110, 32);
            this.label3.TabIndex = 10;
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label3.Click += new EventHandler(this.button1_Click);
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.Black;
            this.label5.Image = SeldeNiaPro.Properties.Resources.退出2;
            this.label5.Location = new Point(175, 289);
            this.label5.Name = "label5";
            this.label5.Size = new Size(110, 32);
            this.label5.TabIndex = 11;
            this.label5.TextAlign = ContentAlignment.MiddleCenter;
            this.label5.Click += new EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.txtPwd);
            this.panel1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new Point(175, 218);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(263, 41);
            this.panel1.TabIndex = 12;
            // 
            // button2
            // 
            this.button2.BackColor = Color.Transparent;
            this.button2.BackgroundImage = SeldeNiaPro.Properties.Resources.口令2;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Location = new Point(554, 194);
            this.button2.Name = "button2";
            this.button2.Size = new Size(33, 27);
            this.button2.TabIndex = 20;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new EventHandler(this.button2_Click_1);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.cmbEmp);
            this.panel2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.panel2.Location = new Point(175, 160);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(263, 38);
            this.panel2.TabIndex = 13;
            // 
            // button1
            // 
            this.button1.Location = new Point(541, 300);
            this.button1.Name = "button1";
            this.button1.Size = new Size(63, 37);
            this.button1.TabIndex = 17;
            this.button1.Text = "Clear_config";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click_1);
            // 
            // lblSoftname
            // 
            this.lblSoftname.AutoSize = true;
            this.lblSoftname.BackColor = Color.Transparent;
            this.lblSoftname.Font = new Font("宋体", 20F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblSoftname.ForeColor = Color.White;
            this.lblSoftname.Location = new Point(233, 49);
            this.lblSoftname.Name = "lblSoftname";
            this.lblSoftname.Size = new Size(0, 27);
            this.lblSoftname.TabIndex = 19;
            this.lblSoftname.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.Font = new Font("宋体", 11F);
            this.checkBox1.ForeColor = Color.White;
            this.checkBox1.Location = new Point(98, 298);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(71, 19);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.Text = "记住我";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = Color.FromArgb(187, 255, 255);
            this.button3.FlatStyle = FlatStyle.Popup;
            this.button3.Font = new Font("宋体", 12F);
            this.button3.Location = new Point(526, 251);
            this.button3.Name = "button3";
            this.button3.Size = new Size(85, 28);
            this.button3.TabIndex = 22;
            this.button3.Text = "在线客服";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Transparent;
            this.panel3.BackgroundImage = SeldeNiaPro.Properties.Resources.kefu;
            this.panel3.BackgroundImageLayout = ImageLayout.Zoom;
            this.panel3.Location = new Point(526, 370);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(61, 55);
            this.panel3.TabIndex = 23;
            this.panel3.Click += new EventHandler(this.panel3_Click);
            this.panel3.Paint += new PaintEventHandler(this.panel3_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Gainsboro;
            this.label1.Location = new Point(239, 85);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 14);
            this.label1.TabIndex = 24;
            this.label1.Text = "机器信息:";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.Gainsboro;
            this.label2.Location = new Point(308, 85);
            this.label2.Name = "label2";
            this.label2.Size = new Size(63, 14);
            this.label2.TabIndex = 25;
            this.label2.Text = "无法获取";
            this.label2.Visible = false;
            // 
            // Frm_Login
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = SeldeNiaPro.Properties.Resources.Logo;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(620, 437);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.lblSoftname);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblname);
            this.DoubleBuffered = true;
            this.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件登录";
            this.Load += new EventHandler(this.Frm_Login_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Replaced by txtPwd in Frm_Login_Load; it is handed to FrmPianPan in button2_Click_1.
        /// </summary>
        private TextBox txtBox = new TextBox();
        /// <summary>
        /// Static, so one FrmPianPan instance is shared by every login form and is closed on
        /// successful login.
        /// </summary>
        private static FrmPianPan jianPai = null; 
        /// <summary>
        /// Set by BooRegist to the machine code and shown in label2; it stays empty on the dongle
        /// path.
        /// </summary>
        private string jqxx = "";
    }
}
