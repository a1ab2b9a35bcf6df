/*
 * Adds and reads rows of the SoftBanben table, each holding a Banben value and a Remark. Add binds
 * both fields by position and reports whether a row was inserted. GetList returns rows that match
 * a condition the caller builds, and DataRowToModel turns one such row into a model.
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
    /// 数据访问类:SoftBanben(软件版本:注册版/加密狗)
    /// </summary>
    public class SoftBanben
    {
        public SoftBanben()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MRMFMDL.SoftBanben model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into SoftBanben(");
            strSql.Append("Banben,Remark)");
            strSql.Append(" values (");
            strSql.Append("@Banben,@Remark)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Banben", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)model.Banben ?? DBNull.Value;
            parameters[1].Value = (object)model.Remark ?? DBNull.Value;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True only when the insert affected at least one row.
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.SoftBanben DataRowToModel(DataRow row)
        {
            MRMFMDL.SoftBanben model = new MRMFMDL.SoftBanben();
            if (row != null)
            {
                // A NULL ID comes back as DBNull. DBNull is not null but prints as an empty
                // string, so the second test keeps it away from Convert, and the model then keeps
                // its default ID.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                // A NULL value passes this test and becomes an empty string. A missing column
                // makes the indexer throw.
                if (row["Banben"] != null)
                {
                    model.Banben = row["Banben"].ToString();
                }
                if (row["Remark"] != null)
                {
                    model.Remark = row["Remark"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM SoftBanben ");
            // strWhere must not be null. An empty or blank value returns all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
