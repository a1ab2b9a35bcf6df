/*
 * Writes one reminder send record at a time to H_LaiDianSendRecord and lists records matching a
 * caller-written SQL filter, both through DbHelperOleDb.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:H_LaiDianSendRecord(提醒发送记录)
    /// </summary>
    public class H_LaiDianSendRecord
    {
        public H_LaiDianSendRecord()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.H_LaiDianSendRecord model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into H_LaiDianSendRecord(");
            strSql.Append("EmpInfoID,EmpInfoCode,CreateTime,State,NeiRong)");
            strSql.Append(" values (");
            strSql.Append("@EmpInfoID,@EmpInfoCode,@CreateTime,@State,@NeiRong)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpInfoID", OleDbType.Integer, 4),
                    new OleDbParameter("@EmpInfoCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@State", OleDbType.Integer, 4),
                    new OleDbParameter("@NeiRong", OleDbType.VarChar, 255) };
            // EmpInfoID, CreateTime and State are assigned with no DBNull fallback. Only the two
            // text fields are turned into NULL when null.
            parameters[0].Value = model.EmpInfoID;
            parameters[1].Value = (object)model.EmpInfoCode ?? DBNull.Value;
            parameters[2].Value = model.CreateTime;
            parameters[3].Value = model.State;
            parameters[4].Value = (object)model.NeiRong ?? DBNull.Value;

            // Returns ExecuteSql's integer result unchanged, where the other Add methods in these
            // classes reduce it to a bool.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM H_LaiDianSendRecord ");
            // A null strWhere throws on Trim. An empty filter returns every record.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
