using System;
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
            using (var form = Ui.Open(new Frm_CardLoss()))
            using (var dialogs = new Dialogs())
            {
                var grid = Ui.Get<DataGridView>(form, "dgvVip");
                Ui.Click(form, "btnLoss_Click");   // nothing chosen: refused
                Assert.Equal("请选择要挂失的会员卡！", dialogs.Seen[0]);
                grid.Rows[0].Selected = true;
                Ui.Click(form, "btnLoss_Click");
                Assert.Equal("是", db.Sql("select IsLoss from VipInfo;"));
                Assert.NotEqual("", db.Sql("select LossTime from VipInfo;"));
                grid.Rows[0].Selected = true;
                Ui.Click(form, "btnUnLoss_Click");
                Assert.Equal("否", db.Sql("select IsLoss from VipInfo;"));
            }
        }
    }
}
