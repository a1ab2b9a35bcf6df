using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>
    /// The maker's servers (issue 11): each job reaches the local stand-in it needs, started in-process
    /// on the loopback port that App.config and the settings point the program at.
    /// </summary>
    public class ServerTests : IDisposable
    {
        readonly TestDb db = new TestDb();
        readonly string data = Path.Combine(Path.GetTempPath(), "mrmf-servers-" + Guid.NewGuid().ToString("N"));
        readonly Dictionary<string, object> savedSettings = new Dictionary<string, object>();
        readonly string configIni = Path.Combine(Application.StartupPath, "config.ini");
        bool wroteConfigIni;

        /// <summary>The program's user settings (internal SeldeNiaPro.Properties.Settings.Default).</summary>
        static SettingsBase Settings
        {
            get { return (SettingsBase)typeof(FrmWait).Assembly.GetType("SeldeNiaPro.Properties.Settings").GetProperty("Default").GetValue(null, null); }
        }

        void Set(string setting, string value)
        {
            if (!savedSettings.ContainsKey(setting)) savedSettings[setting] = Settings[setting];
            Settings[setting] = value;
        }

        public ServerTests()
        {
            // an idle connection closes at once, so none serves a second request: Mono's HttpListener, under the WCF stand-ins too, at
            // times never answered one on a kept-alive connection
            System.Net.ServicePointManager.MaxServicePointIdleTime = 1;
        }

        public void Dispose()
        {
            foreach (var s in savedSettings) Settings[s.Key] = s.Value;
            GongGongData.Remark = GongGongData.Noteserv = GongGongData.Noteuser = GongGongData.Notepwd = "";
            Comment.IsWangluoban = false;
            Comment.DianDiama = Comment.DianMing = Comment.LuMing = Comment.Phone = "";
            if (wroteConfigIni) File.Delete(configIni);
            db.Dispose();
            try { Directory.Delete(data, true); } catch (IOException) { }
        }

        /// <summary>The shop as the login reads it (JiBenDataSet.BenDianDaiMa, ShopInfo name, address and phone).</summary>
        static void Shop(string code, string name, string road)
        {
            Comment.DianDiama = code;
            Comment.DianMing = name;
            Comment.LuMing = road;
            Comment.Phone = "0571-88888888";
        }

        /// <summary>Member 张三 with a 储折卡 金卡 (K1) holding 100.</summary>
        void Member()
        {
            db.Sql("insert into DiscountCard(CardName, CreateMoney, CardMoney, ServeRebate, GoodsRebate, CZDeduct, ChongZhiTiChengCZK) values ('金卡', 500, 500, 100, 100, 0, 0);" +
                   "insert into VipInfo(VipCode, VipName, VipMobile, CardType, CardName, CardNum, KaType, CardMoney, CardTimes, TotalGrant, TotalRecharge, QianK, DeductEmp, IsLoss, QiYyxq, CreateTime)" +
                   " values ('VIP00001', '张三', '13800000000', '储折卡', '金卡', 'K1', '磁条卡', 100, 0, 0, 100, 0, '', '否', 0, '2024-01-01 00:00:00');");
        }

        /// <summary>
        /// Recharges 200 in cash on K1 in the recharge window, as the main window's 充值 button opens it,
        /// with 发送短信 ticked or not.
        /// </summary>
        void Recharge(bool sms)
        {
            Set("tantuisong", "0");   // the push-plugin tip after a recharge stays off, as App.config has it
            Frm_MainForm.LoginID = "001";
            Frm_MainForm.LoginName = "管理员";
            using (var form = Ui.Open(new Frm_VipRecharge()))
            using (var dialogs = new Dialogs())
            {
                Ui.Get<TextBox>(form, "txtNum").Text = "K1";
                Ui.Click(form, "btnQuery_Click");
                Ui.Get<NumericUpDown>(form, "nudRecharge").Value = 200;
                Ui.Get<CheckBox>(form, "checkBox3").Checked = true;   // 实收现金
                Ui.Get<CheckBox>(form, "checkBox1").Checked = sms;    // 发送短信
                Ui.Click(form, "btnSave_Click");
                Assert.Contains("会员卡----K1----充值成功！", dialogs.Seen);
            }
        }

        [Fact]
        public void A_recharge_with_SMS_ticked_sends_the_members_SMS_through_the_gateway_and_logs_it()
        {
            Member();
            Shop("A001", "美容美发店", "");
            // the shop's SMS settings: gateway mode with its account
            GongGongData.Remark = "联网方式(SX)";
            GongGongData.Noteserv = "9001";
            GongGongData.Noteuser = "shop";
            GongGongData.Notepwd = "secret";
            Set("DuanXinGateway", "http://127.0.0.1:8085/hy/");
            using (var gateway = new SmsGateway.Gateway(8085, Path.Combine(data, "sms")))
            {
                gateway.Start();
                Recharge(sms: true);
                var sms = Assert.Single(gateway.Messages());
                Assert.Equal("9001|13800000000", sms.Uid + "|" + sms.Mobile);
                Assert.Contains("充值成功", sms.Text);
                // (SendList.Add stores neither FaSongWay nor DuanXinLeiXing, which the window sets)
                Assert.Equal(sms.Text + "|张三|13800000000|成功|管理员",
                    db.Sql("select NoteContent, Accepter, AccepterPhone, SendState, Creater from SendList;"));
                Assert.Equal("300", db.Sql("select CardMoney from VipInfo;"));
            }
        }

        [Fact]
        public void Cloud_backup_uploads_the_database_and_the_backup_log_lists_it()
        {
            db.Sql("insert into BackupData(Source, YBF_Password, Lb, TianShu) values ('" + db.File + "', 'pw', 0, 1);");
            Set("Code", "A001");
            Set("BFPwd", "pw");
            using (var server = new BackUpServer.BackUpHost(8083, Path.Combine(data, "backup")))
            {
                server.Start();
                server.Service.SetStore("A001", "pw", 5, DateTime.Today.AddYears(1), null);
                // the main window's 云备份 button: the wait window uploads, then its message is shown
                var wait = new FrmWait();
                wait.ShowDialog();
                Assert.Equal("云备份成功！", wait._mes);
                Assert.Equal(4, server.Service.FindStore("A001", "pw").ShengYCS);
                Assert.NotEqual("", db.Sql("select ScYunBeiShiJian from BackupData;"));
                using (var dialogs = new Dialogs())
                using (var list = Ui.Open(new FrmYunBeiFen()))
                {
                    var grid = Ui.Get<DataGridView>(list, "dgvLog");
                    Assert.Equal(1, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                    string file = (string)grid.Rows[0].Cells["FileName"].Value;
                    Assert.StartsWith("MrmfDB", file);
                    // the uploaded file is the shop's database
                    Assert.Equal(db.File, TestDb.Sqlite(server.Service.FilePath("A001", file), "select Source from BackupData;"));
                    Assert.Empty(dialogs.Seen);
                }
            }
        }

        [Fact]
        public void A_recharge_reaches_the_push_service_when_config_ini_enables_it()
        {
            Member();
            Shop("A001", "美容美发店", "中山路");
            Set("Code", "A001");
            Set("BFPwd", "pw");
            using (var server = new PushServer.PushHost(8084, Path.Combine(data, "push")))
            {
                server.Start();
                Assert.False(File.Exists(configIni));
                Recharge(sms: false);
                Assert.Empty(server.Service.Pushes());
                wroteConfigIni = true;
                File.WriteAllText(configIni, "[config]\r\nWebChatOpenAndClose=1\r\n");
                Recharge(sms: false);
                var push = Assert.Single(server.Service.Pushes());
                Assert.Equal("ChongZPush", push.Operation);
                Assert.Equal("13800000000|金卡(张三)|美容美发店(中山路)|0571-88888888|A001|pw",
                    string.Join("|", new[] { "Mobile", "CardType", "MenD", "DianH", "Code", "Pwd" }.Select(f => push.Fields[f])));
                Assert.Equal(200m, decimal.Parse(push.Fields["ChongZJinE"]));
                Assert.Equal(500m, decimal.Parse(push.Fields["KaNJinE"]));
            }
        }

        [Fact]
        public void In_the_network_edition_a_card_opened_in_one_shop_is_found_by_lookup_in_another()
        {
            var service = new WebvipServer.WebVipService(Path.Combine(data, "webvip"));
            using (var host = new WebvipServer.SoapHost(service, WebvipServer.WebVipService.Namespace, "http://127.0.0.1:8081/"))
            {
                host.Start();
                // the network edition as the login reads it (软件版本 网络版, 网络地址 127.0.0.1:8081)
                Comment.IsWangluoban = true;
                Set("_1_dalvarel_Webvip_WebVip", "http://127.0.0.1:8081/WebVip.asmx");
                Shop("A001", "东店", "东街");
                var card = new MRMFMDL.VipInfo
                {
                    VipCode = "VIP00001", VipName = "张三", VipMobile = "13800000000", Sex = "女", CardType = "储折卡", CardName = "金卡",
                    CardNum = "K1", KaType = "磁条卡", CardMoney = 500m, CardTimes = 0m, TotalRecharge = 500m, TotalGrant = 0m, IsLoss = "否", CreateTime = DateTime.Now,
                };
                string message;
                // the open-card window's network step (Frm_CreateCard)
                Assert.True(new Wangluohelper().Wangluobanka(card, new List<MRMFMDL.VipTcSub>(), out message), message);

                using (var other = new TestDb())   // the other shop, with its own database
                {
                    Shop("B002", "西店", "西街");
                    Webvip.VipInfo found;
                    // the recharge window's lookup (card number, then mobile)
                    new Wangluohelper().Selvipbykahao("K1", out found, 1);
                    Assert.Equal("K1|张三|A001|东店|500", found.CardNum + "|" + found.VipName + "|" + found.DianMa + "|" + found.Dianming + "|" + found.CardMoney);
                    Assert.Equal("K1|张三|A001|外店卡|500", other.Sql("select CardNum, VipName, Dianma, WaiBuKa, CardMoney from VipInfo;"));
                    new Wangluohelper().Selvipbykahao("13800000000", out found, 1);
                    Assert.Equal("K1", found.CardNum);
                }
            }
        }
    }
}
