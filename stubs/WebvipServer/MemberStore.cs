// Stand-in for the head-office member service of the program's maker: its store, an SQLite file
// (Mono.Data.Sqlite) with one table per message type, one column per field (named as the field).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace WebvipServer
{
    public sealed class MemberStore
    {
        private readonly string connectionString;

        public MemberStore(string file)
        {
            connectionString = "Data Source=" + file;
        }

        public SqliteConnection Open()
        {
            SqliteConnection c = new SqliteConnection(connectionString);
            c.Open();
            return c;
        }

        private static string SqlType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t == typeof(int) || t == typeof(long) || t == typeof(bool)) return "INTEGER";
            if (t == typeof(decimal) || t == typeof(double)) return "NUMERIC";
            if (t == typeof(DateTime)) return "DATETIME";
            return "TEXT";
        }

        private static PropertyInfo[] Fields(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }

        /// <summary>A table for a message type: a column per field, an int ID field as its key,
        /// and the extra columns given ("Name TYPE").</summary>
        public void CreateTable(Type type, string table, params string[] extraColumns)
        {
            IEnumerable<string> columns = Fields(type).Select(p => p.Name == "ID" && p.PropertyType == typeof(int)
                ? "ID INTEGER PRIMARY KEY AUTOINCREMENT"
                : p.Name + " " + SqlType(p.PropertyType));
            Execute("CREATE TABLE IF NOT EXISTS " + table + " (" + string.Join(", ", columns.Concat(extraColumns)) + ")");
        }

        /// <summary>Inserts a row (the ID field is given by the table), with extra column values; gives the new ID.</summary>
        public long Insert(SqliteConnection c, string table, object row, IDictionary<string, object> extra = null)
        {
            List<KeyValuePair<string, object>> values = Fields(row.GetType()).Where(p => p.Name != "ID")
                .Select(p => new KeyValuePair<string, object>(p.Name, p.GetValue(row, null))).ToList();
            if (extra != null) values.AddRange(extra);
            string sql = "INSERT INTO " + table + " (" + string.Join(", ", values.Select(v => v.Key)) + ") VALUES ("
                + string.Join(", ", values.Select((v, i) => "@p" + i)) + ")";
            using (SqliteCommand cmd = Command(c, sql, values.Select(v => v.Value).ToArray()))
                cmd.ExecuteNonQuery();
            using (SqliteCommand cmd = new SqliteCommand("SELECT last_insert_rowid()", c))
                return (long)cmd.ExecuteScalar();
        }

        public List<T> Select<T>(string sql, params object[] args) where T : new()
        {
            DataTable t = Query(sql, args);
            List<T> rows = new List<T>();
            foreach (DataRow r in t.Rows)
            {
                T row = new T();
                foreach (PropertyInfo p in Fields(typeof(T)))
                {
                    if (!t.Columns.Contains(p.Name) || r[p.Name] is DBNull) continue;
                    Type target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    object v = r[p.Name];
                    p.SetValue(row, v.GetType() == target ? v : Convert.ChangeType(v, target, System.Globalization.CultureInfo.InvariantCulture), null);
                }
                rows.Add(row);
            }
            return rows;
        }

        public DataTable Query(string sql, params object[] args)
        {
            using (SqliteConnection c = Open())
            using (SqliteCommand cmd = Command(c, sql, args))
            using (SqliteDataAdapter a = new SqliteDataAdapter(cmd))
            {
                DataTable t = new DataTable("Table");
                a.Fill(t);
                return t;
            }
        }

        public int Execute(string sql, params object[] args)
        {
            using (SqliteConnection c = Open())
                return Execute(c, sql, args);
        }

        public int Execute(SqliteConnection c, string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(c, sql, args))
                return cmd.ExecuteNonQuery();
        }

        private static SqliteCommand Command(SqliteConnection c, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, c);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] is decimal ? ((decimal)args[i]).ToString(System.Globalization.CultureInfo.InvariantCulture) : args[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
