/*
 * Writes and reads rows of the Dianneishouzhi table through DbHelperOleDb. Add turns a model into
 * a parameterised insert, and GetList returns the rows that match a condition the caller supplies.
 * The class keeps no state, so each call builds its own SQL text and parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:Dianneishouzhi(店内收支)
    /// </summary>
    public class Dianneishouzhi
    {
        public Dianneishouzhi()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MRMFMDL.Dianneishouzhi model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Dianneishouzhi(");
            strSql.Append("Caozuotype,Caozuotime,Ranwu,shenmeshi,Duoshaomoney,Caozuoreamrk,YgName,Updatetime)");
            strSql.Append(" values (");
            strSql.Append("@Caozuotype,@Caozuotime,@Ranwu,@shenmeshi,@Duoshaomoney,@Caozuoreamrk,@YgName,@Updatetime)");
            // OleDb binds these parameters by position, not by name, so the array order must match
            // the placeholder order in the values list. A new column has to go in at the matching
            // spot in both places.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Caozuotype", OleDbType.VarChar, 255),
                    new OleDbParameter("@Caozuotime", OleDbType.Date),
                    new OleDbParameter("@Ranwu", OleDbType.VarChar, 255),
                    new OleDbParameter("@shenmeshi", OleDbType.VarChar, 255),
                    new OleDbParameter("@Duoshaomoney", OleDbType.Decimal),
                    new OleDbParameter("@Caozuoreamrk", OleDbType.VarChar, 255),
                    new OleDbParameter("@YgName", OleDbType.VarChar, 255),
                    new OleDbParameter("@Updatetime", OleDbType.Date) };
            // A null property is sent as DBNull.Value, so that column is stored as NULL.
            parameters[0].Value = (object)model.Caozuotype ?? DBNull.Value;
            parameters[1].Value = (object)model.Caozuotime ?? DBNull.Value;
            parameters[2].Value = (object)model.Ranwu ?? DBNull.Value;
            parameters[3].Value = (object)model.shenmeshi ?? DBNull.Value;
            parameters[4].Value = (object)model.Duoshaomoney ?? DBNull.Value;
            parameters[5].Value = (object)model.Caozuoreamrk ?? DBNull.Value;
            parameters[6].Value = (object)model.YgName ?? DBNull.Value;
            parameters[7].Value = (object)model.Updatetime ?? DBNull.Value;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True when ExecuteSql reports at least one affected row.
            return rows > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM Dianneishouzhi ");
            // strWhere is raw condition text placed after "where". An empty or whitespace-only
            // string returns the whole table, and a null one throws at Trim, so pass an empty
            // string when you want no filter.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
