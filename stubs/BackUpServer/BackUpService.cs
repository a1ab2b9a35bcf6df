// Stand-in for the cloud backup service of the program's maker: the operations the program calls,
// doing their work on a folder of this machine, and nothing more.
// The folder holds backup.db (SQLite) with the stores (TB_Store: DianCode, PassWord, EndTime,
// ShengYCS, WxPush), the backup log (TB_BackUpLog: DianCode, FileName, BackUpTime, FileSize) and the
// shop notes that the program writes with ExecuteStore (TB_StoreNotes), and files/<DianCode>/ with the
// uploaded backup files. As the program tells its users: each backup spends one of the store's
// remaining backups (ShengYCS), and a store keeps its 30 latest backups (an older one is removed).
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using Mono.Data.Sqlite;

namespace BackUpServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public sealed class BackUpService : IBackUp
    {
        /// <summary>Backups a store keeps; the oldest goes when one more is uploaded.</summary>
        public const int KeptBackups = 30;

        private readonly string folder;
        private readonly string connectionString;

        public BackUpService(string folder)
        {
            this.folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(this.folder);
            connectionString = "Data Source=" + Path.Combine(this.folder, "backup.db");
            Execute(@"CREATE TABLE IF NOT EXISTS TB_Store (DianCode TEXT PRIMARY KEY, PassWord TEXT, EndTime TEXT, ShengYCS INTEGER NOT NULL DEFAULT 0, WxPush INTEGER);
CREATE TABLE IF NOT EXISTS TB_BackUpLog (ID INTEGER PRIMARY KEY AUTOINCREMENT, DianCode TEXT, FileName TEXT, BackUpTime TEXT, FileSize INTEGER);
CREATE TABLE IF NOT EXISTS TB_StoreNotes (ShopID TEXT, ShopName TEXT, ShopPhone TEXT, ShopAddress TEXT, ShopAddTime TEXT, ShopUploadTime TEXT, SignID TEXT);");
        }

        public string Folder { get { return folder; } }

        /// <summary>Adds a store, or replaces the one with this code (what the maker's staff do for a customer).</summary>
        public void SetStore(string dianCode, string passWord, int shengYCS, DateTime? endTime, int? wxPush)
        {
            Execute("INSERT OR REPLACE INTO TB_Store (DianCode, PassWord, EndTime, ShengYCS, WxPush) VALUES (@p0, @p1, @p2, @p3, @p4)",
                dianCode, passWord, endTime.HasValue ? endTime.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : null, shengYCS, wxPush);
        }

        /// <summary>The store with this code and password, or null.</summary>
        public TB_Store FindStore(string dianCode, string passWord)
        {
            DataTable t = Query("SELECT EndTime, ShengYCS, WxPush FROM TB_Store WHERE DianCode = @p0 AND PassWord = @p1", dianCode ?? "", passWord ?? "");
            if (t.Rows.Count == 0) return null;
            DataRow r = t.Rows[0];
            return new TB_Store
            {
                EndTime = r["EndTime"] is string ? DateTime.ParseExact((string)r["EndTime"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : (DateTime?)null,
                ShengYCS = Convert.ToInt32(r["ShengYCS"]),
                WxPush = r["WxPush"] is DBNull ? (int?)null : Convert.ToInt32(r["WxPush"]),
            };
        }

        /// <summary>The backup log of a store, newest first (columns FileName, BackUpTime, FileSize).</summary>
        public DataTable BackUpLog(string dianCode)
        {
            DataTable t = Query("SELECT FileName, BackUpTime, FileSize FROM TB_BackUpLog WHERE DianCode = @p0 ORDER BY ID DESC", dianCode);
            t.TableName = "TB_BackUpLog";
            return t;
        }

        public string FilePath(string dianCode, string fileName)
        {
            return Path.Combine(folder, "files", Path.GetFileName(dianCode ?? ""), Path.GetFileName(fileName ?? ""));
        }

        // GetStore: the store's end time, remaining backups and push switch, or null for a wrong code
        // or password. The caller's Source (its local backup folder) plays no part.
        public GetStoreResponse GetStore(GetStoreRequest request)
        {
            return new GetStoreResponse { GetStoreResult = FindStore(request.DianCode, request.PassWord) };
        }

        // DataBackUp: keeps the uploaded file and logs it; Code "0" on success.
        public ServiceReturn DataBackUp(RemoteFileInfo request)
        {
            TB_Store store = FindStore(request.DianCode, request.PassWord);
            if (store == null)
                return Reply("1", "店码或密码错误！");
            if (store.EndTime.HasValue && store.EndTime.Value < DateTime.Now)
                return Reply("2", "云备份服务已到期！");
            if (store.ShengYCS < 1)
                return Reply("3", "剩余可用备份次数不足！");
            string fileName = Path.GetFileName(request.filename ?? "");
            if (fileName == "" || request.File == null)
                return Reply("4", "没有备份文件！");
            string path = FilePath(request.DianCode, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream fs = File.Create(path))
                request.File.CopyTo(fs);
            Execute("INSERT INTO TB_BackUpLog (DianCode, FileName, BackUpTime, FileSize) VALUES (@p0, @p1, @p2, @p3)",
                request.DianCode, fileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), new FileInfo(path).Length);
            Execute("UPDATE TB_Store SET ShengYCS = ShengYCS - 1 WHERE DianCode = @p0", request.DianCode);
            DataTable old = Query("SELECT ID, FileName FROM TB_BackUpLog WHERE DianCode = @p0 ORDER BY ID DESC LIMIT -1 OFFSET " + KeptBackups, request.DianCode);
            foreach (DataRow r in old.Rows)
            {
                if (!string.Equals((string)r["FileName"], fileName, StringComparison.Ordinal))
                    File.Delete(FilePath(request.DianCode, (string)r["FileName"]));
                Execute("DELETE FROM TB_BackUpLog WHERE ID = @p0", r["ID"]);
            }
            return Reply("0", "备份成功！");
        }

        // GetBackUpLog: Code "0" and the store's backups, or Code "1" for a wrong code or password.
        public GetBackUpLogResponse GetBackUpLog(GetBackUpLogRequest request)
        {
            BackUpLogRequest r = request.request ?? new BackUpLogRequest();
            LogReturn result = FindStore(r.DianCode, r.PassWord) == null
                ? new LogReturn { Code = "1" }
                : new LogReturn { Code = "0", Data = BackUpLog(r.DianCode) };
            return new GetBackUpLogResponse { GetBackUpLogResult = result };
        }

        // DownLoadFile: Code "0" and the file's content, or another code and an empty body.
        public DownReturn DownLoadFile(DownLoadFileRequest request)
        {
            if (FindStore(request.DianCode, request.PassWord) == null)
                return new DownReturn { Code = "1", Message = "店码或密码错误！", File = new MemoryStream() };
            string fileName = Path.GetFileName(request.FileName ?? "");
            string path = FilePath(request.DianCode, fileName);
            if (fileName == "" || !File.Exists(path))
                return new DownReturn { Code = "2", Message = "备份文件不存在！", File = new MemoryStream() };
            return new DownReturn { Code = "0", Message = "", File = new MemoryStream(File.ReadAllBytes(path)) };
        }

        // GetStoreInfo: the program passes the shop's SignID; the answer is its TB_StoreNotes rows.
        public GetStoreInfoResponse GetStoreInfo(GetStoreInfoRequest request)
        {
            DataTable t = Query("SELECT * FROM TB_StoreNotes WHERE SignID = @p0", request.Sql ?? "");
            t.TableName = "TB_StoreNotes";
            return new GetStoreInfoResponse { GetStoreInfoResult = new LogReturn { Code = "0", Data = t } };
        }

        // ExecuteStore: runs the program's INSERT/UPDATE of TB_StoreNotes as it is sent; false when it fails.
        public ExecuteStoreResponse ExecuteStore(ExecuteStoreRequest request)
        {
            try
            {
                Execute(request.Sql);
                return new ExecuteStoreResponse { ExecuteStoreResult = true };
            }
            catch (SqliteException)
            {
                return new ExecuteStoreResponse { ExecuteStoreResult = false };
            }
        }

        private static ServiceReturn Reply(string code, string message)
        {
            return new ServiceReturn { Code = code, Message = message };
        }

        private SqliteCommand Command(SqliteConnection c, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, c);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        private int Execute(string sql, params object[] args)
        {
            using (SqliteConnection c = new SqliteConnection(connectionString))
            {
                c.Open();
                using (SqliteCommand cmd = Command(c, sql, args))
                    return cmd.ExecuteNonQuery();
            }
        }

        private DataTable Query(string sql, params object[] args)
        {
            using (SqliteConnection c = new SqliteConnection(connectionString))
            {
                c.Open();
                using (SqliteCommand cmd = Command(c, sql, args))
                using (SqliteDataAdapter a = new SqliteDataAdapter(cmd))
                {
                    DataTable t = new DataTable("Table");
                    a.Fill(t);
                    return t;
                }
            }
        }
    }
}
