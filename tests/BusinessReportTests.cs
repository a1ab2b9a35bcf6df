/*
 * Drives the business report window Frm_BusinessInfo over business written into a fresh test
 * database. Most rows go in through the program's own data classes; card returns go in through the
 * raw SQL the return window runs. Dates use a March 2024 shorthand, and each operator name maps to
 * a fixed employee code so the report's operator filter can match rows. WriteBusiness lays down a
 * base set on 5–6 March plus rows just outside that range. Each test writes its data, opens the
 * window, sets the date pickers and operator combo, clicks query, and reads the node texts, the
 * status count and the net labels.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>The business report Frm_BusinessInfo (issue 7), over business written through the program's own classes.</summary>
    public class BusinessReportTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so every test
        /// starts from its own database.
        /// </summary>
        readonly TestDb db = new TestDb();
        public void Dispose() { db.Dispose(); }

        /// <summary>
        /// A time without a dash is a day and time in March 2024, so "05 10:00" becomes 2024-03-05
        /// 10:00; a full date, like V3's January one, is parsed as it stands.
        /// </summary>
        static DateTime At(string time) { return DateTime.Parse(time.Contains("-") ? time : "2024-03-" + time); }
        /// <summary>
        /// Only 张三 gets code 002; every other operator, 管理员 included, gets 001.
        /// </summary>
        static string Code(string op) { return op == "张三" ? "002" : "001"; }

        /// <summary>
        /// Should and fact money are the cash plus bank parts, so V1's 200 and 100 give 300, while
        /// the report's 办卡现金 sums the cash parts alone.
        /// </summary>
        static void Card(string vip, string type, string op, string time, decimal xianJin, decimal yinLian)
        {
            new MRMFDAL.VipInfo().Add(new MRMFMDL.VipInfo { VipCode = vip, VipName = "会员" + vip, CardNum = vip, CardType = type, CardName = type, KaType = "磁条卡", IsLoss = "否", CardMoney = 0m, CardTimes = 0m, TotalRecharge = 0m, TotalGrant = 0m, ShouldMoney = xianJin + yinLian, FactMoney = xianJin + yinLian, XianJinMoney = xianJin, YinLianMoney = yinLian, QuanMoney = 0m, QiTaMoney = 0m, CreateID = Code(op), CreateName = op, CreateTime = At(time) }, null, false);
        }

        /// <summary>A checkout as Frm_Account writes it (a walk-in when vip is null), one detail row a line.</summary>
        static void Sale(string num, string vip, string op, string time, decimal cash, decimal card = 0, decimal yinLian = 0, decimal quan = 0, decimal qiTa = 0, int lines = 1)
        {
            // The total is the sum of all payment parts: S2's 15 + 60 + 20 + 5 gives 100.
            decimal total = cash + card + yinLian + quan + qiTa;
            new MRMFDAL.SaleMain().Add(new MRMFMDL.SaleMain { SaleNum = num, SgNum = num, VipCode = vip ?? "SK", CardNum = vip ?? "散客", ClientName = vip ?? "散客", TotalMoney = total, TotalShould = total, Rebate = 100m, TotalFact = total, CashPay = cash, CardPay = card, YinLianMoney = yinLian, QuanMoney = quan, QiTaMoney = qiTa, CreateID = Code(op), CreateName = op, CreateTime = At(time) });
            // The total is split evenly over the detail rows, so S3's 40 over two lines gives two
            // rows of 20.
            for (int i = 1; i <= lines; i++)
                new MRMFDAL.SaleDetail().Add(new MRMFMDL.SaleDetail { SaleNum = num, DetailNum = num + i, SgNum = num, VipCode = vip ?? "SK", CardNum = vip ?? "散客", ItemsCode = "FW" + i, ItemsName = "洗头", ItemsNote = "服务开单", SalePrice = total / lines, SaleAmount = 1, SaleMoney = total / lines, ShouldMoney = total / lines, ItemsRebate = 100 });
        }

        static void Recharge(string vip, string op, string time, decimal xinJin, decimal yinLian = 0, decimal quan = 0)
        {
            decimal fact = xinJin + yinLian + quan;
            // Every part paid counts as fact money, so V1's 400 cash and 100 bank give the 500 of
            // 充值营业.
            new MRMFDAL.VipRecharge().Add(new MRMFMDL.VipRecharge { VipCode = vip, VipName = "会员" + vip, CardNum = vip, CardType = "储折卡", CardName = "储折卡", RechargeMoney = fact, GrantMoney = 0m, GrantTimes = 0, CardMoney = fact, ShouldMoney = fact, FactMoney = fact, XinJinMoney = xinJin, YinLianMoney = yinLian, QuanMoney = quan, QiTaMoney = 0m, CreateID = Code(op), CreateName = op, CreateTime = At(time) });
        }

        /// <summary>A card return as Frm_VipReturn's SQL writes it (no class writes VipReturn rows).</summary>
        void Return(string vip, decimal fact, string op, string time)
        {
            // Two statements run in one call: the return row, with its time written as yyyy-MM-dd
            // HH:mm:ss, and then the card marked 退卡.
            db.Sql("Insert Into VipReturn (VipCode,VipName,VipSpell,VipMobile,VipBirth,CardType,CardName,CardNum,ReturnNote,ReturnMoney,FactReturn,BCardTime,CreateID,CreateName,CreateTime) " +
                   "Values('" + vip + "','会员" + vip + "','','','','储折卡','储折卡','" + vip + "',''," + fact + "," + fact + ",'','" + Code(op) + "','" + op + "','" + At(time).ToString("yyyy-MM-dd HH:mm:ss") + "');" +
                   "Update VipInfo Set isLoss='退卡' where CardNum='" + vip + "';");
        }

        /// <summary>A walk-in's quick sale (type "0") or quick refund ("-1"), as Frm_Shortcut / Frm_ShortcutTuiKuai write it.</summary>
        static void Quick(string op, string time, decimal money, string type)
        {
            // The amount goes in as text, and the time string doubles as the bill number.
            new MRMFDAL.Shortcut().SanKeXiaoFei(new MRMFMDL.Shortcut { XiaoFeiJine = money.ToString(), XiaoFeiTime = At(time), XiaoFeiType = type, XiaoFeiXiangMu = "洗头", HuiYuanPhone = "13900000000", XiaoFeiDanHao = time, YuanGongID = Code(op), YuanGongName = op });
        }

        /// <summary>5–6 March by 管理员: two cards issued and one returned, three checkouts (one a count card's), one recharge; and a sale the day after.</summary>
        void WriteBusiness()
        {
            Card("V1", "储折卡", "管理员", "05 10:00", 200, 100);
            Card("V2", "计次卡", "管理员", "05 11:00", 150, 0);
            // Issued in January, outside every queried range, yet returned on 6 March inside it,
            // so 退卡 counts its 80 while 办卡 counts only V1 and V2.
            Card("V3", "储折卡", "管理员", "2024-01-10 09:00", 100, 0);
            Sale("S1", null, "管理员", "05 12:00", cash: 50, quan: 10);
            Sale("S2", "V1", "管理员", "06 09:00", cash: 15, card: 60, yinLian: 20, qiTa: 5, lines: 2);
            Sale("S3", "V2", "管理员", "06 10:00", cash: 40, lines: 2);
            // Dated 7 March, just after the range, so its 999 must appear in no total.
            Sale("S9", null, "管理员", "07 08:00", cash: 999);
            Recharge("V1", "管理员", "06 11:00", xinJin: 400, yinLian: 100);
            Return("V3", 80, "管理员", "06 14:00");
        }

        static void Query(Frm_BusinessInfo form, string start, string end, string op)
        {
            Ui.Get<DateTimePicker>(form, "dtp_Start").Value = DateTime.Parse(start);
            Ui.Get<DateTimePicker>(form, "dtp_End").Value = DateTime.Parse(end);
            Ui.Get<ComboBox>(form, "cmbEmpcode").SelectedItem = op;
            Ui.Click(form, "btnQuery_Click");
        }

        static void Tick(CheckedListBox list, params string[] items)
        {
            // Items are found by their display text; a text with no match gives index -1, and
            // SetItemChecked then throws.
            foreach (string item in items) list.SetItemChecked(list.Items.IndexOf(item), true);
        }

        static string Texts(params TreeNode[] nodes) { return string.Join("|", nodes.Select(n => n.Text)); }

        [Fact]
        public void Report_totals_each_category_over_the_range_lists_its_rows_and_gives_zeros_for_an_empty_range()
        {
            WriteBusiness();
            using (var form = Ui.Open(new Frm_BusinessInfo()))
            {
                var n = Ui.Get<TreeView>(form, "TVbusiness").Nodes;
                var count = Ui.Get<ToolStripStatusLabel>(form, "tsslcount");
                Query(form, "2024-03-05", "2024-03-06", "全部");
                // 160 is S1's 60 plus S2's 100; S3, the count card's, is left out and S9 falls
                // outside the range. Cash 65 is 50 + 15.
                Assert.Equal("顾客结账【160.00】元|收银现金【65.00】元|收银卡内【60.00】元|收银银联【20.00】元|收银券【10.00】元|收银其它【5.00】元", Texts(new[] { n[0] }.Concat(n[0].Nodes.Cast<TreeNode>()).ToArray()));
                Assert.Equal("3", count.Text);   // the checkouts' lines, the count card's left out
                // S3's two lines, counted in uses rather than money.
                Assert.Equal("计次消费【2.00】次", n[1].Text);
                // V1's 300 plus V2's 150; cash is 200 + 150, and bank is V1's 100.
                Assert.Equal("办卡营业【450.00】元|办卡现金【350.00】元|办卡银联【100.00】元", Texts(n[5], n[5].Nodes[0], n[5].Nodes[1]));
                Assert.Equal("充值营业【500.00】元|充值现金【400.00】元|充值银联【100.00】元", Texts(n[6], n[6].Nodes[0], n[6].Nodes[1]));
                Assert.Equal("退卡营业【80.00】元", n[8].Text);
                // Cash income of 815 is checkout cash 65, card cash 350 and recharge cash 400. The
                // 15 is S2's member cash, and the 80 paid out is V3's return.
                Assert.Equal("现金收入【815.00】元|会员消费【15.00】元|现金支出【80.00】元", Texts(n[11], n[11].Nodes[1], n[12]));

                // Scrolls the node into view so its Bounds give a point on it for the click.
                n[5].EnsureVisible();
                Ui.Call(form, "TVbusiness_NodeMouseClick", n[5].TreeView, new TreeNodeMouseClickEventArgs(n[5], MouseButtons.Left, 1, n[5].Bounds.X + 2, n[5].Bounds.Y + 2));
                // Clicking the card node lists the two cards issued in range, newest first.
                Assert.Equal("2", count.Text);
                Assert.Equal(new[] { "会员V2", "会员V1" }, ((System.Data.DataTable)Ui.Get<DataGridView>(form, "dgvcreatecard").DataSource).Rows.Cast<System.Data.DataRow>().Select(r => r["VipName"]));

                // A range with no business must still show every node at zero and an empty list.
                Query(form, "2024-02-01", "2024-02-02", "全部");
                Assert.All(n.Cast<TreeNode>(), node => Assert.Contains("【0.00】", node.Text));
                Assert.Equal("0", count.Text);
            }
        }

        [Fact]
        public void Each_operator_sees_only_their_own_business_and_all_operators_the_sum()
        {
            WriteBusiness();
            // Ties code 002, which Code gives 张三's records, to that employee.
            db.Sql("insert into EmpInfo(EmpCode, EmpName) values ('002', '张三');");
            Card("V4", "储折卡", "张三", "05 15:00", 200, 0);
            Sale("S4", null, "张三", "05 16:00", cash: 30);
            Recharge("V1", "张三", "06 12:00", xinJin: 70, quan: 30);   // another operator's member
            Return("V4", 50, "张三", "06 15:00");
            Quick("张三", "06 16:00", 40, "0");
            Quick("管理员", "06 17:00", 10, "0");
            using (var form = Ui.Open(new Frm_BusinessInfo()))
            {
                var n = Ui.Get<TreeView>(form, "TVbusiness").Nodes;
                Func<string, string> totals = op =>
                {
                    Query(form, "2024-03-05", "2024-03-06", op);
                    return Texts(n[0], n[5], n[6], n[6].Nodes[2], n[8], n[3], n[3].Nodes[0]);
                };
                // 张三's own business: S4's 30, V4's 200, the 70 + 30 recharge on 管理员's member V1,
                // V4's 50 return, and one walk-in quick sale of 40.
                Assert.Equal("顾客结账【30.00】元|办卡营业【200.00】元|充值营业【100.00】元|充值券【30.00】元|退卡营业【50.00】元|快捷消费【40.00】元|散客消费【40.00】元", totals("张三"));
                Assert.Equal("顾客结账【160.00】元|办卡营业【450.00】元|充值营业【500.00】元|充值券【0.00】元|退卡营业【80.00】元|快捷消费【10.00】元|散客消费【10.00】元", totals("管理员"));
                // 全部 is the two operators' sums: 160 + 30, 450 + 200, 500 + 100, 80 + 50 and 40 +
                // 10.
                Assert.Equal("顾客结账【190.00】元|办卡营业【650.00】元|充值营业【600.00】元|充值券【30.00】元|退卡营业【130.00】元|快捷消费【50.00】元|散客消费【50.00】元", totals("全部"));
            }
        }

        [Fact]
        public void Net_figure_is_the_ticked_income_less_the_ticked_expense()
        {
            WriteBusiness();
            // With V3's 80 return, this 30 makes the ticked expense 110.
            new MRMFDAL.Dianneishouzhi().Add(new MRMFMDL.Dianneishouzhi { Caozuotype = "支出", Caozuotime = At("06 18:00"), Ranwu = "水电", Duoshaomoney = 30m, YgName = "管理员", Updatetime = At("06 18:00") });
            Quick("管理员", "06 17:00", 25, "-1");   // an expense left unticked
            using (var form = Ui.Open(new Frm_BusinessInfo()))
            using (var dialogs = new Dialogs())
            {
                Query(form, "2024-03-05", "2024-03-06", "全部");
                // The answer runs for each dialog shown; the flag makes it tick and save on the
                // first call only.
                bool ticked = false;
                dialogs.Answer = dialog =>
                {
                    var settings = dialog as Frm_xy_YingYeESheZhi;
                    // Any dialog other than the settings window is answered OK.
                    if (settings == null) return DialogResult.OK;
                    if (!ticked)
                    {
                        ticked = true;
                        Tick(Ui.Get<CheckedListBox>(settings, "clbJiaXiang"), "收银现金", "办卡现金", "充值现金");
                        Tick(Ui.Get<CheckedListBox>(settings, "clbJianXiang"), "退卡现金", "日常支出");
                        // clicked from the window's own loop: its MessageBox needs the next tick to answer it
                        settings.BeginInvoke((Action)(() => Ui.Click(settings, "btnSave_Click")));
                    }
                    return settings.DialogResult;
                };
                // Opens the settings window, which the answer above fills and saves.
                Ui.Click(form, "button7_Click");
                Assert.Contains("保存成功！", dialogs.Seen);
                // Ticked income is 65 + 350 + 400 = 815 and ticked expense is 80 + 30 = 110, so
                // the net is 705; the unticked 25 refund is left out.
                Assert.Equal("815.00|110.00|705.00", Ui.Get<Label>(form, "TotalIncome").Text + "|" + Ui.Get<Label>(form, "TotalExpenditure").Text + "|" + Ui.Get<Label>(form, "label6").Text);
            }
        }
    }
}
