/*
 * Adds supplier rows to SuppInfo and lists them. Add binds eleven fields by position, in the same
 * order as its column list, stores null fields as NULL and returns ExecuteSql's result. GetList
 * adds a caller-built condition to a select of all columns and returns the rows as a DataSet.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:SuppInfo(供应商)
    /// </summary>
    public class SuppInfo
    {
        public SuppInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.SuppInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into SuppInfo(");
            // The placeholders follow this column order exactly. OleDb ignores their names and
            // fills them by position, so a column added here needs its parameter at the same index
            // in the array below.
            strSql.Append("SuppCode,SuppName,SuppSpell,Trustee,TrusteeMobile,SuppTel,SuppPlace,SuppNote,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@SuppCode,@SuppName,@SuppSpell,@Trustee,@TrusteeMobile,@SuppTel,@SuppPlace,@SuppNote,@CreateID,@CreateName,@CreateTime)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SuppCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppName", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppSpell", OleDbType.VarChar, 255),
                    new OleDbParameter("@Trustee", OleDbType.VarChar, 255),
                    new OleDbParameter("@TrusteeMobile", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppTel", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppPlace", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            // Each null text field is sent as DBNull.Value, so the column is stored as NULL.
            parameters[0].Value = (object)model.SuppCode ?? DBNull.Value;
            parameters[1].Value = (object)model.SuppName ?? DBNull.Value;
            parameters[2].Value = (object)model.SuppSpell ?? DBNull.Value;
            parameters[3].Value = (object)model.Trustee ?? DBNull.Value;
            parameters[4].Value = (object)model.TrusteeMobile ?? DBNull.Value;
            parameters[5].Value = (object)model.SuppTel ?? DBNull.Value;
            parameters[6].Value = (object)model.SuppPlace ?? DBNull.Value;
            parameters[7].Value = (object)model.SuppNote ?? DBNull.Value;
            parameters[8].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[9].Value = (object)model.CreateName ?? DBNull.Value;
            // CreateTime is bound as a date. The null mapping has an effect only if the model's
            // property type can hold null.
            parameters[10].Value = (object)model.CreateTime ?? DBNull.Value;
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM SuppInfo ");
            // strWhere must not be null. An empty or blank value returns every supplier.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
