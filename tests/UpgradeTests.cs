/*
 * Runs the upgrade window's button handler twice on a database with the older schema, built by
 * sqlite3 in its own temporary folder. The first run must add columns and a table, fill defaults
 * and extend permissions. The second run must change nothing. The working directory points at that
 * folder during the test, because the program opens MrmfDB.mdb there, and it is restored in
 * finally before the folder is deleted. Dialogs captures the message boxes, so each run's result
 * message can be checked in order.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>The upgrade program (part 003) on a database of the older version.</summary>
    public class UpgradeTests
    {
        /// <summary>
        /// The older schema has neither FwZhz nor H_WeChatPush. It seeds one ServeInfo row and one
        /// EmpInfo row holding two permissions, so the upgrade has existing rows to fill and
        /// extend.
        /// </summary>
        const string OlderVersion = @"
create table SaleDetail(ID integer primary key autoincrement, SaleNum varchar(255), ShouldMoney money);
create table GuadanDetail(ID integer primary key autoincrement, Remark varchar(255));
create table GoodsInfo(ID integer primary key autoincrement, GoodsCode varchar(255));
create table ServeInfo(ID integer primary key autoincrement, ServeCode varchar(255));
create table VipInfo(ID integer primary key autoincrement, CardNum varchar(255), VipNote varchar(255));
create table VipRecharge(ID integer primary key autoincrement, CardNum varchar(255));
create table ShopInfo(ID integer primary key autoincrement, ShopName varchar(255));
create table MallLink(ID integer primary key autoincrement, LinkUrl varchar(255));
create table SaleMain(ID integer primary key autoincrement, SaleNum varchar(255));
create table EmpDeduct(ID integer primary key autoincrement, TotalDeduct money, ChongZhiMoney money);
create table BackupData(ID integer primary key autoincrement, YBF_Password varchar(255));
create table EmpInfo(ID integer primary key autoincrement, EmpCode varchar(255), EmpLimits varchar(255), CreateTime datetime, EmpEntryTime datetime);
insert into ServeInfo(ServeCode) values ('F1');
insert into EmpInfo(EmpCode, EmpLimits) values ('002', '会员办卡/店内收入/');";

        [Fact]
        public void Upgrade_adds_the_new_columns_and_permissions_once()
        {
            string folder = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "MrmfDB.mdb");
            TestDb.Sqlite(file, OlderVersion);
            string before = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);   // the program opens MrmfDB.mdb in its working folder
            try
            {
                var form = new 普及版洗衣升级程序.SeldeNiaPro_Upgrade71();
                // The handler is private, so it is fetched once by reflection and reused for both
                // runs.
                MethodInfo upgrade = form.GetType().GetMethod("button1_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                using (var dialogs = new Dialogs())
                {
                    // The handler gets a null sender and EventArgs.Empty, the same arguments a
                    // click gives.
                    upgrade.Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Equal(new[] { "升级成功！" }, dialogs.Seen);
                    // The schema is snapshotted after the first run so that the second run can be
                    // compared against it.
                    string schema = TestDb.Sqlite(file, ".schema");
                    Assert.Contains("FwZhz Bit", TestDb.Sqlite(file, "select sql from sqlite_master where name='SaleDetail';"));
                    Assert.Contains("CREATE TABLE H_WeChatPush", schema);
                    // The row that already existed gets FwZhz set to 1.
                    Assert.Equal("1", TestDb.Sqlite(file, "select FwZhz from ServeInfo;"));
                    // Three permissions are appended after the two existing ones, each ending in a
                    // slash.
                    Assert.Equal("会员办卡/店内收入/推送补发/库存设置/日常收入/", TestDb.Sqlite(file, "select EmpLimits from EmpInfo;"));

                    upgrade.Invoke(form, new object[] { null, EventArgs.Empty });
                    // Seen keeps growing across runs, so the second message follows the first.
                    Assert.Equal(new[] { "升级成功！", "升级已完成！" }, dialogs.Seen);
                    // An identical schema and an unchanged EmpLimits show that nothing was added
                    // twice.
                    Assert.Equal(schema, TestDb.Sqlite(file, ".schema"));
                    Assert.Equal("会员办卡/店内收入/推送补发/库存设置/日常收入/", TestDb.Sqlite(file, "select EmpLimits from EmpInfo;"));
                }
            }
            finally
            {
                // The old directory is restored before the delete, so the folder is no longer the
                // working directory when it is removed.
                Directory.SetCurrentDirectory(before);
                Directory.Delete(folder, true);
            }
        }
    }
}
