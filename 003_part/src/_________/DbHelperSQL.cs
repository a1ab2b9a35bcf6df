/*
 * Runs SQL text against an OLE DB database whose connection string is fixed at construction,
 * opening a new connection for each call and closing it before returning. ExecuteOleDbTran runs a
 * list inside one transaction, while Add_All_S hands each statement to Add_Sql on its own
 * connection, so earlier successes stay applied whatever later statements do. Both batch methods
 * return 1 when every statement succeeds or the list is empty, 0 when only some succeed, and -1
 * when none of a non-empty list succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace 普及版洗衣升级程序
{
    public class DbHelperSQL
    {
        public DbHelperSQL(string con)
        {
            connectionString = con;
        }
        public string connectionString = "";
        OleDbTransaction tran = null;

        /// <summary>
        /// A failing statement is counted in count2 and the loop moves on. The commit runs only
        /// when every statement succeeded. For example, with 5 statements of which 3 succeed, count
        /// is 3 and 0 is returned, and the transaction is left uncommitted when the connection is
        /// disposed.
        /// </summary>
        public int ExecuteOleDbTran( List<string> OleDbStringList)
        {
            int count = 0;
            using (OleDbConnection conn=new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                OleDbTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                int count2 = 0;
                for (int n = 0; n < OleDbStringList.Count; n++)
                {
                    try
                    {
                        string oleDbsql = OleDbStringList[n];
                        // Text of one character or less after trimming is not executed, yet it
                        // still counts as a success.
                        if (oleDbsql.Trim().Length > 1)
                        {
                            cmd.CommandText = OleDbStringList[n];
                            cmd.ExecuteNonQuery();
                        }
                        count++;
                    }
                    catch(Exception e)
                    {
                        count2++;
                        Console.WriteLine(e.StackTrace);
                    }
                }
                Console.WriteLine(count2);
                if (count != OleDbStringList.Count && count != 0)
                {
                    return 0;
                }
                else if(count != OleDbStringList.Count && count == 0 && OleDbStringList.Count != 0)
                {
                    return -1;
                }
                tx.Commit();
                return 1;
            }
        }
        /// <summary>
        /// 增加多条待修改的数据
        /// </summary>

        public int Add_All_S(List<string> strs)
        {
            // n counts statements Add_Sql ran and nb those that threw. For example, 10 statements
            // with 4 failures give n = 6, which is neither 10 nor 0, so 0 is returned.
            int n = 0, nb = 0;
            for (int i = 0; i < strs.Count; i++)
            {
                if (Add_Sql(strs[i]))
                {
                    n += 1;
                }
                else
                {
                    nb += 1;
                }
            }
            Console.WriteLine(nb);
            if (n != strs.Count && n != 0)
            {
                return 0;
            }
            else if (n != strs.Count && n == 0 && strs.Count != 0)
            {
                return -1;
            }
            return 1;
        }
        /// <summary>
        /// 执行sql语句
        /// </summary>
        ///
        public int ExecuteSql(string OleDbString)
        {
            // Returns the row count from ExecuteNonQuery; an OleDbException reaches the caller
            // after the connection is closed.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(OleDbString, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (OleDbException ex)
                    {
                        connection.Close();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// 执行带参数的sql语句
        /// </summary>
        public int ExecuteSql(string OleDbString, params OleDbParameter[] parameters)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(OleDbString, connection))
                {
                    // OLE DB binds parameters by position to the ? markers, so their order in the
                    // call must match the order of the markers in the text.
                    if (parameters != null)
                    {
                        cmd.Parameters.AddRange(parameters);
                    }
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (OleDbException ex)
                    {
                        connection.Close();
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false instead of throwing when opening or executing fails, which lets Add_All_S
        /// count the failure and continue; finally closes the connection on every path.
        /// </summary>
        public bool Add_Sql(string str)
        {
            OleDbConnection conn = new OleDbConnection(connectionString);

            try
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                cmd.CommandText = str;
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                conn.Close();
                return false;

            }
            finally
            {
                conn.Close();
                conn = null;
            }
            return true;
        }

        /// <summary>
        /// Fills a table named ds_tb in a new DataSet. An OleDbException is rethrown as a plain
        /// Exception carrying only its message.
        /// </summary>
        public DataSet Query(string sqlStr)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OleDbDataAdapter command = new OleDbDataAdapter(sqlStr, connection);
                    command.Fill(ds, "ds_tb");
                }
                catch (OleDbException ex)
                {
                    connection.Close();
                    throw new Exception(ex.Message);
                }
                return ds;
            }
        }
    }
}
