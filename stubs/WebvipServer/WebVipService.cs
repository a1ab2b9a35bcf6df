// Stand-in for the head-office member service of the program's maker (ASMX "WebVip" at
// http://{网络地址}/WebVip.asmx, setting _1_dalvarel_Webvip_WebVip): the operations the program calls
// through Wangluohelper and FrmWangluoset, doing their work on its own store (members.db, SQLite, in its
// folder), and nothing more. Members of every shop are kept in one table, so a card opened in one shop
// is found by a lookup from another. A card number is taken while a card with it is not refunded
// (IsLoss '退卡'). Lookups give the newest card with the number, mobile or name.
// Start: WebvipServer.exe [port] [folder] (defaults 8081 and ./WebvipServer-data); it listens on
// 127.0.0.1 only and prints one line "WebvipServer listening on http://127.0.0.1:PORT/WebVip.asmx" once it
// answers. In a test: new WebVipService(folder), then new SoapHost(service, WebVipService.Namespace,
// "http://127.0.0.1:PORT/").Start(), and Dispose() the host.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;

namespace WebvipServer
{
    public sealed class WebVipService
    {
        public const string Namespace = "http://tempuri.org/";
        private const string Refunded = "退卡";

        public MemberStore Store { get; private set; }
        public string Folder { get; private set; }

        public WebVipService(string folder)
        {
            Folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Folder);
            Store = new MemberStore(Path.Combine(Folder, "members.db"));
            Store.CreateTable(typeof(VipInfo), "VipInfo");
            Store.CreateTable(typeof(VipTcSub), "VipTcSub");
            Store.CreateTable(typeof(DianBill), "DianBill", "UploadTime DATETIME");
            Store.CreateTable(typeof(EmpDeduct), "EmpDeduct", "UploadTime DATETIME");
            Store.CreateTable(typeof(GoodStock), "GoodStock", "UploadTime DATETIME");
            Store.CreateTable(typeof(GoodsChange), "GoodsChange", "UploadTime DATETIME");
            Store.Execute("CREATE TABLE IF NOT EXISTS VipChange (ID INTEGER PRIMARY KEY AUTOINCREMENT, CardNum TEXT, Dianma TEXT, Dianming TEXT, CardMoney NUMERIC, CardTimes NUMERIC, JiFen INTEGER, ChangeTime DATETIME)");
            Store.Execute("CREATE TABLE IF NOT EXISTS KoubeibiLog (ID INTEGER PRIMARY KEY AUTOINCREMENT, CardNum TEXT, Koubeibi NUMERIC, Iszengjia INTEGER, Dianma TEXT, Dianming TEXT, Yuanyou TEXT, ChangeTime DATETIME)");
        }

        /// <summary>The card in use (not refunded) with this number, or null.</summary>
        public VipInfo ActiveCard(string kahao)
        {
            return Store.Select<VipInfo>("SELECT * FROM VipInfo WHERE CardNum = @p0 AND IFNULL(IsLoss, '') <> @p1 ORDER BY ID DESC LIMIT 1", kahao ?? "", Refunded).FirstOrDefault();
        }

        private VipTcSub[] Find(string column, string value, out VipInfo info)
        {
            info = Store.Select<VipInfo>("SELECT * FROM VipInfo WHERE " + column + " = @p0 ORDER BY ID DESC LIMIT 1", value ?? "").FirstOrDefault();
            if (info == null) return new VipTcSub[0];
            return Store.Select<VipTcSub>("SELECT * FROM VipTcSub WHERE Vipkahao = @p0 ORDER BY ID", info.CardNum).ToArray();
        }

        [SoapOperation]
        public string HelloWorld()
        {
            return "Hello World";
        }

        /// <summary>网络开卡: keeps the card and its package items.</summary>
        [SoapOperation]
        public bool Bancard(VipInfo info, VipTcSub[] subs, out string message)
        {
            if (info == null || string.IsNullOrEmpty(info.CardNum))
            {
                message = "卡号不能为空！";
                return false;
            }
            if (ActiveCard(info.CardNum) != null)
            {
                message = "卡号" + info.CardNum + "已存在！";
                return false;
            }
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction tx = c.BeginTransaction())
            {
                Store.Insert(c, "VipInfo", info);
                foreach (VipTcSub sub in subs ?? new VipTcSub[0])
                {
                    if (string.IsNullOrEmpty(sub.Vipkahao)) sub.Vipkahao = info.CardNum;
                    Store.Insert(c, "VipTcSub", sub);
                }
                tx.Commit();
            }
            message = "开卡成功！";
            return true;
        }

        /// <summary>按卡号查会员: the card (info null when there is none) and its package items.</summary>
        [SoapOperation]
        public VipTcSub[] GetVip(string kahao, out VipInfo info)
        {
            return Find("CardNum", kahao, out info);
        }

        [SoapOperation]
        public VipTcSub[] GetVip_ShouJiHao(string shoujihao, out VipInfo info)
        {
            return Find("VipMobile", shoujihao, out info);
        }

        [SoapOperation]
        public VipTcSub[] GetVip_XingMing(string xingming, out VipInfo info)
        {
            return Find("VipName", xingming, out info);
        }

        /// <summary>Cards in use whose number, mobile, name or name initials contain the text.</summary>
        [SoapOperation]
        public VipInfo[] Selkahao(string tiaojian)
        {
            string like = "%" + (tiaojian ?? "").Trim() + "%";
            return Store.Select<VipInfo>("SELECT * FROM VipInfo WHERE (CardNum LIKE @p0 OR VipMobile LIKE @p0 OR VipName LIKE @p0 OR VipSpell LIKE @p0) AND IFNULL(IsLoss, '') <> @p1 ORDER BY ID",
                like, Refunded).ToArray();
        }

        /// <summary>Sets the balance, counts, points and validity fields that the program sends
        /// (Wangluohelper.UpdateVip) on the card in use, and notes which shop changed it.</summary>
        [SoapOperation]
        public bool UpdateVip(VipInfo info, string dianma, string dianming, out string message)
        {
            VipInfo card = info == null ? null : ActiveCard(info.CardNum);
            if (card == null)
            {
                message = "卡号不存在！";
                return false;
            }
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction tx = c.BeginTransaction())
            {
                Store.Execute(c, @"UPDATE VipInfo SET CardType = @p0, CardName = @p1, TotalGrant = @p2, CardMoney = @p3, CardTimes = @p4,
 TotalRecharge = @p5, Koubeibi = @p6, JiFen = @p7, LastTime = @p8, ExpenseTimes = @p9, CardIntegral = @p10, ExpenseMoney = @p11,
 QiYyxq = @p12, Daoqsj = @p13 WHERE ID = @p14",
                    info.CardType, info.CardName, info.TotalGrant, info.CardMoney, info.CardTimes, info.TotalRecharge, info.Koubeibi,
                    info.JiFen, info.LastTime, info.ExpenseTimes, info.CardIntegral, info.ExpenseMoney, info.QiYyxq, info.Daoqsj, card.ID);
                Store.Execute(c, "INSERT INTO VipChange (CardNum, Dianma, Dianming, CardMoney, CardTimes, JiFen, ChangeTime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    card.CardNum, dianma, dianming, info.CardMoney, info.CardTimes, info.JiFen, DateTime.Now);
                tx.Commit();
            }
            message = "修改成功！";
            return true;
        }

        /// <summary>退卡: the card in use is marked refunded.</summary>
        [SoapOperation]
        public bool Tuika(string kahao)
        {
            VipInfo card = ActiveCard(kahao);
            return card != null && Store.Execute("UPDATE VipInfo SET IsLoss = @p0 WHERE ID = @p1", Refunded, card.ID) == 1;
        }

        /// <summary>挂失 (Isgaushi) or 解挂: the card in use is marked lost ('是', with the time) or back in use ('否').</summary>
        [SoapOperation]
        public bool VipLoss(string kahao, bool Isgaushi, out string message)
        {
            VipInfo card = ActiveCard(kahao);
            if (card == null)
            {
                message = "卡号不存在！";
                return false;
            }
            Store.Execute("UPDATE VipInfo SET IsLoss = @p0, LossTime = @p1 WHERE ID = @p2",
                Isgaushi ? "是" : "否", Isgaushi ? DateTime.Now : card.LossTime, card.ID);
            message = Isgaushi ? "挂失成功！" : "解挂成功！";
            return true;
        }

        /// <summary>Adds (Iszengjia) or takes koubeibi from the card in use; taking more than it has fails.</summary>
        [SoapOperation]
        public bool SetKoubeibi(string kahao, decimal koubeibi, bool Iszengjia, string dianma, string dianming, string yuanyou)
        {
            VipInfo card = ActiveCard(kahao);
            if (card == null) return false;
            decimal now = card.Koubeibi ?? 0;
            decimal after = Iszengjia ? now + koubeibi : now - koubeibi;
            if (after < 0) return false;
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction tx = c.BeginTransaction())
            {
                Store.Execute(c, "UPDATE VipInfo SET Koubeibi = @p0 WHERE ID = @p1", after, card.ID);
                Store.Execute(c, "INSERT INTO KoubeibiLog (CardNum, Koubeibi, Iszengjia, Dianma, Dianming, Yuanyou, ChangeTime) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    card.CardNum, koubeibi, Iszengjia ? 1 : 0, dianma, dianming, yuanyou, DateTime.Now);
                tx.Commit();
            }
            return true;
        }

        /// <summary>批量导入: all the members or none (a number in use, or twice in the list, refuses the import).</summary>
        [SoapOperation]
        public bool Piliangdaoru(VipInfo[] infos, out string message)
        {
            infos = infos ?? new VipInfo[0];
            HashSet<string> seen = new HashSet<string>();
            foreach (VipInfo info in infos)
            {
                if (string.IsNullOrEmpty(info.CardNum))
                {
                    message = "卡号不能为空！";
                    return false;
                }
                if (!seen.Add(info.CardNum) || ActiveCard(info.CardNum) != null)
                {
                    message = "卡号" + info.CardNum + "已存在！";
                    return false;
                }
            }
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction tx = c.BeginTransaction())
            {
                foreach (VipInfo info in infos) Store.Insert(c, "VipInfo", info);
                tx.Commit();
            }
            message = "导入成功，共" + infos.Length + "条！";
            return true;
        }

        [SoapOperation]
        public bool ShangchuanDianbill(DianBill[] infos, out string message)
        {
            return Upload("DianBill", infos, out message);
        }

        [SoapOperation]
        public bool ShangchuanYgTicheng(EmpDeduct[] infos, out string message)
        {
            return Upload("EmpDeduct", infos, out message);
        }

        [SoapOperation]
        public bool Shangchuankucun(GoodStock[] infos, out string message)
        {
            return Upload("GoodStock", infos, out message);
        }

        [SoapOperation]
        public bool Shangchuangoodchang(GoodsChange[] infos, out string message)
        {
            return Upload("GoodsChange", infos, out message);
        }

        private bool Upload(string table, object[] rows, out string message)
        {
            DateTime now = DateTime.Now;
            using (SqliteConnection c = Store.Open())
            using (SqliteTransaction tx = c.BeginTransaction())
            {
                foreach (object row in rows ?? new object[0])
                    Store.Insert(c, table, row, new Dictionary<string, object> { { "UploadTime", now } });
                tx.Commit();
            }
            message = "上传成功！";
            return true;
        }

        /// <summary>The members matching a WHERE clause, as the program writes it (e.g.
        /// "Dianma ='…' and IsLoss<>'退卡'"), run as it is on the member table.</summary>
        [SoapOperation]
        public DataSet GetVipInfo(string strWhere)
        {
            DataTable t = Store.Query("SELECT * FROM VipInfo" + (string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere) + " ORDER BY ID");
            t.TableName = "VipInfo";
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8081;
            WebVipService service = new WebVipService(args.Length > 1 ? args[1] : "WebvipServer-data");
            SoapHost host = new SoapHost(service, Namespace, "http://127.0.0.1:" + port + "/");
            host.Start();
            Console.WriteLine("WebvipServer listening on http://127.0.0.1:" + port + "/WebVip.asmx (folder " + service.Folder + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
