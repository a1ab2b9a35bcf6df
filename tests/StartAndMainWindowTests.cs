/*
 * Tests the start-up path and the main window, each against its own TestDb. The login test drives
 * Frm_Login: a wrong password is refused and writes nothing, and the right one shows FrmRellMain
 * and records the login. Other tests call OpenMainWindow, which repeats the login's side effects
 * (a registry time, Program.NowDate, a Login row and the static login fields) before showing the
 * main window. They then run lookups, quick checkouts, recharges, menu permissions and the windows
 * the main window opens, and check both the controls and the resulting database rows. Main windows
 * are disposed rather than closed, and settings changed by a test are put back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MRMFDB;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>
    /// The start path (issue 4): the login's password check and the licence check refusing, then, from behind
    /// that check, the main window as Frm_Login opens it and the windows it opens directly.
    /// </summary>
    public class StartAndMainWindowTests : IDisposable
    {
        /// <summary>
        /// A new database for each test; Dispose removes it.
        /// </summary>
        readonly TestDb db = new TestDb();
        public void Dispose() { db.Dispose(); }

        /// <summary>What Frm_Login.button1_Click does for a right password before it shows the main window.</summary>
        static FrmRellMain OpenMainWindow(string code, string name)
        {
            // The login time goes under HKCU\SOFTWARE\JJLogin_Time, the value the login test reads
            // back after a right password.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE", true).CreateSubKey("JJLogin_Time");
            key.SetValue("本次登录时间", DateTime.Now);
            // Program is reached by name through reflection, and its static NowDate field is set
            // to now.
            typeof(FrmRellMain).Assembly.GetType("SeldeNiaPro.Program").GetField("NowDate").SetValue(null, DateTime.Now);
            // A Login row with today's date is written only when p_dataIsNull on that table
            // returns 0.
            if (DbHelperOleDb.p_dataIsNull("select *  from  Login") == 0)
            {
                DbHelperOleDb.p_exen("insert into Login(LoginDate)values('" + DateTime.Now.ToString("yyyy-MM-dd") + "')");
            }
            // The static login fields on FrmRellMain, Frm_MainForm and Comment are set after
            // construction, so anything opened later from the main window sees this employee.
            FrmRellMain main = new FrmRellMain(code, name);
            FrmRellMain.LoginID = code;
            FrmRellMain.LoginName = name;
            FrmRellMain.LoginYggh = code;
            Frm_MainForm.LoginID = code;
            Frm_MainForm.LoginName = name;
            Comment.PersonName = name;
            // Shows the window through Ui.Open and hands it to the caller, which must dispose it.
            return Ui.Open(main);
        }

        /// <summary>The program's settings (Properties.Settings.Default, internal to it), by name.</summary>
        static readonly object Settings = typeof(FrmRellMain).Assembly.GetType("SeldeNiaPro.Properties.Settings").GetProperty("Default").GetValue(null);
        /// <summary>
        /// Settings is internal to the program, so each property is read by name through
        /// reflection; the result is an object and is compared with strings as such.
        /// </summary>
        static object Setting(string name) { return Settings.GetType().GetProperty(name).GetValue(Settings); }

        void SeedMembers()
        {
            // Member K1 holds 300 and can be spent. K2 holds 80, has QiYyxq set to 1 and has its
            // Daoqsj set to a fixed past date, so lookups report it as expired.
            db.Sql("insert into DiscountCard(CardName, CreateMoney, CardMoney, ServeRebate, GoodsRebate, DingJiaRebate, MeiRongRebate, QiTaRebate, TangRanRebate, CZDeduct, ChongZhiTiChengCZK, TiCjsfs) values ('金卡', 500, 500, 100, 100, 100, 100, 100, 100, 0, 0, 0);" +
                   "insert into VipInfo(VipCode, VipName, VipSpell, VipMobile, CardType, CardNum, CardName, KaType, CardMoney, CardTimes, TotalRecharge, TotalGrant, ExpenseTimes, ExpenseMoney, QianK, IsLoss, IsShow, QiYyxq, DeductEmp, CardPwd, CreateTime) values " +
                   "('VIP00001', '张三', 'ZS', '13800000000', '储折卡', 'K1', '金卡', '磁条卡', 300, 0, 300, 0, 0, 0, 0, '否', '否', 0, '', '', '2024-01-01 00:00:00')," +
                   "('VIP00002', '李四', 'LS', '13800000001', '储折卡', 'K2', '金卡', '磁条卡', 80, 0, 80, 0, 0, 0, 0, '否', '否', 1, '', '', '2024-01-01 00:00:00');" +
                   "update VipInfo set Daoqsj = '2024-06-01 00:00:00' where CardNum = 'K2';");
        }

        [Fact]
        public void Login_refuses_a_wrong_password_and_opens_the_main_window_for_the_right_one()
        {
            var login = new Frm_Login();
            FrmRellMain main = null;
            try
            {
                using (var dialogs = new Dialogs())
                {
                    Ui.Get<ComboBox>(login, "cmbEmp").Text = "001";
                    // The text-update handler fills lblname from the typed employee code.
                    Ui.Click(login, "cmbEmp_TextUpdate");
                    Assert.Equal("管理员", Ui.Get<Label>(login, "lblname").Text);
                    Ui.Get<TextBox>(login, "txtPwd").Text = "321";
                    // A wrong password gives only the message: no main window and no Login row.
                    Ui.Click(login, "button1_Click");
                    Assert.Equal(new[] { "密码输入有误 请核实！" }, dialogs.Seen);
                    Assert.Null(Application.OpenForms["FrmRellMain"]);
                    Assert.Equal("0", db.Sql("select count(*) from Login;"));

                    Ui.Get<TextBox>(login, "txtPwd").Text = "123";
                    Ui.Click(login, "button1_Click");
                    // The main window is found through Application.OpenForms by its form name.
                    main = (FrmRellMain)Application.OpenForms["FrmRellMain"];
                    Assert.NotNull(main);
                    Assert.True(main.Visible);
                    Assert.False(login.Visible);
                    Assert.Equal("001", main.tsslloginid.Text);
                    Assert.Equal("管理员", main.tsslLoginName.Text);
                    Assert.Equal("管理员", Frm_MainForm.LoginName);
                    // Only the date part is compared, since LoginDate may carry a time.
                    Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), db.Sql("select LoginDate from Login;").Substring(0, 10));
                    // A successful login stores the code in both the LoginCode and the username
                    // settings.
                    Assert.Equal("001", Setting("LoginCode"));
                    Assert.Equal("001", Setting("username"));
                    Assert.NotNull(Registry.CurrentUser.OpenSubKey(@"SOFTWARE\JJLogin_Time").GetValue("本次登录时间"));
                }
            }
            finally
            {
                // Dispose, not Close: closing the main window ends the process (FrmRellMain_FormClosing)
                if (main != null) main.Dispose();
                login.Dispose();
            }
        }

        [Fact]
        public void Licence_check_finds_no_dongle_and_no_registration()
        {
            Comment.iszhuceban = true;   // no SoftBanben row names the dongle edition
            using (var login = new Frm_Login())
            using (var dialogs = new Dialogs())
            {
                // The registration dialog Frmzhuce3 is cancelled, and any other dialog gets OK.
                dialogs.Answer = form => form is Frmzhuce3 ? DialogResult.Cancel : DialogResult.OK;
                // The dongle check fails without showing any message.
                Assert.False(login.JianCeJiaMiDog());
                Assert.Empty(dialogs.Seen);
                // BooRegist is not public, so Ui.Call invokes it. It shows 软件注册 once, the dialog
                // is cancelled, the check returns false and t_regite stays empty.
                Assert.False((bool)Ui.Call(login, "BooRegist"));
                Assert.Equal(new[] { "软件注册" }, dialogs.Seen);
                Assert.Equal("0", db.Sql("select count(*) from t_regite;"));
            }
        }

        [Fact]
        public void Menu_shows_only_what_the_employees_permissions_name()
        {
            // 002 holds 店内管理 and two customer items; 003 lacks 店内管理.
            db.Sql("insert into EmpInfo(EmpCode, EmpName, EmpPwd, EmpLimits) values ('002', '王五', '1', '店内管理/顾客管理/会员充值/快捷消费'), ('003', '赵六', '1', '顾客管理/会员充值');");
            var main = OpenMainWindow("002", "王五");
            try
            {
                ToolStripMenuItem top = (ToolStripMenuItem)Ui.Get<MenuStrip>(main, "menuStrip1").Items[0];
                Assert.True(top.Available);
                var shown = top.DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text);
                // Only the items that stay Available are listed, in menu order.
                Assert.Equal(new[] { "顾客管理", "店内管理", "更多功能" }, shown);
                var customer = (ToolStripMenuItem)top.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "顾客管理");
                // Under 顾客管理, only the two items named in 002's limits remain visible.
                Assert.Equal(new[] { "会员充值", "快捷消费" }, customer.DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
                // The loaded permissions are kept in Comment.QuanXian.
                Assert.Contains("会员充值", Comment.QuanXian);
            }
            finally { main.Dispose(); }

            // The first main window is disposed before the second employee's is opened.
            main = OpenMainWindow("003", "赵六");
            try
            {
                // without 店内管理 the whole menu is hidden
                Assert.False(Ui.Get<MenuStrip>(main, "menuStrip1").Items[0].Available);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void Every_menu_Tag_names_a_window_the_menu_can_create()
        {
            // Constructed without being shown; only its menu tree is walked.
            using (var main = new FrmRellMain("001", "管理员"))
            {
                var tags = new List<string>();
                // Starts as null so the lambda can call itself on nested drop-downs.
                Action<ToolStripItemCollection> walk = null;
                walk = items =>
                {
                    foreach (ToolStripItem item in items)
                    {
                        // Only non-empty string Tags are collected; each must be a full type name
                        // in the program's assembly.
                        if (item.Tag is string && item.Tag.ToString() != "") tags.Add(item.Tag.ToString());
                        var menu = item as ToolStripMenuItem;
                        if (menu != null) walk(menu.DropDownItems);
                    }
                };
                walk(Ui.Get<MenuStrip>(main, "menuStrip1").Items);
                // A minimum count guards against a walk that finds no menus and would pass
                // trivially.
                Assert.True(tags.Count > 30);
                var missing = tags.Where(tag =>
                {
                    // CreateInstance gives null for a type name it cannot find, and each window
                    // that is created is disposed at once.
                    var form = typeof(FrmRellMain).Assembly.CreateInstance(tag) as Form;
                    if (form != null) form.Dispose();
                    return form == null;
                }).ToList();
                Assert.Empty(missing);
            }
        }

        [Fact]
        public void Lookup_finds_a_member_by_card_phone_or_name_and_refuses_an_expired_card()
        {
            SeedMembers();
            var main = OpenMainWindow("001", "管理员");
            try
            {
                using (var dialogs = new Dialogs())
                {
                    Ui.Get<TextBox>(main, "txtVipCardNum").Text = "K1";
                    // An Enter key press runs the lookup, and the handler is called with a null
                    // sender.
                    Ui.Call(main, "txtVipCardNum_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    // Name, phone and balance of K1, read from three different controls.
                    Assert.Equal("张三|13800000000|300", Ui.Get<TextBox>(main, "txtVIPName").Text + "|" +
                        Ui.Get<launder.dqUserControl.UcComBox>(main, "ucCmbPhone").RellValueText + "|" + Ui.Get<TextBox>(main, "txtKaNeiYuE").Text);
                    Assert.Equal("K1", Ui.Get<Label>(main, "lblKaHao").Text);

                    Ui.Click(main, "button2_Click");
                    // Lower-case "zs" finds the member whose VipSpell is ZS.
                    Ui.Get<TextBox>(main, "txtVIPName").Text = "zs";
                    Ui.Call(main, "txtVIPName_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("K1", Ui.Get<TextBox>(main, "txtVipCardNum").Text);
                    Assert.Equal("300", Ui.Get<TextBox>(main, "txtKaNeiYuE").Text);

                    Ui.Click(main, "button2_Click");
                    // K2's phone finds the expired card, which gives exactly one message and
                    // leaves the balance empty.
                    Ui.Get<launder.dqUserControl.UcComBox>(main, "ucCmbPhone").RellValueText = "13800000001";
                    Ui.Call(main, "ucCmbPhone_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("该会员已到期！", dialogs.Seen.Single());
                    Assert.Equal("", Ui.Get<TextBox>(main, "txtKaNeiYuE").Text);
                }
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void Staff_checkout_adds_a_count_cards_service_and_drops_it_for_another_card_or_a_walk_in()
        {
            // Service 剪发 costs 30, and the count card 十次卡 covers it. Member 2001 has 3 uses left
            // and 2002 has 5.
            db.Sql("insert into ServeInfo(ServeSort, ServeCode, ServeName, ServePrice, SfDeduct, ZlDeduct) values ('FWLB001', 'FW001', '剪发', 30, 5, 2);" +
                   "insert into TimesCard(CardName, CreateMoney, ServeInfo, UseTimes) values ('十次卡', 300, '剪发', 10);" +
                   "insert into VipInfo(VipCode, VipName, VipMobile, CardType, CardNum, CardName, CardPwd, KaType, CardTimes, IsShow, IsLoss) values " +
                   "('HY002', '王五', '13800000002', '计次卡', '2001', '十次卡', '', '磁条卡', 3, '否', '否'), ('HY003', '赵六', '13800000003', '计次卡', '2002', '十次卡', '', '磁条卡', 5, '否', '否');");
            using (var form = Ui.Open(new FrmZhiyuanjiezhang()))   // as FrmRellMain.button3_Click creates it
            using (var dialogs = new Dialogs())
            {
                Ui.Get<RadioButton>(form, "rbtnVip").Checked = true;
                Ui.Get<TextBox>(form, "txtcardnum").Text = "9999";
                // An unknown card number gives only the not-found message.
                Ui.Click(form, "btnNumQury_Click");
                Assert.Equal("此会员卡号信息不存在  请核实！", dialogs.Seen.Single());

                Ui.Get<TextBox>(form, "txtcardnum").Text = "2001";
                Ui.Click(form, "btnNumQury_Click");
                // lblcomm shows the uses left on card 2001.
                Assert.Equal("王五|3", Ui.Get<Control>(form, "txtvipname").Text + "|" + Ui.Get<Control>(form, "lblcomm").Text);
                // The query writes a pending SaleDetail line for the card's service at its full
                // price of 30, with rebate 100 and note 服务开单.
                Assert.Equal("2001|HY002|剪发|30|30|100|服务开单", db.Sql("select CardNum, VipCode, ItemsName, SaleMoney, ShouldMoney, ItemsRebate, ItemsNote from SaleDetail;"));

                // the search box finds the other member by phone and queries that card instead
                Ui.Get<TextBox>(form, "txtTiaojian").Text = "13800000003";
                // The phone search selects card 2002, which replaces the pending line, so the grid
                // keeps a single row.
                Ui.Click(form, "button6_Click");
                Assert.Equal("2002|HY003|剪发", db.Sql("select CardNum, VipCode, ItemsName from SaleDetail;"));
                Assert.Equal(1, Ui.Get<DataGridView>(form, "dgvSaleInfo").Rows.Count);

                // Switching to walk-in deletes the pending line without any further message.
                Ui.Get<RadioButton>(form, "rdbSk").Checked = true;
                Assert.Equal("0", db.Sql("select count(*) from SaleDetail;"));
                Assert.Single(dialogs.Seen);
            }
        }

        [Fact]
        public void Quick_checkout_of_a_walk_in_asks_for_an_amount_and_records_the_sale()
        {
            var main = OpenMainWindow("001", "管理员");
            try
            {
                using (var dialogs = new Dialogs())
                {
                    // A walk-in, identified only by phone, with no amount entered.
                    Ui.Get<launder.dqUserControl.UcComBox>(main, "ucCmbPhone").RellValueText = "13900000009";
                    Ui.Click(main, "btnJieZhang_Click");
                    Assert.Equal("请输入消费金额！", dialogs.Seen.Last());
                    Assert.Equal("0", db.Sql("select count(*) from Shortcut;"));

                    Ui.Get<TextBox>(main, "txtMoney").Text = "30";
                    Ui.Click(main, "btnJieZhang_Click");
                    Assert.Equal("消费成功！", dialogs.Seen.Last());
                    // A walk-in has no card, so KaHao is read through ifnull; XiaoFeiType is 0.
                    Assert.Equal("|13900000009|30|0|001|管理员", db.Sql("select ifnull(KaHao, ''), HuiYuanPhone, XiaoFeiJine, XiaoFeiType, YuanGongID, YuanGongName from Shortcut;"));
                    // The amount box is cleared after a successful sale.
                    Assert.Equal("", Ui.Get<TextBox>(main, "txtMoney").Text);
                }
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void Quick_checkout_of_a_member_card_lowers_the_balance_and_refuses_more_than_it_holds()
        {
            SeedMembers();
            var main = OpenMainWindow("001", "管理员");
            try
            {
                using (var dialogs = new Dialogs())
                {
                    Ui.Get<TextBox>(main, "txtVipCardNum").Text = "K1";
                    // Loads K1 with its balance of 300.
                    Ui.Click(main, "btnSelCard_Click");
                    // 301 is more than the 300 on the card, so it is refused and no Shortcut row
                    // is written.
                    Ui.Get<TextBox>(main, "txtMoney").Text = "301";
                    Ui.Click(main, "btnJieZhang_Click");
                    Assert.Equal("卡内余额不足！", dialogs.Seen.Last());
                    Assert.Equal("0", db.Sql("select count(*) from Shortcut;"));

                    Ui.Get<TextBox>(main, "txtMoney").Text = "45";
                    Ui.Click(main, "btnJieZhang_Click");
                    Assert.Equal("消费成功！", dialogs.Seen.Last());
                    // 300 − 45 = 255, and the card's expense count and amount each go up once.
                    Assert.Equal("255|1|45", db.Sql("select CardMoney, ExpenseTimes, ExpenseMoney from VipInfo where CardNum = 'K1';"));
                    // The Shortcut row keeps the balance before and after: 300 and 255.
                    Assert.Equal("K1|张三|45|300|255|001", db.Sql("select KaHao, HuiYuanName, XiaoFeiJine, XiaoFeiQianYue, XiaoFeiHouYue, YuanGongID from Shortcut;"));
                    Assert.Equal("", Ui.Get<TextBox>(main, "txtVipCardNum").Text);
                }
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void Recharge_raises_the_balance_and_records_the_recharge()
        {
            SeedMembers();
            var main = OpenMainWindow("001", "管理员");
            try
            {
                // as the main window's 充值 button creates it
                using (var recharge = Ui.Open(new Frm_VipRecharge()))
                using (var dialogs = new Dialogs())
                {
                    // ComBoxGetVip is called directly with "K1" as its sender, which loads the
                    // card's balance of 300.
                    Ui.Call(recharge, "ComBoxGetVip", "K1", EventArgs.Empty);
                    Assert.Equal("300", Ui.Get<TextBox>(recharge, "txtCardYE").Text);
                    Ui.Get<NumericUpDown>(recharge, "nudRecharge").Value = 200;
                    // Without a payment method ticked, the save is refused and no VipRecharge row
                    // is written.
                    Ui.Click(recharge, "btnSave_Click");
                    Assert.Equal("请选择支付方式", dialogs.Seen.Last());
                    Assert.Equal("0", db.Sql("select count(*) from VipRecharge;"));

                    Ui.Get<CheckBox>(recharge, "checkBox3").Checked = true;
                    Ui.Click(recharge, "btnSave_Click");
                    Assert.Contains("会员卡----K1----充值成功！", dialogs.Seen);
                }
            }
            finally { main.Dispose(); }
            // Checked after the main window is disposed: 300 + 200 = 500 for both the balance and
            // TotalRecharge.
            Assert.Equal("500|500", db.Sql("select CardMoney, TotalRecharge from VipInfo where CardNum = 'K1';"));
            // Cash covers the whole 200, so FactMoney and XinJinMoney are both 200; CreateName is
            // the logged-in employee.
            Assert.Equal("VIP00001|K1|储折卡|金卡|200|200|200|管理员", db.Sql("select VipCode, CardNum, CardType, CardName, RechargeMoney, FactMoney, XinJinMoney, CreateName from VipRecharge;"));
        }

        [Fact]
        public void Customer_analysis_filters_the_visits_by_card_type_and_date()
        {
            SeedMembers();
            // S1 (K1) is two days old, S2 (K2) is 400 days old and S3 (walk-in) is one day old.
            db.Sql("insert into SaleMain(SaleNum, VipCode, ClientName, CardNum, Sex, TotalFact, CreateTime) values " +
                   "('S1', 'VIP00001', '张三', 'K1', '男', 100, datetime('now', 'localtime', '-2 days'))," +
                   "('S2', 'VIP00002', '李四', 'K2', '女', 80, datetime('now', 'localtime', '-400 days'))," +
                   "('S3', 'SK', '散客', '散客', '男', 30, datetime('now', 'localtime', '-1 days'));");
            using (var form = Ui.Open(new CustomerManagement.frm_CustomerAnalysis()))
            {
                // its Load lists the last 360 days
                var grid = Ui.Get<DataGridView>(form, "dgv_SaleMain");
                // S2 lies outside the window's default 360 days. The rows are sorted, so their
                // order doesn't matter.
                Assert.Equal(new[] { "K1", "散客" }, ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["CardNum"].ToString()).OrderBy(s => s));
                Ui.Get<ComboBox>(form, "cmb_MembershipCardClass").Text = "储折卡";
                Ui.Click(form, "btn_Query_Click");
                // The 储折卡 filter drops the walk-in, which leaves one client.
                Assert.Equal("1", Ui.Get<Label>(form, "lbl_ClientSum").Text);
                Ui.Get<DateTimePicker>(form, "dtp_Start").Value = DateTime.Now.AddDays(-500);
                Ui.Click(form, "btn_Query_Click");
                // A start date 500 days back takes in S2, which gives two clients.
                Assert.Equal("2", Ui.Get<Label>(form, "lbl_ClientSum").Text);
            }
        }

        [Fact]
        public void Edition_setting_is_saved_to_Tbkeyvalues_and_needs_a_store_code()
        {
            // The window writes this setting, so it is saved first and restored in finally.
            object address = Setting("_1_dalvarel_Webvip_WebVip");
            try
            {
                using (var form = Ui.Open(new FrmWangluoset()))
                using (var dialogs = new Dialogs())
                {
                    Ui.Get<RadioButton>(form, "rbtWangluo").Checked = true;
                    Ui.Get<TextBox>(form, "txtWangluodizhi").Text = "127.0.0.1:8081";
                    Ui.Get<TextBox>(form, "textBox1").Text = "";
                    Ui.Click(form, "button1_Click");
                    // An empty store code is refused, and Tbkeyvalues keeps only its 单机版 row.
                    Assert.Equal("店码不能为空！", dialogs.Seen.Last());
                    Assert.Equal("软件版本|单机版", db.Sql("select Mkey, Mvalue from Tbkeyvalues;"));

                    Ui.Get<TextBox>(form, "textBox1").Text = "0002";
                    Ui.Click(form, "button1_Click");
                    Assert.Equal("保存成功！", dialogs.Seen.Last());
                    // The address is expanded to a full WebVip.asmx URL, and both rows carry the
                    // remark 软件版本.
                    Assert.Equal("软件版本|网络版|软件版本\n网络地址|http://127.0.0.1:8081/WebVip.asmx|软件版本", db.Sql("select Mkey, Mvalue, Remark from Tbkeyvalues order by ID;"));
                    // The store code goes to JiBenDataSet.BenDianDaiMa.
                    Assert.Equal("0002", db.Sql("select BenDianDaiMa from JiBenDataSet;"));
                    Assert.True(Comment.IsWangluoban);
                }
            }
            finally
            {
                // Puts back the static edition flag and the setting, and saves the settings so
                // later tests and runs see the restored address.
                Comment.IsWangluoban = false;
                Settings.GetType().GetProperty("_1_dalvarel_Webvip_WebVip").SetValue(Settings, address);
                Settings.GetType().GetMethod("Save").Invoke(Settings, null);
            }
        }

        [Fact]
        public void Backup_at_close_copies_the_database()
        {
            // where the program keeps its database and frm_DBbackup copies it to
            string source = Application.StartupPath + "\\MrmfDB.mdb";
            // frm_DBbackup writes its copy to this file under the base directory.
            string copy = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "最新备份数据.mdb");
            try
            {
                // Places the test database where the backup window reads its source.
                File.Copy(db.File, source, true);
                using (var dialogs = new Dialogs())
                {
                    RunBackup();
                    Assert.Equal(new[] { "数据备份成功" }, dialogs.Seen);
                    // The copy must match the source byte for byte.
                    Assert.Equal(File.ReadAllBytes(db.File), File.ReadAllBytes(copy));
                }
            }
            finally
            {
                File.Delete(source);
                File.Delete(copy);
            }
        }

        /// <summary>frm_DBbackup as FrmRellMain_FormClosing creates it, until it closes itself.</summary>
        static void RunBackup()
        {
            var backup = new frm_DBbackup();
            // Set before the window opens, so its Load sees the value.
            backup.is_save = false;
            Ui.Open(backup);
            // Waits up to 400 × 25 ms = 10 s, pumping messages so the window's own events can run
            // until it disposes itself.
            for (int i = 0; i < 400 && !backup.IsDisposed; i++)
            {
                Thread.Sleep(25);
                Application.DoEvents();
            }
            Assert.True(backup.IsDisposed);
        }
    }
}
