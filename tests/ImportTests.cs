/*
 * Tests the bulk member import window by writing a real .xls file with NPOI, pointing the window
 * at it and invoking its import handler. The file-choice step is skipped by setting the window's
 * private path field. The message boxes the import raises are answered and recorded by Dialogs.
 * One test checks that valid rows become members with the login user as creator. The other checks
 * that any bad row lists every error in one message and saves nothing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>Member import from an .xls (Frmpiliang, issue 9), driven through its own handler.</summary>
    public class ImportTests : IDisposable
    {
        readonly TestDb db = new TestDb();
        public void Dispose() { db.Dispose(); }

        /// <summary>An .xls with the header row the import checks (as in kh.bin), then the given rows:
        /// name, phone, card number, sex, money, grant, times, card type, card name, debt.</summary>
        string Xls(params object[][] rows)
        {
            // HSSFWorkbook writes the older binary .xls format.
            var book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            string[] header = { "会员姓名", "会员电话", "会员卡号", "会员性别", "卡内金额", "赠款金额", "卡内余次", "会员卡类", "会员卡名", "欠款金额" };
            IRow first = sheet.CreateRow(0);
            for (int c = 0; c < header.Length; c++) first.CreateCell(c).SetCellValue(header[c]);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Strings become text cells. Everything else is converted to a double and
                    // written as a numeric cell, so the amounts and counts arrive as numbers.
                    if (rows[r][c] is string) row.CreateCell(c).SetCellValue((string)rows[r][c]);
                    else row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                }
            }
            string file = Path.Combine(db.Folder, "members.xls");
            using (var fs = File.Create(file)) book.Write(fs);
            return file;
        }

        /// <summary>The import window with the chosen file, as its 选择文件 button leaves it, then 导入 clicked.</summary>
        static Frmpiliang Import(string file)
        {
            // The import records these static login values as each member's creator ID and name.
            FrmRellMain.LoginID = "001";
            FrmRellMain.LoginName = "管理员";
            var form = Ui.Open(new Frmpiliang());
            // Setting the private filepath field directly stands in for picking the file through
            // the dialog.
            typeof(Frmpiliang).GetField("filepath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, file);
            Ui.Click(form, "button3_Click");
            return form;
        }

        void Plans()
        {
            // Seeds one discount-card plan and one times-card plan whose names match the card
            // names used in the sheets.
            db.Sql("insert into DiscountCard(CardName, CreateMoney) values ('金卡', 500);" +
                   "insert into TimesCard(CardName, CreateMoney, UseTimes) values ('十次卡', 300, 10);");
        }

        [Fact]
        public void Two_good_rows_are_added_as_members()
        {
            Plans();
            string file = Xls(new object[] { "张三", "13800000000", "A001", "女", 500, 50, 0, "储折卡", "金卡", 20 },
                              new object[] { "李四", "13900000000", "A002", "男", 0, 0, 10, "计次卡", "十次卡", 0 });
            // Dialogs is created before the import runs so its timer is already ticking when the
            // import's message box blocks this thread.
            using (var dialogs = new Dialogs())
            using (var form = Import(file))
            {
                // Exactly one message box appeared, the success message, and the window closed
                // with OK.
                Assert.Equal(new[] { "操作成功！" }, dialogs.Seen);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // IsLoss and KaType are not in the sheet; the import fills them with 否 and 磁条卡 for
            // every member.
            Assert.Equal("张三|13800000000|A001|女|500|50|0|储折卡|金卡|20|否|磁条卡|001|管理员\n" +
                         "李四|13900000000|A002|男|0|0|10|计次卡|十次卡|0|否|磁条卡|001|管理员",
                db.Sql("select VipName, VipMobile, CardNum, Sex, CardMoney, CardGrant, CardTimes, CardType, CardName, QianK, IsLoss, KaType, CreateID, CreateName from VipInfo order by ID;"));
        }

        [Fact]
        public void A_duplicate_card_number_or_an_unknown_card_type_is_listed_and_nothing_is_saved()
        {
            Plans();
            // An existing member already holds card A001, so the sheet's first data row collides
            // with it.
            db.Sql("insert into VipInfo(VipCode, VipName, CardNum, CardType, CardName, IsLoss) values ('VIP00001', '王五', 'A001', '储折卡', '金卡', '否');");
            string file = Xls(new object[] { "张三", "13800000000", "A001", "女", 500, 0, 0, "储折卡", "金卡", 0 },
                              new object[] { "李四", "13900000000", "A002", "男", 100, 0, 0, "贵宾卡", "金卡", 0 },
                              new object[] { "赵六", "13700000000", "A003", "女", 100, 0, 0, "储折卡", "金卡", 0 });
            using (var dialogs = new Dialogs())
            using (var form = Import(file))
            {
                // Row numbers count the header as row 1, so the first data row is row 2. All
                // errors are gathered into a single message, each ending in a newline. Row 4 has
                // no error and is not named.
                Assert.Equal(new[] { "第2行卡号A001重复!\n第3行会员卡类错误\n" }, dialogs.Seen);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            // Only the pre-existing member remains, so the valid third data row was not saved
            // either.
            Assert.Equal("A001|王五", db.Sql("select CardNum, VipName from VipInfo;"));
        }
    }
}
