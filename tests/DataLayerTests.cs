/*
 * Exercises the data-access classes, two business-layer classes and the static DbHelperOleDb
 * directly against a fresh database, with no windows involved. Each test seeds rows either through
 * the class under test or through db.Sql, which runs raw SQL and returns the result as text. In
 * that text, columns are joined by '|' and rows by newlines. The tests then read the values back.
 * Besides round trips, they pin down rules that callers rely on: counting only today's sales,
 * all-or-nothing transactions, how new document numbers are formed, and what empty tables yield.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MRMFDB;
using Xunit;

namespace SeldeNiaPro.Tests
{
    /// <summary>The data layer (002, 004, 005) and DbHelperOleDb over the Jet stand-in.</summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test and calls Dispose after it, so each test
        /// starts on its own empty database.
        /// </summary>
        readonly TestDb db = new TestDb();
        public void Dispose() { db.Dispose(); }

        [Fact]
        public void SaleMain_is_written_read_back_and_counted_for_today()
        {
            var dal = new MRMFDAL.SaleMain();
            // Add returns the affected row count, so 1 means exactly one sale row was written.
            Assert.Equal(1, dal.Add(new MRMFMDL.SaleMain { SaleNum = "XS1", VipCode = "VIP1", CardNum = "C1", ClientName = "张三", TotalMoney = 120.5m, CashPay = 20m, CardPay = 100.5m, Rebate = 100, CreateName = "管理员", CreateTime = DateTime.Now }));
            dal.Add(new MRMFMDL.SaleMain { SaleNum = "XS2", VipCode = "SK", CardNum = "散客", TotalMoney = 30m, CreateTime = DateTime.Now });
            // XS3 is dated yesterday so that Gettongji below can show it counts today's sales
            // only.
            dal.Add(new MRMFMDL.SaleMain { SaleNum = "XS3", VipCode = "SK", CardNum = "散客", TotalMoney = 30m, CreateTime = DateTime.Now.AddDays(-1) });
            // The ID is read back by sale number because Add returns a row count rather than the
            // new key.
            int id = (int)dal.GetList("SaleNum='XS1'").Tables[0].Rows[0]["ID"];

            MRMFMDL.SaleMain sale = dal.GetModel(id);
            Assert.Equal("C1", sale.CardNum);
            Assert.Equal("张三", sale.ClientName);
            Assert.Equal(120.5m, sale.TotalMoney);
            // CreateTime is nullable in the model, so .Value is needed. Only the date is compared
            // because the stored time may not keep the full precision of DateTime.Now.
            Assert.Equal(DateTime.Now.Date, sale.CreateTime.Value.Date);

            int vip, sk;
            // Of the three sales, XS1 counts as a member sale and XS2 as a walk-in ("SK"). XS3 is
            // left out because it is not from today, which gives 1 and 1.
            dal.Gettongji(out vip, out sk);
            Assert.Equal(1, vip);
            Assert.Equal(1, sk);

            // Update takes the old and the new card number, not a model, and rewrites the sale
            // that carries the old one.
            Assert.True(dal.Update("C1", "C9"));
            Assert.Equal("C9", dal.GetModel(id).CardNum);
            Assert.True(dal.Exists(id));
            Assert.False(dal.Exists(id + 100));
        }

        [Fact]
        public void Goods_and_services_are_added_updated_and_listed_with_their_joins()
        {
            var goods = new MRMFDAL.GoodsInfo();
            Assert.True(goods.Add(new MRMFMDL.GoodsInfo { SortCode = "SPLB001", GoodsCode = "G1", GoodsName = "洗发水", SalePrice = 38m, CreateTime = DateTime.Now, FwZhz = true }) > 0);
            // The stock row is inserted by hand so that the joined listing below has a quantity to
            // pick up.
            db.Sql("insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values ('G1', 'S1', 7);");
            MRMFMDL.GoodsInfo g = goods.GetModel("G1");
            g.SalePrice = 42m;
            Assert.True(goods.Update(g));
            // GetList joins goods with stock, so the filter has to name the alias "a" to pick the
            // goods table's GoodsCode.
            DataRow row = goods.GetList("a.GoodsCode='G1'").Tables[0].Rows[0];
            Assert.Equal(42m, row["SalePrice"]);
            Assert.Equal(7, row["GoodsAmount"]);
            // The view replaces sort code SPLB001 with its sort name.
            Assert.Equal("普通商品", goods.GetListByView("GoodsCode='G1'").Tables[0].Rows[0]["SortName"]);

            var serve = new MRMFDAL.ServeInfo();
            Assert.True(serve.Add(new MRMFMDL.ServeInfo { ServeSort = "FWLB001", ServeCode = "F1", ServeName = "面部护理", ServePrice = 88m, CreateTime = DateTime.Now }) > 0);
            MRMFMDL.ServeInfo s = serve.GetModel("F1");
            s.ServeName = "深层护理";
            Assert.True(serve.Update(s));
            Assert.Equal("深层护理", serve.GetList("ServeCode='F1'").Tables[0].Rows[0]["ServeName"]);
            Assert.Equal("美容", serve.GetListByView("ServeCode='F1'").Tables[0].Rows[0]["SortName"]);
        }

        [Fact]
        public void Points_exchange_takes_the_points_off_the_member_in_one_transaction()
        {
            db.Sql("insert into VipInfo(VipCode, CardNum, VipName, CardIntegral) values ('V1', 'K1', '李四', 500);");
            var dal = new MRMFDAL.VipDuiHuanJiFen();
            var model = new MRMFMDL.VipDuiHuanJiFen { KaHao = "K1", VipName = "李四", DuiHuanQianJF = "500", JiFen = "200", DuiHuanHouJF = "300", XiangMu = "毛巾", DuiHuanTime = DateTime.Now };
            // The extra arguments are the card to charge and its new point total, "300" being 500
            // minus the 200 spent. Both the exchange row and the member's CardIntegral are
            // written.
            Assert.Equal(1, dal.Add(model, "K1", "300"));
            Assert.Equal("300", db.Sql("select CardIntegral from VipInfo where CardNum='K1';"));
            Assert.Equal("1", db.Sql("select count(*) from VipDuiHuanJiFen where KaHao='K1';"));

            db.Sql("drop table VipInfo;");   // the second statement fails: the first is not kept either
            Assert.Equal(0, dal.Add(model, "K1", "100"));
            // Still one exchange row: the insert of the failed call was undone along with the
            // update, and Add reported 0.
            Assert.Equal("1", db.Sql("select count(*) from VipDuiHuanJiFen;"));
        }

        [Fact]
        public void Stock_views_of_the_supplier_returns()
        {
            db.Sql("insert into GoodsInfo(SortCode, GoodsCode, GoodsName, SalePrice) values ('SPLB001', 'G1', '发蜡', 25);"
                 + "insert into SuppInfo(SuppCode, SuppName) values ('S1', '供货商甲');"
                 + "insert into StockInfo(GoodsCode, SuppName, GoodsAmount) values ('G1', 'S1', 12);");
            var dal = new MRMFDAL.BuyCancel();
            DataRow row = dal.GetListByView("GoodsCode='G1'").Tables[0].Rows[0];
            Assert.Equal("供货商甲", row["SuppName"]);
            List<MRMFMDL.GoodsHaveNum> stock = dal.Return_BuyCancels();
            Assert.Single(stock);
            Assert.Equal(12, stock[0].GoodsAmount);
            Assert.Equal("普通商品", stock[0].SortName);
        }

        [Fact]
        public void SendList_and_IntegralCard_round_trip()
        {
            var send = new MRMFDAL.SendList();
            send.Add(new MRMFMDL.SendList { NoteContent = "生日快乐", Accepter = "王五", AccepterPhone = "13900000000", Creater = "管理员", SendState = "成功", CreateTime = DateTime.Now });
            int sendId = (int)send.GetList("Accepter='王五'").Tables[0].Rows[0]["SendID"];
            MRMFMDL.SendList sent = send.GetModel(sendId);
            Assert.Equal("生日快乐", sent.NoteContent);
            Assert.Equal("成功", sent.SendState);

            var card = new MRMFDAL.IntegralCard();
            card.Add(new MRMFMDL.IntegralCard { CardName = "积分卡", CreateMoney = 100m, ServeIntegral = 1m, ServeMoney = 10m, CreateTime = DateTime.Now });
            int cardId = (int)card.GetList("CardName='积分卡'").Tables[0].Rows[0]["ID"];
            Assert.Equal(10m, card.GetModel(cardId).ServeMoney);
        }

        [Fact]
        public void Key_values_and_registration_rows_through_the_business_layer()
        {
            var keys = new BLL.Tbkeyvalues();
            Assert.True(keys.Add(new MRMFMDL.Tbkeyvalues { Mkey = "网络地址", Mvalue = "127.0.0.1", Remark = "测试" }));
            Assert.Equal("127.0.0.1", keys.GetModelList("Remark='测试'")[0].Mvalue);
            Assert.True(keys.Delete("测试"));
            Assert.Empty(keys.GetModelList("Remark='测试'"));

            var reg = new BLL.t_regite();
            Assert.Empty(reg.GetModelList(""));
            Assert.True(reg.Add(new MRMFMDL.t_regite { MachineCode = "M1", CurrentTime = "a" }));
            MRMFMDL.t_regite row = reg.GetModelList("")[0];
            row.CurrentTime = "b";
            Assert.True(reg.Updatecurrtime(row));
            Assert.Equal("b", reg.GetModelList("")[0].CurrentTime);
        }

        [Fact]
        public void Helper_rules_empty_sum_next_numbers_and_all_or_nothing_batches()
        {
            // A sum over an empty table comes back as "0", not as an empty or null value.
            Assert.Equal("0", DbHelperOleDb.GetValue("select sum(TotalFact) from SaleMain"));

            string day = DateTime.Now.ToString("yyyyMMdd");
            // Numbers are the prefix, today's yyyyMMdd and a four-digit sequence. With no rows for
            // today, the sequence starts at 0001.
            Assert.Equal("XS" + day + "0001", DbHelperOleDb.GetMaxNum("SaleNum", "SaleMain", "XS").ToString());
            db.Sql("insert into SaleMain(SaleNum) values ('XS" + day + "0041');");
            // The sequence continues from the highest existing number: 0041 becomes 0042.
            Assert.Equal("XS" + day + "0042", DbHelperOleDb.GetMaxNum("SaleNum", "SaleMain", "XS").ToString());
            db.Sql("insert into SaleDetail(DetailNum) values ('" + day + "0007');");
            // Without a prefix the same rule applies to the bare date plus sequence, so 0007
            // becomes 0008.
            Assert.Equal(day + "0008", DbHelperOleDb.GetMaxNum("DetailNum", "SaleDetail").ToString());
            // On an empty table the next ID is 1.
            Assert.Equal(1, DbHelperOleDb.GetMaxID("ID", "VipReturn"));

            int kept = DbHelperOleDb.ExecuteOleDbTran(new List<string> {
                "insert into Login(LoginDate) values ('2026-01-01')",
                "insert into NoSuchTable(x) values (1)" });
            // The batch returns 0 when any statement fails, and the Login insert before the
            // failing one is rolled back, as the check below confirms.
            Assert.Equal(0, kept);
            // p_dataIsNull gives 0 for a query with no rows.
            Assert.Equal(0, DbHelperOleDb.p_dataIsNull("select * from Login"));
        }

        [Fact]
        public void Date_literals_select_a_range()
        {
            // The rows fall on the first and last day of March and on the first of April, so only
            // the first two lie in the range below.
            db.Sql("insert into Dianneishouzhi(Duoshaomoney, Caozuotype, Caozuotime) values (10, '收入', '2026-03-01 09:00:00'), (20, '收入', '2026-03-31 18:00:00'), (40, '收入', '2026-04-01 08:00:00');");
            // Dates are written as #...# literals. The between range takes 10 + 20 = 30 and leaves
            // out the 40 dated April.
            Assert.Equal("30", DbHelperOleDb.GetValue("select sum(Duoshaomoney) from Dianneishouzhi where Caozuotime between #2026-03-01 00:00:00# and #2026-03-31 23:59:59#"));
            // The column comes back typed as DateTime even though the rows were inserted as text.
            Assert.Equal(typeof(DateTime), DbHelperOleDb.Query("select Caozuotime from Dianneishouzhi").Tables[0].Columns[0].DataType);
        }
    }
}
