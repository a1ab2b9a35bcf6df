/*
 * Tests the staff windows and the commission sums against a fresh TestDb per test, with employee
 * 001 (管理员) set as the logged-in user by the constructor. The windows are driven through the Ui
 * helpers, and Dialogs records each message box and supplies its answer. The commission tests seed
 * one day of business through the MRMFDAL data classes. They then either call EmpDeduct.UpdateTCXX
 * or open the commission windows, and compare the results with sums traced from the seeded
 * amounts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>Staff, permissions, commissions and commission records (issue 8).</summary>
    public class StaffTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts from its own
        /// database and Dispose removes it.
        /// </summary>
        readonly TestDb db = new TestDb();
        /// <summary>
        /// Static, so it is captured once; the seeded CreateTime values and the expected date
        /// strings all come from the same instant.
        /// </summary>
        static readonly DateTime Now = DateTime.Now;

        public StaffTests()
        {
            // Windows opened here read the logged-in employee from these static fields, so each
            // test sets them before any window is created.
            Frm_MainForm.LoginID = "001";
            Frm_MainForm.LoginName = "管理员";
        }

        public void Dispose() { db.Dispose(); }

        /// <summary>
        /// Fills the four add-employee text boxes. The mobile number is fixed, so the written
        /// EmpInfo row can be matched as one exact string.
        /// </summary>
        static void Fill(Form form, string code, string name, string pwd)
        {
            Ui.Get<TextBox>(form, "txtEmpCode").Text = code;
            Ui.Get<TextBox>(form, "txtEmpName").Text = name;
            Ui.Get<TextBox>(form, "txtEmpPwd").Text = pwd;
            Ui.Get<TextBox>(form, "txtEmpMobile").Text = "13800000000";
        }

        [Fact]
        public void Adding_an_employee_writes_it_and_its_commission_row_and_refuses_no_name_or_a_taken_code()
        {
            using (var form = Ui.Open(new Frm_EmpBaseSet()))
            using (var dialogs = new Dialogs { Answer = f => DialogResult.No })
            {
                // The empty-name check comes first; the refusal is read from the last dialog seen.
                Fill(form, "2", "", "123");
                Ui.Click(form, "btnEmpADD_Click");
                Assert.Equal("员工姓名不能为空！", dialogs.Seen.Last());
                // Code "1" counts as taken: the window pads codes to three digits ("2" is saved as
                // 002 below), and the test database already holds 001.
                Fill(form, "1", "张三", "123");
                Ui.Click(form, "btnEmpADD_Click");
                Assert.Equal("该员工编号已经存在！", dialogs.Seen.Last());
                Fill(form, "2", "张三", "123");
                Ui.Click(form, "btnEmpADD_Click");
                // Dialogs answers No to this question, so the permission step is skipped.
                Assert.Equal("员工信息添加成功  是否要设置权限？", dialogs.Seen.Last());
                Assert.Equal("002|张三|123|13800000000|", db.Sql("select EmpCode, EmpName, EmpPwd, EmpMobile, EmpLimits from EmpInfo where EmpCode<>'001';"));
                // The add also writes a zeroed EmpDeduct row for the new employee, dated today.
                Assert.Equal("002|0|0|0|0|" + Now.ToString("yyyy-MM-dd"),
                    db.Sql("select EmpCode, TotalDeduct, BCDeductMoney, XfDeductMoney, ElseDeduct, substr(CreateTime, 1, 10) from EmpDeduct;"));
                // After a successful add, the code box moves on to the next code, 003.
                Assert.Equal("003", Ui.Get<TextBox>(form, "txtEmpCode").Text);
            }
        }

        [Fact]
        public void Permissions_set_after_adding_an_employee_are_saved_as_its_limits()
        {
            // Answering Yes to 是否要设置权限 makes the window select the new employee in cmbEmpCode for
            // permission editing.
            using (var form = Ui.Open(new Frm_EmpBaseSet()))
            using (var dialogs = new Dialogs { Answer = f => DialogResult.Yes })
            {
                Fill(form, "2", "张三", "123");
                Ui.Click(form, "btnEmpADD_Click");
                Assert.Equal("张三", Ui.Get<ComboBox>(form, "cmbEmpCode").Text);
                Ui.Get<TreeView>(form, "tvCustMnger").Nodes[0].Checked = true;   // the root ticks its whole tree
                Ui.Get<TreeView>(form, "tvEmpMnger").Nodes[0].Nodes[2].Checked = true;   // 员工提成
                // From here on, the save confirmation needs OK rather than Yes.
                dialogs.Answer = f => DialogResult.OK;
                Ui.Click(form, "btnSave_Click");
                Assert.Equal("员工权限修改成功！", dialogs.Seen.Last());
                // Ticked node names are joined with a trailing '/'. The leaf names come first,
                // then 顾客管理 and 员工管理, the heads of the two trees that hold ticked nodes.
                Assert.Equal("顾客结账/店内会员/会员办卡/会员充值/会员挂失/会员退卡/快捷消费/快捷退款/退卡记录/补卡记录/会员查询/口碑兑换/员工提成/顾客管理/员工管理/",
                    db.Sql("select EmpLimits from EmpInfo where EmpCode='002';"));
            }
        }

        /// <summary>
        /// Two employees with today's commission rows (as the main window makes them at start), and a
        /// day's business written through the data classes the windows use.
        /// </summary>
        void ADayOfBusiness()
        {
            // Both employees get zeroed commission rows dated today at 08:00, which are the rows
            // the update and the record window fill in.
            db.Sql("insert into EmpInfo(EmpCode, EmpName, EmpPwd) values ('002', '张三', '1'), ('003', '李四', '1');" +
                   "insert into EmpDeduct(EmpCode, TotalDeduct, BCDeductMoney, XfDeductMoney, ChongZhiMoney, ElseDeduct, CreateTime) values " +
                   "('002', 0, 0, 0, 0, '0', '" + Now.ToString("yyyy-MM-dd") + " 08:00:00'), ('003', 0, 0, 0, 0, '0', '" + Now.ToString("yyyy-MM-dd") + " 08:00:00');");
            // Card K1 issued today with a commission of 50, split 60/40: 002 gets 30 and 003 gets
            // 20.
            IssueCard("K1", "002/003/", "张三/李四/", "60/40/", 50, Now);
            // Dated five days back, so neither today's update nor a two-day record range includes
            // it.
            IssueCard("K0", "002/", "张三/", "100/", 99, Now.AddDays(-5));   // another day
            // A recharge commission of 15, all of it to 003.
            new MRMFDAL.VipRecharge().Add(new MRMFMDL.VipRecharge
            {
                VipCode = "VK1", CardNum = "K1", RechargeMoney = 150, DeductEmp = "003/", DeductName = "李四/", DeductScale = "100/", Deductmoney = 15, CreateTime = Now
            });
            new MRMFDAL.SaleMain().Add(new MRMFMDL.SaleMain { SaleNum = "XF1", VipCode = "VK1", TotalMoney = 100, CreateTime = Now });
            // 002 is the appointed person with 20, and the assistant share of 10 is split between
            // 002 and 003 at 5 each.
            new MRMFDAL.SaleDetail().Add(new MRMFMDL.SaleDetail
            {
                SaleNum = "XF1", ItemsCode = "S1", ItemsName = "烫发", SalePrice = 100, SaleAmount = 1,
                AppointPerson = "002/", AppointName = "张三/", SfDeduct = 20,
                ZlSer = "002/003/", ZlSerName = "张三/李四/", ZlDeduct = 10, XzDeduct = 0
            });
        }

        static void IssueCard(string card, string emps, string names, string scales, decimal deduct, DateTime when)
        {
            // The deduct fields are '/'-terminated lists matched by position: employee code, name
            // and percentage scale.
            new MRMFDAL.VipInfo().Add(new MRMFMDL.VipInfo
            {
                VipCode = "V" + card, CardNum = card, VipName = "顾客", DeductEmp = emps, DeductName = names, DeductScale = scales, Deductmoney = deduct, CreateTime = when
            }, null, false);
        }

        [Fact]
        public void A_days_card_issues_recharges_and_sales_give_each_employee_their_commission()
        {
            ADayOfBusiness();
            // Only today's records count, and TotalDeduct is card + sale + recharge: 30 + 25 + 0 =
            // 55 for 002 and 20 + 5 + 15 = 40 for 003.
            new EmpDeduct().UpdateTCXX(1);
            // 张三: card 60% of 50, sale 20 as appointed + half of 10 as assistant; 李四: card 40%, recharge 15, half of 10
            Assert.Equal("002|30|25|0|55\n003|20|5|15|40",
                db.Sql("select EmpCode, BCDeductMoney, XfDeductMoney, ChongZhiMoney, TotalDeduct from EmpDeduct order by EmpCode;"));
        }

        [Fact]
        public void Editing_other_commission_updates_the_total_and_is_saved_signed()
        {
            // One employee with a zeroed row for today.
            db.Sql("insert into EmpInfo(EmpCode, EmpName, EmpPwd) values ('002', '张三', '1');" +
                   "insert into EmpDeduct(EmpCode, TotalDeduct, BCDeductMoney, XfDeductMoney, ChongZhiMoney, ElseDeduct, CreateTime) values ('002', 0, 0, 0, 0, '0', '" + Now.ToString("yyyy-MM-dd") + " 08:00:00');");
            // At 100% of 30, 002's card commission is 30.
            IssueCard("K1", "002/", "张三/", "100/", 30, Now);
            // as the main menu's OpenForm creates it
            using (var form = Ui.Open((Form)typeof(EmpDeduct).Assembly.CreateInstance("SeldeNiaPro.Frm_EmpDeduct")))
            using (var dialogs = new Dialogs())
            {
                var grid = Ui.Get<DataGridView>(form, "DgvDeduct");
                grid.CurrentCell = grid.Rows[0].Cells["EmpName"];
                // A left click on row 0's EmpName cell loads that employee into the edit controls
                // below the grid.
                Ui.Call(form, "DgvDeduct_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Ui.Get<NumericUpDown>(form, "nudelse").Value = 12;
                Ui.Get<ComboBox>(form, "cmbfuhao").Text = "-";
                // Leaving the box applies the sign: 30 − 12 = 18 shown in lblTotal before anything
                // is saved.
                Ui.Click(form, "nudelse_Leave");
                Assert.Equal(18m, decimal.Parse(Ui.Get<Label>(form, "lblTotal").Text));
                Ui.Click(form, "btnupdate_Click");
                Assert.Equal("提成信息修改成功！", dialogs.Seen.Last());
                // ElseDeduct is stored as signed text "-12", while the card commission stays at
                // 30.
                Assert.Equal("002|30|-12", db.Sql("select EmpCode, BCDeductMoney, ElseDeduct from EmpDeduct;"));
                // The status bar total is recomputed after the save.
                Assert.Equal("18.00", Ui.Get<ToolStripStatusLabel>(form, "tssltotal").Text);
            }
        }

        [Fact]
        public void Commission_records_total_each_employee_over_the_range()
        {
            ADayOfBusiness();
            string twoDaysAgo = Now.AddDays(-2).ToString("yyyy-MM-dd");
            // Card K2, dated two days back, adds 10 card commission for 002 that falls inside the
            // range.
            IssueCard("K2", "002/", "张三/", "100/", 10, Now.AddDays(-2));
            // Extra 002 rows: one from two days back with −5 other commission, which counts, and
            // one from five days back with 99, which lies outside the range.
            db.Sql("insert into EmpDeduct(EmpCode, TotalDeduct, BCDeductMoney, XfDeductMoney, ChongZhiMoney, ElseDeduct, CreateTime) values " +
                   "('002', 10, 10, 0, 0, '-5', '" + twoDaysAgo + " 08:00:00'), ('002', 99, 99, 0, 0, '0', '" + Now.AddDays(-5).ToString("yyyy-MM-dd") + " 08:00:00');");
            // 张三: today's 55, a card two days ago (10) and −5 other that day; the day five days ago lies outside
            var form = new Frm_DeductRecord();
            // The range is set before the window opens, so its Load already queries with it.
            Ui.Get<DateTimePicker>(form, "dtpStart").Value = Now.AddDays(-2);
            Ui.Get<DateTimePicker>(form, "dtpEnd").Value = Now;
            using (Ui.Open(form))
            using (var dialogs = new Dialogs())
            {
                Func<string, string> label = name => Ui.Get<ToolStripStatusLabel>(form, name).Text.Trim();
                Assert.Equal(2m, decimal.Parse(label("tsslcount")));   // one merged row per employee
                // Card 60 = 30 + 20 + 10, sales 30 = 25 + 5, recharge 15, other −5, overall 100.
                Assert.Equal(new[] { "60.00", "30.00", "15.00", "-5.00", "100.00" },
                    new[] { label("tsslbcard"), label("tsslxf"), label("toollblChongZhi"), label("tsslelse"), label("tssltotal") }.Select(t => decimal.Parse(t).ToString("0.00")));
                var grid = Ui.Get<DataGridView>(form, "DgvDeduct");
                // Column9 holds each employee's total: 张三 55 + 10 − 5 = 60 and 李四 40. The ordinal
                // sort makes the check independent of row order.
                Assert.Equal(new[] { "张三|60.00", "李四|40.00" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["EmpName"].Value + "|" + r.Cells["Column9"].Value).OrderBy(s => s, StringComparer.Ordinal));
                // With merging off there are three rows: the two rows for today plus 002's row
                // from two days back, and the overall total is unchanged.
                Ui.Get<CheckBox>(form, "checkBox1").Checked = false;   // one row per day's record
                Assert.Equal("3", label("tsslcount"));
                Assert.Equal("100.00", decimal.Parse(label("tssltotal")).ToString("0.00"));
            }
        }
    }
}
