/*
 * Lists customer reviews from t_PingLun within a time range, optionally narrowed by a search key.
 * All values, including the key, are bound as OleDb parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:t_PingLun(顾客点评)
    /// </summary>
    public class t_PingLun
    {
        public t_PingLun()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得一段时间内的点评,最新的在前;key 不为空时只要顾客姓名、电话或点评内容含 key 的
        /// </summary>
        public DataSet GetList(DateTime start, DateTime end, string key)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select * FROM t_PingLun ");
            // BETWEEN includes both ends. An end value at midnight therefore leaves out reviews
            // posted later that same day.
            strSql.Append(" where PingTime between @Start and @End");
            OleDbParameter startTime = new OleDbParameter("@Start", OleDbType.Date);
            startTime.Value = start;
            OleDbParameter endTime = new OleDbParameter("@End", OleDbType.Date);
            endTime.Value = end;
            parameters.Add(startTime);
            parameters.Add(endTime);
            if (!string.IsNullOrEmpty(key))
            {
                strSql.Append(" and (CuName like @CuName or CuPhone like @CuPhone or PingContent like @PingContent)");
                // One parameter per placeholder, in placeholder order, because binding is
                // positional. Each is wrapped in % signs, so the key matches anywhere inside the
                // name, phone or content.
                foreach (string name in new string[] { "@CuName", "@CuPhone", "@PingContent" })
                {
                    OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
                    like.Value = "%" + key + "%";
                    parameters.Add(like);
                }
            }
            strSql.Append(" order by PingTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        #endregion  BasicMethod
    }
}
