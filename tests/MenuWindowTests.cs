/*
 * Opens the windows reachable from the main menu on a fresh database and drives them through their
 * own event handlers. Each test fills controls by name with the Ui helper, calls handlers such as
 * btnAdd_Click, and reads the messages shown through Dialogs. It then checks the rows left in the
 * database with raw SQL. Open creates a window by type name as the menu does, after setting the
 * static login ID and name that the windows record as operator. ClickRow selects a grid row and
 * fires its cell-click handler, which loads that row into the editing controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>The windows the main menu opens by name (issue 10), driven through their own handlers.</summary>
    public class MenuWindowTests : IDisposable
    {
        readonly TestDb db = new TestDb();
        public void Dispose() { db.Dispose(); }

        [Fact]
        public void Card_loss_marks_the_card_lost_and_back()
        {
            db.Sql("insert into VipInfo(VipCode, CardNum, VipName, IsLoss) values ('V1', 'K1', '张三', '否');");
            // The window is shown first so its Load fills the grid with the seeded member.
            using (var form = Ui.Open(new Frm_CardLoss()))
            using (var dialogs = new Dialogs())
            {
                var grid = Ui.Get<DataGridView>(form, "dgvVip");
                Ui.Click(form, "btnLoss_Click");   // nothing chosen: refused
                Assert.Equal("请选择要挂失的会员卡！", dialogs.Seen[0]);
                // The row is selected again before each action rather than relying on the
                // selection outliving the previous one.
                grid.Rows[0].Selected = true;
                Ui.Click(form, "btnLoss_Click");
                Assert.Equal("是", db.Sql("select IsLoss from VipInfo;"));
                // Reporting the loss also stamps a loss time.
                Assert.NotEqual("", db.Sql("select LossTime from VipInfo;"));
                grid.Rows[0].Selected = true;
                Ui.Click(form, "btnUnLoss_Click");
                Assert.Equal("否", db.Sql("select IsLoss from VipInfo;"));
            }
        }

        /// <summary>The window as the main menu's OpenForm creates it, shown so that its Load runs.</summary>
        static Form Open(string name)
        {
            Frm_MainForm.LoginID = "001";
            Frm_MainForm.LoginName = "管理员";
            // The type is looked up by its full name in the assembly that holds the windows, so
            // name must be a class in that namespace.
            return Ui.Open((Form)typeof(Frm_CardLoss).Assembly.CreateInstance("SeldeNiaPro." + name));
        }

        static void ClickRow(Form form, string grid, string handler, int row)
        {
            Ui.Get<DataGridView>(form, grid).Rows[row].Selected = true;
            // The handler gets a null sender and event arguments for column 0 of the given row, as
            // a real click on that row would pass.
            Ui.Call(form, handler, null, new DataGridViewCellEventArgs(0, row));
        }

        [Fact]
        public void Goods_settings_add_update_and_delete_goods_and_refuse_a_taken_code()
        {
            using (var form = Open("Frm_GoodsSet"))
            using (var dialogs = new Dialogs())
            {
                // Setting SelectedValue works only because Load has already filled the combo with
                // sort codes.
                Ui.Get<ComboBox>(form, "cmbSort").SelectedValue = "SPLB002";
                // The same code is entered twice; the second add is refused with the message
                // checked below.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Get<TextBox>(form, "txtGoodsCode").Text = "G1";
                    Ui.Get<TextBox>(form, "txtGoodsName").Text = "洗发水";
                    Ui.Get<NumericUpDown>(form, "nudSalePrice").Value = 30;
                    Ui.Click(form, "btnAdd_Click");
                }
                Assert.Equal("该商品编号已经存在！", dialogs.Seen.Last());
                // Only one goods row exists. Its creator ID 001 comes from the login set in Open.
                Assert.Equal("SPLB002|G1|洗发水|30|001", db.Sql("select SortCode, GoodsCode, GoodsName, SalePrice, CreateID from GoodsInfo;"));
                // Clicking the row loads it into the editors, so the update and delete below act
                // on G1.
                ClickRow(form, "dgvGoods", "dgvGoods_CellClick", 0);
                Ui.Get<TextBox>(form, "txtGoodsName").Text = "护发素";
                Ui.Click(form, "btnUpdate_Click");
                Assert.Equal("G1|护发素|30", db.Sql("select GoodsCode, GoodsName, SalePrice from GoodsInfo;"));
                ClickRow(form, "dgvGoods", "dgvGoods_CellClick", 0);
                Ui.Click(form, "btnDelete_Click");
                Assert.Equal("0", db.Sql("select count(*) from GoodsInfo;"));
            }
        }

        [Fact]
        public void Service_settings_add_a_service_and_update_it()
        {
            using (var form = Open("Frm_ServerSet"))
            using (var dialogs = new Dialogs())
            {
                Ui.Get<ComboBox>(form, "cmbSort").SelectedValue = "FWLB0029";
                Ui.Get<TextBox>(form, "txtServeCode").Text = "S1";
                Ui.Get<TextBox>(form, "txtServeName").Text = "烫发";
                Ui.Get<NumericUpDown>(form, "nudServePrice").Value = 88;
                // The confirmation message shows that the add went through before the row is
                // clicked for editing.
                Ui.Click(form, "btnAdd_Click");
                Assert.Equal("项目信息添加成功！", dialogs.Seen.Last());
                ClickRow(form, "dgvServe", "dgvServe_CellClick", 0);
                Ui.Get<NumericUpDown>(form, "nudServePrice").Value = 98;
                Ui.Click(form, "btnUpdate_Click");
                // The price of 98 replaced 88 in the same row, and the sort code chosen from the
                // combo was kept.
                Assert.Equal("FWLB0029|S1|烫发|98|001", db.Sql("select ServeSort, ServeCode, ServeName, ServePrice, CreateID from ServeInfo;"));
            }
        }

        [Fact]
        public void Purchase_raises_the_stock_and_records_the_change()
        {
            db.Sql("insert into GoodsInfo(SortCode, GoodsCode, GoodsName, Costing, SalePrice) values ('SPLB001', 'G1', '洗发水', 8, 30);" +
                   "insert into SuppInfo(SuppCode, SuppName) values ('GYS1', '甲');" +
                   "insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values ('G1', 'GYS1', 5);");
            using (var form = Open("Frm_GoodsBuy"))
            using (var dialogs = new Dialogs())
            {
                // Saving with an empty purchase list is refused.
                Ui.Click(form, "btnSave_Click");
                Assert.Equal("请先添加采购商品！", dialogs.Seen.Last());
                // The supplier is given by its name 甲. The change record stores its code GYS1.
                Ui.Get<ComboBox>(form, "cmbSupp").Text = "甲";
                Ui.Get<ComboBox>(form, "cmbGoods").SelectedValue = "G1";
                Ui.Get<NumericUpDown>(form, "numAmount").Value = 10;
                Ui.Click(form, "btnAdd_Click");
                Ui.Click(form, "btnSave_Click");
                // Stock goes from 5 to 15 after buying 10.
                Assert.Equal("15", db.Sql("select GoodsAmount from StockInfo;"));
                Assert.Equal("G1|GYS1|商品采购|10|15", db.Sql("select GoodsCode, BuyNum, ChangeNote, ChangeAmount, CurrentAmount from GoodsChange;"));
                // The order total uses the cost price, not the sale price: 10 × 8 = 80. The buyer
                // is the login name.
                Assert.Equal("80|管理员", db.Sql("select TotalMoney, Buyer from BuyMain;"));
                // A supplier chosen by an existing name is not added to SuppInfo a second time.
                Assert.Equal("1", db.Sql("select count(*) from SuppInfo;"));
            }
        }

        [Fact]
        public void Return_to_supplier_lowers_the_stock()
        {
            db.Sql("insert into GoodsInfo(SortCode, GoodsCode, GoodsName) values ('SPLB001', 'G1', '洗发水');" +
                   "insert into SuppInfo(SuppCode, SuppName) values ('GYS1', '甲');" +
                   "insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values ('G1', 'GYS1', 15);" +
                   "insert into BuyDetail(BuyMainNum, GoodsBuyNum, BuyGoodsCode, SuppName, BuyAmount, BuyPrice) values ('CG1', 'CG1', 'G1', 'GYS1', 15, 8);" +
                   "insert into BuyMain(BuyMainNum, BuyDate) values ('CG1', '2024-01-01 00:00:00');");
            using (var form = Open("Frm_BuyCancel"))
            using (var dialogs = new Dialogs())
            {
                // The test chooses no purchase line, so the window works on the single seeded
                // purchase detail.
                Ui.Get<NumericUpDown>(form, "numAmount").Value = 4;
                Ui.Click(form, "btnAdd_Click");
                Ui.Click(form, "btnSave_Click");
                Assert.Equal("11", db.Sql("select GoodsAmount from StockInfo;"));
                // The return is recorded against supplier GYS1 and purchase CG1. Its value is 4 ×
                // purchase price 8 = 32, and it is marked saved.
                Assert.Equal("GYS1|G1|CG1|4|32|是", db.Sql("select SuppCode, GoodsCode, GoodsBuyNum, CancelAmount, FactCancel, IsSave from BuyCancel;"));
                // Stock drops from 15 to 11. The change record keeps the returned quantity as a
                // positive 4.
                Assert.Equal("采购退货|4|11", db.Sql("select ChangeNote, ChangeAmount, CurrentAmount from GoodsChange;"));
            }
        }

        [Fact]
        public void Stock_check_sets_the_counted_amount_only_where_it_differs()
        {
            db.Sql("insert into GoodsInfo(SortCode, GoodsCode, GoodsName) values ('SPLB001', 'G1', '洗发水');" +
                   "insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values ('G1', 'GYS1', 15);");
            using (var form = Open("Frm_StockCheck"))
            using (var dialogs = new Dialogs())
            {
                // With the counted column equal to the book amount, saving changes nothing and
                // says so.
                Ui.Click(form, "btnSave_Click");
                Assert.Equal("实盘数量与账面数量相同，库存不用调整！", dialogs.Seen.Last());
                Ui.Get<DataGridView>(form, "dgvStock").Rows[0].Cells["CheckAmount"].Value = 12;
                Ui.Click(form, "btnSave_Click");
                Assert.Equal("12", db.Sql("select GoodsAmount from StockInfo;"));
                // The change is the counted amount minus the book amount: 12 − 15 = −3. The new
                // stock is 12.
                Assert.Equal("G1|商品盘点|-3|12", db.Sql("select GoodsCode, ChangeNote, ChangeAmount, CurrentAmount from GoodsChange;"));
            }
        }

        [Fact]
        public void Points_exchange_spends_the_points_of_the_card_type()
        {
            // The two members differ in card type. For 储折卡 the points sit in JiFen, for 计次卡 in
            // CardIntegral, and each test card has points only in its own column.
            db.Sql("insert into VipInfo(VipCode, CardNum, VipName, CardType, JiFen, CardIntegral) values ('V1', 'K1', '张三', '储折卡', 100, 0), ('V2', 'K2', '李四', '计次卡', 0, 50);");
            using (var form = Open("Frm_JiFenDuiHua"))
            using (var dialogs = new Dialogs())
            {
                foreach (string card in new[] { "K1", "K2" })
                {
                    Ui.Get<TextBox>(form, "txtCardNum").Text = card;
                    Ui.Click(form, "btnCard_Click");
                    Ui.Get<NumericUpDown>(form, "nudJiFen").Value = 30;
                    Ui.Get<TextBox>(form, "txtXiangMu").Text = "毛巾";
                    Ui.Click(form, "btnOK_Click");
                }
                // Each exchange of 30 comes off the column that matches the card type: 100 − 30 =
                // 70 for K1 and 50 − 30 = 20 for K2.
                Assert.Equal("70|0\n0|20", db.Sql("select JiFen, CardIntegral from VipInfo order by ID;"));
                Assert.Equal("K1|100|30|70|001", db.Sql("select KaHao, DuiHuanQianJF, JiFen, DuiHuanHouJF, CaoZuoRenID from VipDuiHuanJiFen order by ID limit 1;"));
                // K2 is still loaded with 20 points left, so a further 30 is refused.
                Ui.Get<NumericUpDown>(form, "nudJiFen").Value = 30;
                Ui.Get<TextBox>(form, "txtXiangMu").Text = "毛巾";
                Ui.Click(form, "btnOK_Click");
                Assert.Equal("卡内积分不足！", dialogs.Seen.Last());
                // The counter still shows 2, so the refused exchange added no record.
                Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(form, "tsslCount").Text);
            }
        }

        [Fact]
        public void Quick_refund_raises_a_members_balance_and_records_a_walk_in()
        {
            db.Sql("insert into VipInfo(VipCode, CardNum, VipName, VipMobile, CardMoney) values ('V1', 'K1', '张三', '13800000000', 100);");
            using (var form = Open("Frm_ShortcutTuiKuai"))
            using (var dialogs = new Dialogs())
            {
                Ui.Get<TextBox>(form, "txtCardNum").Text = "K1";
                Ui.Click(form, "btnCard_Click");
                Ui.Get<TextBox>(form, "txtMoney").Text = "20";
                Ui.Click(form, "btnOK_Click");
                // The refund is added to the balance: 100 + 20 = 120.
                Assert.Equal("120", db.Sql("select CardMoney from VipInfo;"));
                Ui.Get<TextBox>(form, "txtMoney").Text = "15";
                Ui.Click(form, "btnOK_Click");
                // The second entry is refused until a phone number is given.
                Assert.Equal("请把信息填写完整！", dialogs.Seen.Last());
                Ui.Get<TextBox>(form, "txtPhone").Text = "13900000000";
                Ui.Click(form, "btnOK_Click");
                // The member refund stores the card, phone and the balances before and after. The
                // walk-in row has only the phone and amount, its card and balance columns empty.
                // Both rows get type −1 and the login ID.
                Assert.Equal("K1|13800000000|20|100.00|120.00|-1|001\n|13900000000|15|||-1|001",
                    db.Sql("select KaHao, HuiYuanPhone, XiaoFeiJine, XiaoFeiQianYue, XiaoFeiHouYue, XiaoFeiType, YuanGongID from Shortcut order by ID;"));
                Assert.Equal("2", Ui.Get<ToolStripStatusLabel>(form, "tsslCount").Text);
            }
        }

        [Fact]
        public void Attendance_records_the_employee_for_the_main_windows_counter()
        {
            using (var form = Open("Frm_ClockLogin"))
            using (var dialogs = new Dialogs())
            {
                // Clocking in records the logged-in employee, whose code is the login ID 001.
                Ui.Click(form, "btnClock_Click");
                Assert.Equal("员工【管理员】考勤成功！", dialogs.Seen.Last());
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // Today's attendance is found with a date range from 00:00:00 to 23:59:59 in #
                // literals.
                var counted = new MRMFDAL.EmpClock().GetEmpClockList("CheckDate between #" + today + " 00:00:00# and #" + today + " 23:59:59# ");
                Assert.Equal("001", counted.Tables[0].Rows[0]["EmpCode"]);
            }
        }

        [Fact]
        public void Appointment_is_refused_without_a_phone_and_listed_by_the_main_window()
        {
            using (var form = Open("FrmGuKeYuYue"))
            using (var dialogs = new Dialogs())
            {
                Ui.Get<TextBox>(form, "txtName").Text = "王五";
                // A name alone is refused; the phone number is required.
                Ui.Click(form, "btnAdd_Click");
                Assert.Equal("请输入联系电话！", dialogs.Seen.Last());
                Ui.Get<TextBox>(form, "txtPhone").Text = "13800000000";
                // Tomorrow at 10:00 lies after now, so the query below on PaiXuDate finds the
                // appointment.
                Ui.Get<DateTimePicker>(form, "dtpYuYue").Value = DateTime.Today.AddDays(1).AddHours(10);
                Ui.Click(form, "btnAdd_Click");
                Assert.Equal("1", Ui.Get<ToolStripStatusLabel>(form, "tsslCount").Text);
                var upcoming = new MRMFDAL.GuKeYuYue().GetList(" PaiXuDate >= #" + DateTime.Now.ToString() + "#").Tables[0];
                Assert.Equal("王五", upcoming.Rows[0]["GuKeName"]);
            }
        }

        [Fact]
        public void Weekly_reminder_is_found_by_the_main_windows_timer_on_its_day()
        {
            using (var form = Open("Frm_Remind"))
            using (var dialogs = new Dialogs())
            {
                Ui.Get<ComboBox>(form, "cmbWay").Text = "每周";
                Ui.Get<TextBox>(form, "txtNote").Text = "进货";
                Ui.Click(form, "btnAdd_Click");
                // A weekly reminder with no day ticked is refused.
                Assert.Equal("请选择每周提醒的日子！", dialogs.Seen.Last());
                // This maps DayOfWeek, where Sunday is 0, to boxes numbered from Monday as 1:
                // Wednesday 3 gives (3 + 6) % 7 + 1 = 3, and Sunday 0 gives 7.
                Ui.Get<CheckBox>(form, "chkWeek" + (((int)DateTime.Today.DayOfWeek + 6) % 7 + 1)).Checked = true;
                Ui.Get<DateTimePicker>(form, "dtpTime").Value = DateTime.Today.AddHours(9);
                Ui.Click(form, "btnAdd_Click");
                // The stored way text starts with 每周 and contains today's day as formatted here.
                // The time is stored as 09:00:00 from the time picker.
                var due = new MRMFDAL.Remind().GetList("remindway like '每周%' and remindway like '%" + DateTime.Now.ToString("星期ddd") + "%' and Remindtime='09:00:00'").Tables[0];
                Assert.Equal("进货", due.Rows[0]["RemindNote"]);
            }
        }
    }
}
