using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>Issuing and returning member cards (issue 5): Frm_CardSet, Frm_CreateCard, Frm_VipReturn.</summary>
    public class CardTests : IDisposable
    {
        readonly TestDb db = new TestDb();
        public void Dispose() { Comment.DianDiama = ""; db.Dispose(); }

        /// <summary>The window as the main menu's OpenForm creates it, after the main window has read the login and the shop code.</summary>
        Form Open(string name)
        {
            Frm_MainForm.LoginID = "001";
            Frm_MainForm.LoginName = "管理员";
            Comment.DianDiama = db.Sql("select BenDianDaiMa from JiBenDataSet;");   // as FrmRellMain's load reads it
            Form form = Ui.Open((Form)typeof(Frm_CardLoss).Assembly.CreateInstance("SeldeNiaPro." + name));
            foreach (Form notice in Application.OpenForms.OfType<xuzhi.Frmbk>().ToList())
            {
                notice.Close();   // the 办卡须知 shown while there are no members yet
            }
            return form;
        }

        /// <summary>Fills the issue form as a user does and clicks 办卡, paying all through the given box.</summary>
        static void Issue(Form form, string type, string plan, string card, string payBox)
        {
            Ui.Get<ComboBox>(form, "cmbCardType").Text = type;
            Ui.Get<ComboBox>(form, "cmbName").Text = plan;
            Ui.Get<TextBox>(form, "txtname").Text = "王五";
            Ui.Get<TextBox>(form, "txtMobile").Text = "13900000000";
            Ui.Get<TextBox>(form, "TxtCardNum").Text = card;
            Ui.Get<CheckBox>(form, payBox).Checked = true;
            Ui.Click(form, "btnOk_Click");
        }

        const string DiscountPlan = "insert into DiscountCard(CardName, CreateMoney, ServeRebate, GoodsRebate, DingJiaRebate, MeiRongRebate, QiTaRebate, TangRanRebate, CZDeduct, TiCjsfs) values ('金卡', 1000, 90, 90, 100, 90, 90, 90, 0, 1);";

        [Fact]
        public void Issuing_each_card_type_writes_the_member_with_the_plans_amounts_and_the_package_items()
        {
            db.Sql(DiscountPlan +
                   "insert into TimesCard(CardName, CreateMoney, ServeInfo, UseTimes, JcDeduct, TiCjsfs) values ('十次卡', 300, '全部', 10, 0, 1);" +
                   "insert into ServeInfo(ServeSort, ServeCode, ServeName, ServePrice) values ('FWLB001', 'S1', '洗剪吹', 30);");
            using (var dialogs = new Dialogs())
            {
                using (var set = Open("Frm_CardSet"))
                {
                    Ui.Get<TabControl>(set, "tabCard").SelectedIndex = 4;
                    Ui.Click(set, "btnAdd_Click");
                    var grid = Ui.Get<DataGridView>(set, "dgvPackage");
                    grid.EndEdit();
                    var plan = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Last();
                    plan["CardName"] = "美发套餐";
                    plan["CreateMoney"] = 600;
                    Ui.Click(set, "btnSave_Click");
                    Assert.Equal("保存成功！", dialogs.Seen.Last());
                    grid.CurrentCell = grid.Rows[0].Cells["CardName"];
                    Ui.Get<ComboBox>(set, "cmbItems").SelectedIndex = 0;
                    Ui.Get<NumericUpDown>(set, "nudItemTimes").Value = 5;
                    Ui.Get<NumericUpDown>(set, "nudItemDays").Value = 30;
                    Ui.Click(set, "btnAddItem_Click");
                }
                using (var form = Open("Frm_CreateCard"))
                {
                    Issue(form, "计次卡", "十次卡", "K1", "checkBox3");
                    Ui.Get<ComboBox>(form, "cmbCardType").Text = "赠款卡";   // a type with no plans, looked at in between
                    Issue(form, "储折卡", "金卡", "K2", "checkBox2");
                    Issue(form, "套餐卡", "美发套餐", "K3", "checkBox2");
                }
                Assert.Equal(3, dialogs.Seen.Count(text => text == "会员办卡成功！"));
            }
            Assert.Equal("计次卡|十次卡|K1|300|0|10|300|0|300|否|0001|001\n" +
                         "储折卡|金卡|K2|1000|1000|0|1000|1000|0|否|0001|001\n" +
                         "套餐卡|美发套餐|K3|600|0|0|600|600|0|否|0001|001",
                db.Sql("select CardType, CardName, CardNum, CreateMoney, CardMoney, CardTimes, FactMoney, XianJinMoney, YinLianMoney, IsLoss, Dianma, CreateID from VipInfo order by ID;"));
            Assert.Equal("S1|洗剪吹|5|服务开单|" + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"),
                db.Sql("select s.ItemsCode, s.ItemsName, s.Times, s.ItemsNote, date(s.ValidTime) from VipTcSub s join VipInfo v on v.VipCode = s.VipCode where v.CardNum = 'K3';"));
            Assert.Equal("1", db.Sql("select count(*) from VipTcSub;"));
        }

        [Fact]
        public void Issuing_is_refused_for_a_taken_card_number_and_a_payment_that_does_not_add_up()
        {
            db.Sql(DiscountPlan + "insert into VipInfo(VipCode, CardNum, VipName, IsLoss) values ('VIP00001', 'K1', '张三', '否');");
            using (var form = Open("Frm_CreateCard"))
            using (var dialogs = new Dialogs())
            {
                Issue(form, "储折卡", "金卡", "K1", "checkBox2");
                Assert.Equal("该会员卡号信息已存在，请重新填写！", dialogs.Seen.Last());
                Ui.Get<TextBox>(form, "TxtCardNum").Text = "K2";
                Ui.Get<TextBox>(form, "TxtFact").Text = "900";   // cash short of the 1000 to pay
                Ui.Click(form, "btnOk_Click");
                Assert.Equal("付款金额不足！", dialogs.Seen.Last());
                Ui.Get<TextBox>(form, "TxtFact").Text = "1000";
                Ui.Get<TextBox>(form, "txtQuan").Text = "100";   // cash and a voucher over it
                Ui.Click(form, "btnOk_Click");
                Assert.Equal("付款金额大于实付金额！", dialogs.Seen.Last());
            }
            Assert.Equal("1", db.Sql("select count(*) from VipInfo;"));
        }

        [Fact]
        public void A_new_card_pays_its_referrer_and_the_referrers_referrer_their_rebate()
        {
            db.Sql(DiscountPlan + "insert into FanliSet(BanCard1, BanCard2, BanCard3) values (10, 5, 2);" +
                   "insert into VipInfo(ID, VipCode, CardNum, VipName, IsLoss, Tuijianman1, Koubeibi) values" +
                   " (1, 'VIP00001', 'A1', '张三', '否', 0, null), (2, 'VIP00002', 'B1', '李四', '否', 1, 3);" +
                   "update VipInfo set Tuijianmanyi = 'A1' where ID = 2;");
            using (var form = Open("Frm_CreateCard"))
            using (var dialogs = new Dialogs())
            {
                dialogs.Answer = dialog =>
                {
                    var picker = dialog as Koubeibi.FrmAllVip4Sel;
                    if (picker == null) return DialogResult.OK;
                    var grid = Ui.Get<DataGridView>(picker, "dgvVip");
                    grid.CurrentCell = grid.Rows[1].Cells[0];   // 李四, card B1
                    picker.BeginInvoke((Action)(() => Ui.Click(picker, "btnOK_Click")));
                    return DialogResult.None;
                };
                Ui.Click(form, "button1_Click");
                Assert.Equal("B1", Ui.Get<TextBox>(form, "txtTuijianman").Text);
                Issue(form, "储折卡", "金卡", "K9", "checkBox2");
                Assert.Contains("会员办卡成功！", dialogs.Seen);
            }
            Assert.Equal("2|1||B1|A1", db.Sql("select Tuijianman1, Tuijianman2, Tuijianman3, Tuijianmanyi, Tuijianmaner from VipInfo where CardNum = 'K9';"));
            Assert.Equal("50\n103", db.Sql("select Koubeibi from VipInfo where ID in (1, 2) order by ID;"));
            Assert.Equal("B1|办卡|100|3|103\nA1|办卡|50|0|50",
                db.Sql("select Vipkahao, JiaoyiType, Koubeibi, Koubeibiqian, Koubeibihou from Vipkoubeibijilv order by ID;"));
        }

        [Fact]
        public void Returning_a_card_of_this_shop_marks_it_returned_and_records_the_refund()
        {
            db.Sql("insert into VipInfo(VipCode, CardNum, VipName, VipMobile, CardType, CardName, CardMoney, KaType, IsLoss, Dianma) values" +
                   " ('VIP00001', 'K1', '张三', '13800000000', '储折卡', '金卡', 800, '磁条卡', '否', '0001')," +
                   " ('VIP00002', 'K2', '李四', '13700000000', '储折卡', '金卡', 500, '磁条卡', '否', '0002');");
            using (var form = Open("Frm_VipReturn"))
            using (var dialogs = new Dialogs())
            {
                Ui.Call(form, "ComBoxGetVip", "K2", EventArgs.Empty);
                Ui.Click(form, "btnreturn_Click");
                Assert.Equal("此卡非本店会员，不能退卡", dialogs.Seen.Last());
                Ui.Call(form, "ComBoxGetVip", "K1", EventArgs.Empty);
                Ui.Get<TextBox>(form, "txtCause").Text = "搬家";
                Ui.Click(form, "btnreturn_Click");
                Assert.Equal(new[] { "确定要进行退卡操作吗？", "会员---【K1】退卡成功！" }, dialogs.Seen.Skip(1));
            }
            Assert.Equal("退卡|1\n否|0", db.Sql("select IsLoss, CardNum like 'K1\\_%' escape '\\' from VipInfo order by ID;"));
            Assert.Equal("VIP00001|张三|储折卡|金卡|搬家|800|800|001",
                db.Sql("select VipCode, VipName, CardType, CardName, ReturnNote, ReturnMoney, FactReturn, CreateID from VipReturn;"));
        }
    }
}
