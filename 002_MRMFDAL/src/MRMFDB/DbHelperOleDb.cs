/*
 * Runs all SQL for the data layer against a Jet database through OleDb. Each method opens its own
 * connection from the static connectionString and disposes it before returning, so no connection
 * outlives a call. The two batch methods run all their statements on one connection inside one
 * transaction. Parameters are bound in the order they appear in the command, not by name. Lookups
 * go through GetSingle, which turns DBNull into null, or through Query; the p_ methods are short
 * wrappers over Query and ExecuteSql.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace MRMFDB
{
    /// <summary>
    /// 数据访问基础类(OleDb):所有数据库操作都经过这里,连接串指向程序目录下的 MrmfDB.mdb
    /// </summary>
    public static class DbHelperOleDb
    {
        /// <summary>
        /// 连接字符串(测试可指向自己的数据库文件)
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MrmfDB.mdb");

        /// <summary>
        /// 得到最大ID+1,表为空时为1
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // max over an empty table is NULL, which GetSingle returns as null, so the first ID is
            // 1. Otherwise the result is max+1, for example 41 when the highest ID is 40.
            object obj = GetSingle("select max(" + FieldName + ")+1 from " + TableName);
            return obj == null ? 1 : int.Parse(obj.ToString());
        }

        /// <summary>
        /// 得到下一个单号:前缀+日期+四位流水号
        /// </summary>
        public static object GetMaxNum(string FieldName, string TableName)
        {
            return GetMaxNum(FieldName, TableName, "");
        }

        /// <summary>
        /// 得到下一个单号:前缀+日期+四位流水号
        /// </summary>
        public static object GetMaxNum(string FieldName, string TableName, string Prefix)
        {
            string head = Prefix + DateTime.Now.ToString("yyyyMMdd");
            OleDbParameter parameter = new OleDbParameter("@head", OleDbType.VarChar, 50);
            parameter.Value = head + "____";
            object obj = GetSingle("select max(" + FieldName + ") from " + TableName + " where " + FieldName + " like @head", parameter);
            // Each _ in the like pattern matches exactly one character, so only numbers made of
            // head plus four characters count. The serial is the text after head plus one: a
            // highest match of head + "0007" gives head + "0008", and no match gives head +
            // "0001". int.Parse throws if those four characters are not digits.
            int serial = obj == null ? 1 : int.Parse(obj.ToString().Substring(head.Length)) + 1;
            return head + serial.ToString("0000");
        }

        /// <summary>
        /// 是否存在(count大于0)
        /// </summary>
        public static bool Exists(string strSql)
        {
            object obj = GetSingle(strSql);
            // A null result, from no row or from DBNull, counts as false.
            return obj != null && int.Parse(obj.ToString()) > 0;
        }

        /// <summary>
        /// 是否存在(count大于0)
        /// </summary>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            object obj = GetSingle(strSql, cmdParms);
            return obj != null && int.Parse(obj.ToString()) > 0;
        }

        /// <summary>
        /// 执行SQL语句,返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return ExecuteSql(SQLString, new OleDbParameter[0]);
        }

        /// <summary>
        /// 执行带参数的SQL语句(参数按位置绑定),返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            {
                // A null array adds nothing; the one-argument overload passes an empty array.
                if (cmdParms != null)
                    cmd.Parameters.AddRange(cmdParms);
                connection.Open();
                int rows = cmd.ExecuteNonQuery();
                // An OleDbParameter can belong to only one parameter collection at a time.
                // Clearing detaches the parameters so the caller can add them to another command.
                cmd.Parameters.Clear();
                return rows;
            }
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句:全部成功提交并返回1,有一条失败则全部回滚并返回0
        /// </summary>
        public static int ExecuteOleDbTran(List<string> SQLStringList)
        {
            // 返利语句的生成方法(会员办卡)没有语句时返回 null:没有要执行的,和空列表一样算成功
            if (SQLStringList == null)
            {
                return 1;
            }
            return ExecuteSqlTran(SQLStringList) >= 0 ? 1 : 0;
        }

        /// <summary>
        /// 在一个事务中执行多条带参数的SQL语句(参数按位置绑定):全部成功提交并返回1,有一条失败则全部回滚并返回0
        /// </summary>
        public static int ExecuteOleDbTran(List<KeyValuePair<string, OleDbParameter[]>> cmdList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                // All commands share tx. The first OleDbException rolls back every statement
                // already run and returns 0. Exceptions of other types are not caught and
                // propagate out of the using block.
                OleDbTransaction tx = conn.BeginTransaction();
                try
                {
                    foreach (KeyValuePair<string, OleDbParameter[]> item in cmdList)
                        using (OleDbCommand cmd = new OleDbCommand(item.Key, conn))
                        {
                            cmd.Transaction = tx;
                            if (item.Value != null)
                                cmd.Parameters.AddRange(item.Value);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                    tx.Commit();
                    return 1;
                }
                catch (OleDbException)
                {
                    tx.Rollback();
                    return 0;
                }
            }
        }

        /// <summary>
        /// 在一个事务中执行多条SQL语句,返回影响的记录总数;有一条失败则全部回滚并返回-1
        /// </summary>
        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbTransaction tx = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.Transaction = tx;
                int count = 0;
                try
                {
                    foreach (string strsql in SQLStringList)
                    {
                        // Entries whose trimmed length is 0 or 1 are skipped, so a blank string or
                        // a lone ";" is never sent. The returned total sums the affected rows, so
                        // updates touching 3 and 2 rows give 5. A total of 0 still means success,
                        // unlike -1.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                    return count;
                }
                catch (OleDbException)
                {
                    tx.Rollback();
                    return -1;
                }
            }
        }

        /// <summary>
        /// 执行查询,返回第一行第一列(没有或为空时返回null)
        /// </summary>
        public static object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            {
                if (cmdParms != null)
                    cmd.Parameters.AddRange(cmdParms);
                connection.Open();
                object obj = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                // Both no row and DBNull become null, so callers need to test only for null.
                return (obj == null || obj == DBNull.Value) ? null : obj;
            }
        }

        /// <summary>
        /// 执行查询,返回第一行第一列的文本(sum等为空时返回"0")
        /// </summary>
        public static string GetValue(string SQLString)
        {
            object obj = GetSingle(SQLString);
            // A null result becomes "0", so an empty sum reads as zero.
            return obj == null ? "0" : obj.ToString();
        }

        /// <summary>
        /// 执行查询语句,返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            using (OleDbCommand cmd = new OleDbCommand(SQLString, connection))
            {
                if (cmdParms != null)
                    cmd.Parameters.AddRange(cmdParms);
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OleDbDataAdapter command = new OleDbDataAdapter(cmd);
                    // The filled table is named "ds" and is Tables[0]. An OleDbException is
                    // rethrown as a plain Exception that carries only its message, so callers that
                    // catch OleDbException will not catch it.
                    command.Fill(ds, "ds");
                    cmd.Parameters.Clear();
                }
                catch (OleDbException ex)
                {
                    throw new Exception(ex.Message);
                }
                return ds;
            }
        }

        /// <summary>
        /// 查询结果的行数(0 表示没有数据)
        /// </summary>
        public static int p_dataIsNull(string SQLString)
        {
            // Fetches the whole result and counts its rows in memory.
            return Query(SQLString).Tables[0].Rows.Count;
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        public static int p_exen(string SQLString)
        {
            return ExecuteSql(SQLString);
        }

        /// <summary>
        /// 查询结果第一行指定字段的值
        /// </summary>
        public static object p_fieldvalue(string SQLString, string TableName, string FieldName)
        {
            DataSet ds = Query(SQLString);
            ds.Tables[0].TableName = TableName;
            // Tables[0] is renamed before the lookup. With no rows, Rows[0] throws
            // IndexOutOfRangeException, and an unknown FieldName throws ArgumentException.
            return ds.Tables[TableName].Rows[0][FieldName];
        }
    }
}
