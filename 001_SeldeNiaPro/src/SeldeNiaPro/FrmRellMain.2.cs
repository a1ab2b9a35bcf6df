/*
 * Builds parts of the main window: a birthday reminder grid, the list of consumption items, three
 * short message links, the incoming-call window, permission-filtered menus, and the shortcut tiles
 * that open other forms. Startup helpers read the first shop row, the base-info row and
 * application settings into static fields on Comment, seed today's employee deduction rows, and
 * check the registry and the Login table for the last login and days of use. Forms are opened by
 * full type name through reflection as modal dialogs; when they close, the grids they affect are
 * reloaded. Closing the window first pushes shop details to the backup service when the machine is
 * online, and a timer polls the reminder table every tick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Management;
using System.Diagnostics;
using System.Threading;
using System.Security.Cryptography;
using MRMFDAL;
using System.Timers;
using MRMFDB;
using MRMFMDL;
using SeldeNiaPro.MeiRong;
using System.Security.Principal;
using SeldeNiaPro.BackUpService;
using BLL;

namespace SeldeNiaPro
{
    public partial class FrmRellMain : Form
    {
        #region 定义全局变量
        #region 特别提醒
        /// <summary>
        /// 特别提醒
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="strTime"></param>
        /// <param name="nlStart"></param>
        /// <returns></returns>
        private bool WhetherShengRi(DataRow dataRow, DateTime strTime, DateTime nlStart)//判断生日是否符合条件
        {
            // Now is only a placeholder; if VipBirth is missing or cannot be converted to a date,
            // the member is treated as having no birthday in range.
            DateTime dt2 = DateTime.Now;//顾客生日
            try
            {
                dt2 = Convert.ToDateTime(dataRow["VipBirth"]);
            }
            catch
            {
                return false;
            }
            // Only the exact text "阳历" selects the solar branch; any other BirthNote value,
            // including an empty one, is checked against the nlStart date instead.
            if (dataRow["BirthNote"].ToString().Trim() == "阳历")
            {
                // Checks ten consecutive days starting on the given day, comparing month and day
                // only. Starting Dec 28 checks Dec 28 to Jan 6, because AddDays rolls into the
                // next year and the year is never compared.
                for (int i = 1; i <= 10; i++)
                {
                    if (WhetherDay(strTime, dt2))
                    {
                        return true;
                    }
                    strTime = strTime.AddDays(1);
                    // The check runs after the match test, so the tenth day is still tested before
                    // the method gives up. A birthday on Jan 10 with a start of Jan 1 matches at i
                    // = 10.
                    if (10 == i)
                    {
                        return false;
                    }
                }
            }
            else
            {
                for (int i = 1; i <= 10; i++)
                {
                    if (WhetherDay(nlStart, dt2))
                    {
                        return true;
                    }
                    nlStart = nlStart.AddDays(1);//准备获取下一个农历日期
                    if (10 == i)
                    {
                        return false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 比较日期是否相等
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        /// <returns></returns>
        private bool WhetherDay(DateTime dt1, DateTime dt2)
        {
            // Year and time of day are ignored, so any birth year matches. A Feb 29 birthday
            // matches only when the checked range contains a Feb 29.
            if (dt1.Month == dt2.Month && dt1.Day == dt2.Day)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 特别提醒
        /// </summary>
        private void loadShengYi()
        {
            // The grid's columns are defined in the designer and bound by name, so columns are not
            // generated from the DataTable.
            this.dgvShengRi.AutoGenerateColumns = false;
            DateTime startyl = DateTime.Now;
            DateTime dtyl = DateTime.Now.AddDays(10);

            // Both window ends are formatted as MM-dd text. The SQL compares them with the last
            // five characters of VipBirth, so the match depends on VipBirth being stored as text
            // ending in month-day.
            string yyb = startyl.ToString("MM-dd");
            string yye = dtyl.ToString("MM-dd");
            string ylb = "right(VipBirth,5) between '" + yyb + "'  and  '" + yye + "'";

            string nlen = "";
            string nlst = "";
            // The second window is built from the strings returned by GetLunarCalendar for today
            // and for ten days ahead. Each string must convert with Convert.ToDateTime, or the
            // method throws before any query runs.
            string nlStart = uf.GetLunarCalendar(startyl).Trim();
            string nlEnd = uf.GetLunarCalendar(dtyl).Trim();

            // A '闰' marker would stop the string from converting, so it is replaced with a space
            // first. Month and day are then taken exactly as for an ordinary month.
            if (nlStart.IndexOf("闰") != -1)
            {
                nlst = Convert.ToDateTime(nlStart.Replace('闰', ' ')).ToString("MM-dd");
            }
            else
            {
                nlst = (Convert.ToDateTime(nlStart)).ToString("MM-dd");
            }
            if (nlEnd.IndexOf("闰") != -1)
            {
                nlen = Convert.ToDateTime(nlEnd.Replace('闰', ' ')).ToString("MM-dd");
            }
            else
            {
                nlen = Convert.ToDateTime(nlEnd).ToString("MM-dd");
            }
            string nlb = "right(VipBirth,5) between '" + nlst + "'  and  '" + nlen + "'";

            // Returns cancelled cards (LsLoss '退卡') and members without a mobile or birth date are
            // left out. Solar rows are matched against the solar window and lunar rows against the
            // converted window, all in a single query.
            DataTable dt = vipInfoServer.GetList("LsLoss <>'退卡'and VipMobile is not null and VipMobile <>'' and VipBirth is not null  and ( (" + ylb + " and BirthNote='阳历') or (" + nlb + " and BirthNote='农历')) ").Tables[0];
            // With zero or one match, two empty rows are appended, giving two or three rows in
            // total. These rows have no value in column 2, so the colouring loop skips them.
            if (dt.Rows.Count <= 1)
            {
                DataRow row1 = dt.NewRow();
                dt.Rows.Add(row1);

                DataRow row2 = dt.NewRow();
                dt.Rows.Add(row2);
            }
            // Colouring has to come after binding, because SetDGVShengRiYanSe reads the bound cell
            // values. Clearing the selection afterwards keeps the first row from showing the
            // selection highlight.
            dgvShengRi.DataSource = dt;
            SetDGVShengRiYanSe();
            dgvShengRi.ClearSelection();

        }
        /// <summary>
        /// 特别提醒的表格加载颜色
        /// </summary>
        private void SetDGVShengRiYanSe()
        {
            // Columns are read by position: 4 holds the calendar type, 2 must be non-empty for the
            // row to be coloured, and 3 holds the birth date. Rows that match neither today nor
            // tomorrow keep the default colour.
            for (int i = 0; i < dgvShengRi.Rows.Count; i++)
            {
                string yinyang = dgvShengRi.Rows[i].Cells[4].Value.ToString();
                if (yinyang == "阳历")
                {
                    if (dgvShengRi.Rows[i].Cells[2].Value == null || dgvShengRi.Rows[i].Cells[2].Value.ToString().Trim() == "") continue;
                    DateTime tmpSr = Convert.ToDateTime(dgvShengRi.Rows[i].Cells[3].Value.ToString());
                    // Only the day of the month is compared. Today the 15th colours every solar
                    // row born on a 15th light, and those born on a 16th darker.
                    if (tmpSr.Day == DateTime.Now.Day)//今天过生日为浅色
                    {
                        dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(175, 180, 219);
                    }
                    else
                    {
                        if (DateTime.Now.AddDays(1).Day == tmpSr.Day)//明天过生日为深色
                        {
                            dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(155, 149, 201);
                        }
                    }
                }
                else
                {
                    if (dgvShengRi.Rows[i].Cells[2].Value == null || dgvShengRi.Rows[i].Cells[2].Value.ToString().Trim() == "") continue;
                    // The current date is converted again for every lunar row. If it does not
                    // parse, return stops colouring all remaining rows, not just this one.
                    string nlnow = uf.GetLunarCalendar(DateTime.Now);
                    DateTime dttemp = DateTime.Now;
                    bool result = DateTime.TryParse(nlnow, out dttemp);
                    if (!result) return;
                    DateTime dtnow = dttemp;//农历今天
                    DateTime bithday = Convert.ToDateTime(dgvShengRi.Rows[i].Cells[3].Value.ToString());//农历生日
                    if (bithday.Day == dtnow.Day)//今天过生日为浅色
                    {
                        dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(175, 180, 219);
                    }
                    else
                    {
                        // The parsed value is an ordinary DateTime, so AddDays(1) follows
                        // Gregorian month lengths when it works out "tomorrow" for the day
                        // comparison.
                        if (dtnow.AddDays(1).Day == bithday.Day)//明天过生日为深色
                        {
                            dgvShengRi.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(155, 149, 201);
                        }
                    }
                }
            }
        }
        #endregion
        #region 消费项目加载
        /// <summary>
        /// 消费项目加载
        /// </summary>
        private void LoadXiaoFeiXiangMu()
        {
            // An empty filter loads every item. The shared list is cleared first, so reloading
            // after the item dialog closes does not create duplicates.
            DataTable dt = xiangmuServer.GetList("").Tables[0];
            strXiaoFeiXiangmu.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                strXiaoFeiXiangmu.Add(dr["XiangMuTitle"].ToString());
            }
        }
        #endregion
        #region 短信内容

        /// <summary>
        /// 短信内容
        /// </summary>
        private void LoadDuanxinNeiRong()
        {
            DataTable dt = duanxinServer.GetList("").Tables[0];
            // All three links are blanked first so that stale text and Tags disappear when fewer
            // rows come back. Rows after the third are never shown.
            linkLabel1.Text = "";
            linkLabel1.Tag = null;
            linkLabel2.Text = "";
            linkLabel2.Tag = null;
            linkLabel3.Text = "";
            linkLabel3.Tag = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                if (dt.Rows.Count > 2)
                {
                    // Each Tag keeps the first column of its row, and the Text shows a shortened
                    // DuanXinContent. Three or more rows fill links 1 to 3, two rows fill links 1
                    // and 2, and one row fills link 1.
                    linkLabel1.Tag = dt.Rows[0][0].ToString();
                    linkLabel1.Text = SetLingText(dt.Rows[0]["DuanXinContent"].ToString());
                    linkLabel2.Tag = dt.Rows[1][0].ToString();
                    linkLabel2.Text = SetLingText(dt.Rows[1]["DuanXinContent"].ToString());
                    linkLabel3.Tag = dt.Rows[2][0].ToString();
                    linkLabel3.Text = SetLingText(dt.Rows[2]["DuanXinContent"].ToString());
                }
                else if (dt.Rows.Count > 1)
                {
                    linkLabel1.Tag = dt.Rows[0][0].ToString();
                    linkLabel1.Text = SetLingText(dt.Rows[0]["DuanXinContent"].ToString());
                    linkLabel2.Tag = dt.Rows[1][0].ToString();
                    linkLabel2.Text = SetLingText(dt.Rows[1]["DuanXinContent"].ToString());
                }
                else
                {
                    linkLabel1.Tag = dt.Rows[0][0].ToString();
                    linkLabel1.Text = SetLingText(dt.Rows[0]["DuanXinContent"].ToString());
                }
            }
        }
        /// <summary>
        /// 当短信内容超出十六字则截取前十六字展示
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        private string SetLingText(string p)
        {
            // A 20-character message becomes its first 16 characters plus "...", 19 characters in
            // all. A message of exactly 16 characters is returned unchanged.
            if (p.Length > 16)
            {
                return p.Substring(0, 16) + "...";
            }
            return p;
        }

        #endregion
        #region 自动查看跑来电号码
        /// <summary>
        /// 跑来电号码
        /// </summary>
        /// <param name="eventArgs"></param>
        private void dqLaiPhone1_dqnDelete(object eventArgs)
        {
            // Null or empty call data is ignored. Only one call window exists at a time, and it is
            // recreated only when it has never been created or has been closed and disposed.
            if (eventArgs != null && !string.IsNullOrEmpty(eventArgs.ToString()))
            {
                if (lianxian == null || lianxian.IsDisposed)
                {//窗体没有创建时或是被关闭时
                    lianxian = new frmLianDianXian();
                    lianxian.MySet = true;
                    // Position is set only when the window is created. A window that already
                    // exists keeps its current location and just receives the new data and focus.
                    lianxian.Location = p;

                    lianxian.TopMost = true;
                    lianxian.UpdateControl(eventArgs);
                    lianxian.Show();
                }
                else
                {//窗体已经存在
                    lianxian.MySet = true;
                    lianxian.TopMost = true;
                    lianxian.UpdateControl(eventArgs);
                    lianxian.Focus();
                }

            }
        }
        #endregion
        #region 软件开始加载信息
        /// <summary>
        /// 设置打印次数
        /// </summary>
        private void SetPrintNumsValue()
        {
            // Reads PrintCount from the first shop row. int.Parse throws if that value is empty or
            // not numeric, and with no shop rows PrintNums keeps its previous value.
            MRMFDAL.ShopInfo sinfo = new MRMFDAL.ShopInfo();
            DataSet db = sinfo.GetList("");
            if (db.Tables[0] != null && db.Tables[0].Rows.Count > 0)
                Comment.PrintNums = int.Parse(db.Tables[0].Rows[0]["PrintCount"].ToString());
        }
        /// <summary>
        ///门店信息设置
        /// </summary>
        /// 记录配置变量
        private void GetPeiZhiData()
        {
            MRMFDAL.ShopInfo shopInfoSer = new MRMFDAL.ShopInfo();
            DataTable dtShop = shopInfoSer.GetList("").Tables[0];//门店信息
            if (dtShop != null && dtShop.Rows.Count > 0)
            {
                // All shop settings come from the first row of the shop table only.
                Comment.LuMing = dtShop.Rows[0]["ShopAddress"].ToString();
                Comment.DianMing = dtShop.Rows[0]["ShopName"].ToString();
                Comment.Phone = dtShop.Rows[0]["ShopTel"].ToString();
                Comment.Kahaomoren = dtShop.Rows[0]["Kahaomoren"] == null ? "" : dtShop.Rows[0]["Kahaomoren"].ToString();
                // Remark is read as pipe-separated numbers. For example, "10|5|2" sets
                // Shifuticheng 10, Zhuliticheng 5 and xztc 2. RemoveEmptyEntries means "10||2"
                // yields only two entries, so xztc stays 0. An empty Remark yields no entries and
                // leaves all three values unchanged.
                String kcone = dtShop.Rows[0]["Remark"] == null ? "0|0|0" : dtShop.Rows[0]["Remark"].ToString();
                string[] earn = kcone.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (earn.Length >= 2)
                {
                    decimal perone = 0;
                    decimal pertwo = 0;
                    decimal xzTc = 0;
                    // TryParse leaves 0 for any part that is not a decimal, so one bad entry does
                    // not block the others.
                    decimal.TryParse(earn[0].ToString(), out perone);
                    decimal.TryParse(earn[1].ToString(), out pertwo);
                    if (earn.Length > 2)
                        decimal.TryParse(earn[2].ToString(), out xzTc);
                    Comment.Shifuticheng = perone;
                    Comment.Zhuliticheng = pertwo;
                    Comment.xztc = xzTc;
                }
            }
            else
            {
                // With no shop row, the setup dialog runs on a background thread so that startup
                // continues without waiting for it.
                Thread thdSetStore = new Thread(StoreSetup);
                thdSetStore.IsBackground = true;
                thdSetStore.Start();
            }
            MRMFDAL.JiBenDataSet jbInfoDal = new MRMFDAL.JiBenDataSet();
            DataTable dtjbinfo = jbInfoDal.GetList("").Tables[0];//基本信息
            if (dtjbinfo != null && dtjbinfo.Rows.Count > 0)
            {
                // External shop codes are reloaded only when a base-info row exists. Clearing
                // first keeps repeated calls from piling up duplicate codes.
                Comment.DianDiama = dtjbinfo.Rows[0]["BenDianDaiMa"].ToString();
                Comment.WaiDianDaiMa.Clear();
                MRMFDAL.WaiDianInfo waiInfoDal = new MRMFDAL.WaiDianInfo();
                DataTable dtwaiyinfo = waiInfoDal.GetList(string.Empty).Tables[0];
                foreach (DataRow dr in dtwaiyinfo.Rows)
                {
                    Comment.WaiDianDaiMa.Add(dr["WaiDianDaiMa"].ToString());
                }
            }
            // The TiCheng setting is read as a whole number. Any non-numeric text ends up as 0
            // through TryParse, the same result as the explicit "0" case.
            if (SeldeNiaPro.Properties.Settings.Default.TiCheng.Trim() == "0")
            {
                Comment.TiCheng = 0;
            }
            else
            {
                int tcpct = 0;
                int.TryParse(SeldeNiaPro.Properties.Settings.Default.TiCheng.Trim(), out tcpct);
                Comment.TiCheng = tcpct;
            }
        }
        /// <summary>
        /// 门店初始化设置
        /// </summary>
        private void StoreSetup()
        {
            using (Frm_StoreSet frmStore = new Frm_StoreSet())
            {
                // Accepting the dialog sets istimeerror and restarts the application, so that
                // GetPeiZhiData reads the newly saved shop row on the next start. Cancelling
                // simply closes the dialog.
                if (frmStore.ShowDialog() == DialogResult.OK)
                {
                    istimeerror = true;
                    Application.Restart();
                }

            }
        }

        /// <summary>
        /// 清除打印缓存文件
        /// </summary>
        private void ClearFileEMF()
        {
            string ruanJianPath = AppDomain.CurrentDomain.BaseDirectory;
            System.IO.DirectoryInfo rjInfo = new System.IO.DirectoryInfo(ruanJianPath);
            if (rjInfo.Exists)
            {
                // Removes every .EMF file left in the application folder. A file that cannot be
                // deleted is skipped, so it does not stop the rest from being removed.
                FileInfo[] fileinfo = rjInfo.GetFiles("*.EMF");
                for (int i = 0; i < fileinfo.Length; i++)
                {
                    try
                    {
                        fileinfo[i].Delete();
                    }
                    catch { }
                }
            }

        }
        /// <summary>
        /// 检查上次登录时间并记录本次登录时间
        /// </summary>
        /// 
        public void ValidateLogin()
        {
            Microsoft.Win32.RegistryKey Ssql = Microsoft.Win32.Registry.CurrentUser;
            // HKCU\SOFTWARE is opened writable because the login subkey is written back at the
            // end. OpenSubKey returns null when JJLogin_Time does not exist, and the GetValue call
            // then throws.
            Microsoft.Win32.RegistryKey Rll = Ssql.OpenSubKey("SOFTWARE", true);
            Microsoft.Win32.RegistryKey Vxx = Rll.OpenSubKey("JJLogin_Time");
            string time = Vxx.GetValue("本次登录时间").ToString();
            string dt = "select LoginDate FROM Login Order by ID DESC";
            object date = DbHelperOleDb.GetSingle(dt);

            // The warning needs both a stored time older than three days and at least one row in
            // Login. For example, last login Monday 09:00 and now Friday 10:00 gives a cutoff of
            // Tuesday 10:00, which is later, so the warning shows.
            if (DateTime.Compare(Convert.ToDateTime(time), DateTime.Now.AddDays(-3)) < 0 && date != null)//隔了3天没有登录此软件
            {
                uf.ShowExclamation("您已经超过三天没有登录该软件  请及时备份数据！");
            }
            // The new time is written only after the comparison, so each check compares against
            // the previous login. CreateSubKey opens the key if it exists and creates it
            // otherwise.
            Vxx = Rll.CreateSubKey("JJLogin_Time");
            Vxx.SetValue("本次登录时间", DateTime.Now);//记录本次登录时间
        }

        /// <summary>
        /// 初始化手机
        /// </summary>
        private DataTable LoadVipAndSk()
        {
            // Feeds the phone drop-down with members that have a non-empty mobile, excluding rows
            // whose IsLoss is '退卡'.
            return vipInfoServer.GetList("VipMobile is not null  and VipMobile <> '' and IsLoss<>'退卡'").Tables[0];
        }
        /// <summary>
        /// 点击手机后获取数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private object ucComBox1_GetPhone(object sender, EventArgs e)
        {
            // The sender's text becomes the member name. The combo's value text is the key passed
            // to GetModel, and when no member is found the card box is left unchanged.
            txtVIPName.Text = sender.ToString();
            string s = ucCmbPhone.RellValueText;
            if (!string.IsNullOrEmpty(s))
            {
                MRMFMDL.VipInfo vip = vipInfoServer.GetModel(s, new int[1]);
                if (vip != null)
                {
                    // A card number supplied by the combo itself takes priority over the card
                    // stored on the member record.
                    if (String.IsNullOrEmpty(ucCmbPhone.SjKaHao))
                    {
                        txtVipCardNum.Text = vip.CardNum;
                    }
                    else
                    {
                        txtVipCardNum.Text = ucCmbPhone.SjKaHao;
                    }
                    // Focus moves to the card box with the caret at the start, and nothing is
                    // selected.
                    txtVipCardNum.Focus();
                    txtVipCardNum.Select(0, 0);
                }
            }
            // The data source is reloaded after every pick, so members added since the last load
            // appear in the list. The return value is always null.
            DataTable vipdt = LoadVipAndSk();
            ucCmbPhone.DtDataSourse = vipdt;

            return null;
        }
        /// <summary>
        /// 再次检测下拉框的内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private object ucComBox1_GetPhone2(object sender, EventArgs e)
        {
            DataTable vipdt = LoadVipAndSk();
            ucCmbPhone.DtDataSourse = vipdt;
            return null;
        }
        #endregion
        #endregion
        #region 顶部按键控件事件
        //营业账目
        private void 营业账目_MouseLeave(object sender, EventArgs e)
        {
            // Both enter and leave set the same fixed size of 268x142, so hovering never changes
            // the tile's size. Only the background image is switched between the normal picture
            // and the "副本" picture.
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            this.营业账目.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F6_账目;
        }

        private void 营业账目_MouseEnter(object sender, EventArgs e)
        {
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            // Only this tile sets a transparent back colour on hover; the other tiles leave their
            // back colour as it is.
            currentpan.BackColor = Color.Transparent;
            this.营业账目.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F6_账目副本;
        }
        //会员充值
        private void 会员充值_MouseLeave(object sender, EventArgs e)
        {
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            this.会员充值.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F3_充值;
        }

        private void 会员充值_MouseEnter(object sender, EventArgs e)
        {
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            this.会员充值.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F3_充值副本;
        }
        //办理会员卡
        private void 会员办卡_MouseLeave(object sender, EventArgs e)
        {
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            this.会员办卡.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F2_办卡;
        }

        private void 会员办卡_MouseEnter(object sender, EventArgs e)
        {
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            this.会员办卡.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F2_办卡副本;
        }
        //顾客结账
        private void 顾客结账_MouseLeave(object sender, EventArgs e)
        {
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            this.顾客结账.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F1_结账;
        }

        private void 顾客结账_MouseEnter(object sender, EventArgs e)
        {
            PictureBox currentpan = sender as PictureBox;
            currentpan.Size = new Size(268, 142);
            this.顾客结账.BackgroundImage = global::SeldeNiaPro.Properties.Resources.F1_结账副本;
        }
        //短信发送
        private void 短信发送_MouseEnter(object sender, EventArgs e)
        {
            // This link and the small toolbar icons below switch their Image rather than
            // BackgroundImage, using paired light and dark pictures.
            this.短信发送.Image = global::SeldeNiaPro.Properties.Resources.xxsz_xz;
        }

        private void 短信发送_MouseLeave(object sender, EventArgs e)
        {
            this.短信发送.Image = global::SeldeNiaPro.Properties.Resources.消息设置;
        }



        #endregion
        #region 顶部套件控件事件
        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Image = global::SeldeNiaPro.Properties.Resources.退出_浅;
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            this.picClose.Image = global::SeldeNiaPro.Properties.Resources.退出_深;
        }
        private void picHelp_MouseLeave(object sender, EventArgs e)
        {
            this.picHelp.Image = global::SeldeNiaPro.Properties.Resources.帮助_浅;
        }

        private void picHelp_MouseEnter(object sender, EventArgs e)
        {
            this.picHelp.Image = global::SeldeNiaPro.Properties.Resources.帮助_深;
        }
        private void picJiaoBan_MouseLeave(object sender, EventArgs e)
        {
            this.店员交班.Image = global::SeldeNiaPro.Properties.Resources.交班_浅;
        }

        private void picJiaoBan_MouseEnter(object sender, EventArgs e)
        {
            this.店员交班.Image = global::SeldeNiaPro.Properties.Resources.交班_深;
        }
        private void picLianSuo_MouseLeave(object sender, EventArgs e)
        {
            // These handlers, despite their picLianSuo names, change the 账目 tile.
            this.账目.BackgroundImage = global::SeldeNiaPro.Properties.Resources.图形2;
        }

        private void picLianSuo_MouseEnter(object sender, EventArgs e)
        {
            this.账目.BackgroundImage = global::SeldeNiaPro.Properties.Resources.图形1;
        }
        private void picKaoQin_MouseLeave(object sender, EventArgs e)
        {
            this.员工考勤.Image = global::SeldeNiaPro.Properties.Resources.考勤_浅;
        }

        private void picKaoQin_MouseEnter(object sender, EventArgs e)
        {
            this.员工考勤.Image = global::SeldeNiaPro.Properties.Resources.考勤_深;
        }
        private void picTiCheng_MouseLeave(object sender, EventArgs e)
        {
            this.员工提成.Image = global::SeldeNiaPro.Properties.Resources.提成_浅;
        }

        private void picTiCheng_MouseEnter(object sender, EventArgs e)
        {
            this.员工提成.Image = global::SeldeNiaPro.Properties.Resources.提成_深;
        }

        private void picPingJia_MouseLeave(object sender, EventArgs e)
        {
            this.点评管理.Image = global::SeldeNiaPro.Properties.Resources.评价_浅;
        }

        private void picPingJia_MouseEnter(object sender, EventArgs e)
        {
            this.点评管理.Image = global::SeldeNiaPro.Properties.Resources.评价_深;
        }

        private void picLaiDian_MouseLeave(object sender, EventArgs e)
        {
            this.picLaiDian.Image = global::SeldeNiaPro.Properties.Resources.来电_浅;
        }

        private void picLaiDian_MouseEnter(object sender, EventArgs e)
        {
            this.picLaiDian.Image = global::SeldeNiaPro.Properties.Resources.来电_深;
        }

        private void picYuYue_MouseLeave(object sender, EventArgs e)
        {
            this.预约管理.Image = global::SeldeNiaPro.Properties.Resources.预约;
        }

        private void picYuYue_MouseEnter(object sender, EventArgs e)
        {
            this.预约管理.Image = global::SeldeNiaPro.Properties.Resources.预约_副本;
        }
        private void picClose_Click(object sender, EventArgs e)
        {

            // Shop details are synced before closing, so a slow or unreachable backup service
            // delays the close until the sync attempt ends.
            ConnectedState();
            ComLib.select = "";
            Close();
        }
        /// <summary>
        /// 联网时同步门店信息到备份服务
        /// </summary>
        private void ConnectedState()
        {
            BLL.t_regite regiteSer = new BLL.t_regite();
            List<MRMFMDL.t_regite> lst = regiteSer.GetModelList("");
            // Offline, nothing is sent. Online, the first shop row decides the store identity.
            if (ComLib.IsConnectedToInternet())
            {

                DataTable dt = dalshop.GetList().Tables[0];
                if (dt.Rows.Count > 0)
                {
                    string address = dt.Rows[0]["ShopAddress"].ToString();
                    string dtid = dt.Rows[0]["SignID"].ToString();
                    // A shop with no SignID gets a new GUID, which is saved to that row before the
                    // backup service is contacted.
                    if (string.IsNullOrEmpty(dtid))
                    {
                        dtid = Guid.NewGuid().ToString();
                        MRMFMDL.ShopInfo shop = new MRMFMDL.ShopInfo();
                        dalshop.Update(Convert.ToInt32(dt.Rows[0]["ID"].ToString()), dtid);
                    }
                    using (BackUpClient bcl = new BackUpClient())
                    {
                        string nCmd = string.Format("select * from TB_StoreNotes where ShopID ='{0}'", Properties.Settings.Default.Code);
                        try
                        {
                            LogReturn lgre = bcl.GetStoreInfo(dt.Rows[0]["SignID"].ToString());
                            // Only a Code of "0" is handled. An empty result inserts a new store
                            // record, and an existing one is updated at most once per calendar
                            // month.
                            if (lgre.Code == "0")
                            {
                                DataTable dtInfo = lgre.Data;

                                if (dtInfo.Rows.Count <= 0)
                                {
                                    // The insert values are the configured shop code, shop name,
                                    // phone, address, the current time twice and the sign id.
                                    // Single quotes in the text values are doubled so they stay
                                    // inside the SQL literals.
                                    string insSql = string.Format(" INSERT INTO TB_StoreNotes VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}','{6}')",
                                        (Properties.Settings.Default.Code ?? "").Replace("'", "''"), (Comment.DianMing ?? "").Replace("'", "''"),
                                        (Comment.Phone ?? "").Replace("'", "''"), address.Replace("'", "''"), DateTime.Now, DateTime.Now, dtid);
                                    bcl.ExecuteStore(insSql);
                                }
                                else
                                {//判断是否为改月的门店备份数据  如果是就每个月更新一次(0点开始上传更新门店信息备份数据)
                                    DateTime dtrl = DateTime.Parse(dtInfo.Rows[0]["ShopUploadTime"].ToString());
                                    // Updates only when the stored upload month is numerically
                                    // lower than the current month. An upload in March seen in
                                    // April gives 3 < 4, so the record is refreshed.
                                    if (dtrl.Month.CompareTo(DateTime.Now.Month) == -1 && dtInfo.Rows.Count > 0)
                                    {
                                        string upSql = string.Format("update TB_StoreNotes set ShopName = '{0}',ShopPhone='{1}',ShopAddress='{2}',ShopAddTime='{3}',ShopUploadTime='{4}',ShopID = '{5}' WHERE SignID='{6}' ",
                                            (Comment.DianMing ?? "").Replace("'", "''"), (Comment.Phone ?? "").Replace("'", "''"),
                                        address.Replace("'", "''"), DateTime.Now, DateTime.Now, (Properties.Settings.Default.Code ?? "").Replace("'", "''"), dtid);
                                        bcl.ExecuteStore(upSql);
                                    }
                                }
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            else
            {
            }
        }
        #endregion
        #region 打开窗体

        /// <summary>
        /// 打开窗体
        /// </summary>
        /// <param name="formname"></param>
        public void OpenForm(string formname)
        {
            // formname must be the full type name of a Form in this assembly with a public
            // parameterless constructor, for example "SeldeNiaPro.Frm_CreateCard". Otherwise
            // CreateInstance returns null and the next line throws.
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Form frm = (Form)assembly.CreateInstance(formname);

            frm.BackgroundImageLayout = ImageLayout.Stretch;
            // KeyPreview lets the form see keys before its focused control does, so Escape closes
            // it through Frm_KeyDown from any field.
            frm.KeyDown += Frm_KeyDown;
            frm.KeyPreview = true;
            frm.FormBorderStyle = FormBorderStyle.FixedSingle;
            // ShowDialog blocks until the form closes. Only after that are the birthday list
            // refreshed for the two card forms and the appointments refreshed for the booking
            // form.
            frm.ShowDialog();
            if (formname == "SeldeNiaPro.Frm_CreateCard" || formname == "SeldeNiaPro.Frm_StoreVip")
            {
                LoadVIPShengRi();
            }
            if (formname == "SeldeNiaPro.FrmGuKeYuYue")
            {
                loadYuYue(DateTime.Now);
            }
            // The dialog has already closed by this point; the form is then disposed, so each call
            // creates a new instance.
            frm.Activate();
            frm.Dispose();

        }
        /// <summary>
        /// 统一的按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by every form opened through OpenForm; Escape closes whichever form raised
            // the key event.
            if (e.KeyCode == Keys.Escape)
            {
                Form frm = sender as Form;
                frm.Close();
            }
        }
        /// <summary>
        /// 共用菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PublicMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            switch (tsmi.Name)
            {
                // Every menu item opens the form named in its Tag, so a new menu entry only needs
                // a Tag holding a form type name.
                default: OpenForm(tsmi.Tag.ToString()); break;
            }
            // After the form closes, the current employee is read again. When the item was 员工设置,
            // LoginName picks up any name change made in that form.
            DataSet dsemp = dalemp.GetList("EmpCode='" + (LoginID ?? "").Replace("'", "''") + "'");
            if (tsmi.Text.Trim() == "员工设置")
            {
                if (dsemp.Tables[0].Rows.Count > 0)
                {
                    LoginName = dsemp.Tables[0].Rows[0]["EmpName"].ToString();
                }
            }

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        #endregion
        #region 登录时间
        /// <summary>
        /// 记录登录此软件的时间及使用天数
        /// </summary>
        private void InsertUsedTime()
        {



            // The first run records today's date in Login. Later runs read LoginDate and show
            // whole days elapsed, so a first date 10 days and 5 hours ago shows 10. The label is
            // not set on the first run.
            if (DbHelperOleDb.p_dataIsNull("select *  from  Login") == 0)
            {
                DbHelperOleDb.p_exen("insert into Login(LoginDate)values('" + DateTime.Now.ToShortDateString() + "')");
            }
            else
            {
                String Logindate = DbHelperOleDb.p_fieldvalue("select LoginDate from  Login", "Login", "LoginDate").ToString();
                DateTime dt = DateTime.Parse(Logindate);
                TimeSpan ts = DateTime.Now - dt;
                int days = ts.Days;
                label2.Text = "    使用天数:" + days.ToString() + "天";
            }

        }
        #endregion
        #region 员工菜单权限
        /// <summary>
        /// 员工菜单权限
        /// </summary>
        public void LoadLimitsMenu()
        {
            // The employee's permissions are read from EmpLimits, and several menu names are
            // appended so those menus are always permitted. The combined string is also stored in
            // Comment.QuanXian for other screens.
            DataSet empds = dalemp.GetList("EmpCode='" + LoginID.Trim().Replace("'", "''") + "' and EmpName='" + LoginName.Trim().Replace("'", "''") + "'");
            String mys = "";
            if (empds.Tables[0].Rows.Count > 0)
            {
                mys = empds.Tables[0].Rows[0]["EmpLimits"].ToString();
            }
            mys += "更多功能 美发讲堂 美发产品 软件配套 员工招聘 礼品专区 联系我们";
            Comment.QuanXian = mys;
            // Employee "001" sees every top-level and second-level menu item. Third-level items
            // are not changed in this branch.
            if (LoginID == "001")
            {
                foreach (ToolStripMenuItem i in menuStrip1.Items)
                {
                    i.Visible = true;
                    for (int j = 0; j < i.DropDownItems.Count; j++)
                    {
                        i.DropDownItems[j].Visible = true;
                    }
                }
            }
            else
            {
                bool bl = false;
                foreach (ToolStripMenuItem i in menuStrip1.Items)
                {
                    // Permissions are matched as substrings. An item whose text is contained
                    // anywhere in the permission string is shown, so "设置" is shown whenever the
                    // permissions include "员工设置".
                    if (mys.IndexOf(i.Text) != -1)
                    {
                        i.Visible = true;
                    }
                    else
                    {
                        i.Visible = false;
                    }
                    if (i.Visible == true)
                    {
                        for (int j = 0; j < i.DropDownItems.Count; j++)
                        {
                            if (mys.IndexOf(i.DropDownItems[j].Text) != -1)
                            {
                                i.DropDownItems[j].Visible = true;
                                bl = true;
                            }
                            else
                            {
                                i.DropDownItems[j].Visible = false;
                                bl = false;
                            }
                            // Third-level items are checked only under second-level items that
                            // were just made visible. Under a hidden item they keep their current
                            // visibility.
                            if (bl == true)
                            {
                                ToolStripMenuItem tmp = i.DropDownItems[j] as ToolStripMenuItem;
                                for (int k = 0; k < tmp.DropDownItems.Count; k++)
                                {
                                    if (mys.IndexOf(tmp.DropDownItems[k].Text) != -1)
                                    {
                                        tmp.DropDownItems[k].Visible = true;
                                    }
                                    else
                                    {
                                        tmp.DropDownItems[k].Visible = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        private void InitEmpDeduct()
        {
            MRMFDAL.EmpInfo empinfo = new MRMFDAL.EmpInfo();
            MRMFDAL.EmpDeduct empdeduct = new MRMFDAL.EmpDeduct();
            List<string> sqllist = new List<string>();
            // The date range is written with # delimiters and covers today from midnight to
            // 23:59:59. If any deduction row already exists for today, nothing is inserted, so
            // repeated calls on the same day add nothing.
            DataSet dseddcutt = empdeduct.GetList("CreateTime between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59# ");
            if (dseddcutt.Tables[0].Rows.Count == 0)
            {
                DataSet ds = empinfo.GetList("");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Inserts one zero-valued deduction row per employee, stamped with the
                        // static login id and name from Frm_MainForm and the current time.
                        sqllist.Add("Insert into EmpDeduct(EmpCode,DeductCode,TotalDeduct,CardDeduct,bcdeductmoney,salededuct,xfDeductMoney,Elsededuct,deductNote,Createid,createname,createTime) Values('" + row["EmpCode"].ToString().Trim().Replace("'", "''") + "','',0,'办卡提成',0,'消费提成',0,'0','','" + (Frm_MainForm.LoginID ?? "").Replace("'", "''") + "','" + (Frm_MainForm.LoginName ?? "").Replace("'", "''") + "','" + DateTime.Now.ToString() + "')");
                    }
                }
                // All inserts run in one transaction. With no employees, an empty list is passed.
                DbHelperOleDb.ExecuteOleDbTran(sqllist);
            }
        }
        /// <summary>
        /// 消费项目设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void label14_Click(object sender, EventArgs e)
        {
            FrmXiaoFeiItem frm = new FrmXiaoFeiItem();
            frm.ShowDialog();
            // The item list is reloaded once the modal editor closes, so new or renamed items
            // appear immediately.
            LoadXiaoFeiXiangMu();
        }
        /// <summary>
        /// 快捷方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PublicPanel_Click(object sender, EventArgs e)
        {
            // The balance box is cleared on every tile click. The 店员交班 tile does nothing in this
            // handler.
            txtKaNeiYuE.Text = "";
            try
            {
                ComLib.select = "";
                PictureBox pab = (PictureBox)sender;
                pab.Cursor = Cursors.Hand;


                if (pab.Name != "店员交班")
                {
                    // The 账目 tile opens the first MallLink URL if one is set, and falls back to a
                    // default web address otherwise. It returns before the permission check runs.
                    if (pab.Name == "账目")
                    {
                        string sqlurl = "select * from MallLink";
                        DataTable dturl = DbHelperOleDb.Query(sqlurl).Tables[0];
                        if (dturl.Rows.Count > 0 && dturl.Rows[0]["LinkUrl"].ToString() != "")
                        {
                            System.Diagnostics.Process.Start(dturl.Rows[0]["LinkUrl"].ToString());
                        }
                        else
                        {
                            try
                            {
                                System.Diagnostics.Process.Start("http://www.salon-mall.example");
                            }
                            catch { }
                        }
                        return;
                    }
                    DataSet ds = dalemp.GetList("EmpCode='" + (LoginID ?? "").Replace("'", "''") + "' and EmpName='" + (LoginName ?? "").Replace("'", "''") + "'");
                    String mys = "";
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        mys = ds.Tables[0].Rows[0]["EmpLimits"].ToString();
                    }
                    // A tile opens only if its control Name appears within the employee's
                    // EmpLimits string, which is a substring match like the menus use.
                    if (mys.IndexOf(pab.Name.ToString()) != -1)
                    {

                        // The message tile opens a non-modal window, while every other tile opens
                        // its Tag's form as a dialog through OpenForm.
                        if (pab.Name.Contains("短信"))
                        {
                            Frm_DuanxinSend frm = new Frm_DuanxinSend();
                            frm.Show();
                        }
                        else
                        {
                            OpenForm(pab.Tag.ToString().Trim());
                        }
                        // The timer handler is called directly to refresh right after the form
                        // closes, without waiting for the next tick. The card-creation form also
                        // triggers UpDataWay.
                        timer2_Tick(null, null);
                        if (pab.Tag.ToString().Trim() == "SeldeNiaPro.Frm_CreateCard")
                        {
                           UpDataWay();
                        }
                    }
                    else
                    {
                        uf.ShowExclamation("权限不足 禁止操作！");
                        return;
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 循环查询数据库 如果有提醒事项执行 并弹出窗口来
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the query runs and the window is created, and restarted
            // at the end, so ticks do not stack up during that work.
            timer1.Enabled = false;
            string strDay = System.DateTime.Now.ToString("yyyy-MM-dd");
            string strtime = System.DateTime.Now.ToString("HH:mm:ss");
            // Matches the current time to the second, so a reminder fires only when a tick lands
            // in the same second as RemindTime. The three kinds are: daily; a fixed date stored as
            // '固定日期' plus yyyy-MM-dd; and weekly rows containing the culture's abbreviated weekday
            // after literal text.
            DataSet ds = dalremind.GetList("(RemindWay='每天' and RemindTime='" + strtime.Trim() + "') or (remindway like '固定日期" + strDay + "' and RemindTime='" + strtime.Trim() + "') or (remindway like '每周%' and remindway like '%" + System.DateTime.Now.ToString("星期ddd") + "%'  and Remindtime='" + strtime.Trim() + "')");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // When several reminders match, only the first row is opened, in "修改" mode and
                // non-modally.
                Frm_RemindAdd frm = new Frm_RemindAdd(ds.Tables[0].Rows[0]["ID"].ToString(), "修改");
                frm.Show();
            }
            timer1.Enabled = true;
        }
    }
}
