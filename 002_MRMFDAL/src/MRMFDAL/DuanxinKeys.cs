/*
 * Reads the DuanxinKeys table, whose rows pair an mKeys value with an mValues value. GetModel
 * loads one row by ID and maps it with DataRowToModel, and GetList returns the rows that match a
 * raw condition.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:DuanxinKeys(短信模板)
    /// </summary>
    public class DuanxinKeys
    {
        public DuanxinKeys()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.DuanxinKeys GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from DuanxinKeys ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Null when no row has the given ID; otherwise the first row is mapped.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.DuanxinKeys DataRowToModel(DataRow row)
        {
            MRMFMDL.DuanxinKeys model = new MRMFMDL.DuanxinKeys();
            // A null row still returns a new, empty model, never null.
            if (row != null)
            {
                // DBNull's ToString gives an empty string, so this check leaves ID at its default
                // when the column is NULL. The row must have ID, mKeys and mValues columns, or the
                // indexer throws.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                if (row["mKeys"] != null)
                {
                    // A NULL column becomes an empty string here, not null.
                    model.mKeys = row["mKeys"].ToString();
                }
                if (row["mValues"] != null)
                {
                    model.mValues = row["mValues"].ToString();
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
            strSql.Append("select * FROM DuanxinKeys ");
            if (strWhere.Trim() != "")
            {
                // strWhere is raw condition text. An empty or whitespace-only string returns every
                // row, and a null one throws at Trim.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
