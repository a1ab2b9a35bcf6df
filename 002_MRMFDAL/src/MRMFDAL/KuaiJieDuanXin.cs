/*
 * Stores and reads quick SMS template texts in KuaiJieDuanXin, using only its ID and
 * DuanXinContent columns. Writes build parameterized SQL and pass it to DbHelperOleDb.ExecuteSql.
 * Reads go through DbHelperOleDb.Query, and for a single row DataRowToModel turns the first
 * returned row into a model. No state is kept between calls.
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
    /// 数据访问类:KuaiJieDuanXin(快捷短信模板)
    /// </summary>
    public class KuaiJieDuanXin
    {
        public KuaiJieDuanXin()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.KuaiJieDuanXin model)
        {
            // ID is not part of the insert, so only the content is written; the returned value is
            // whatever ExecuteSql returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into KuaiJieDuanXin(DuanXinContent)");
            strSql.Append(" values (@DuanXinContent)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@DuanXinContent", OleDbType.VarChar) };
            // A null content is sent as DBNull.Value so the column becomes SQL NULL; an
            // OleDbParameter whose Value is plain null counts as having no value at all.
            parameters[0].Value = (object)model.DuanXinContent ?? DBNull.Value;
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.KuaiJieDuanXin model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update KuaiJieDuanXin set DuanXinContent=@DuanXinContent");
            strSql.Append(" where ID=@ID");
            // OleDb binds by position, not by name, so @ID must stay last to match the WHERE
            // placeholder that follows the SET one.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@DuanXinContent", OleDbType.VarChar),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.DuanXinContent ?? DBNull.Value;
            parameters[1].Value = model.ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from KuaiJieDuanXin ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.KuaiJieDuanXin GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from KuaiJieDuanXin ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // An unknown ID gives an empty table and a null result rather than an exception.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private MRMFMDL.KuaiJieDuanXin DataRowToModel(DataRow row)
        {
            MRMFMDL.KuaiJieDuanXin model = new MRMFMDL.KuaiJieDuanXin();
            if (row != null)
            {
                // NULL columns come back as DBNull.Value, never C# null, and DBNull prints as an
                // empty string, so the second test is what keeps Convert.ToInt32 away from a NULL;
                // a NULL DuanXinContent therefore becomes "" rather than null.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                if (row["DuanXinContent"] != null)
                {
                    model.DuanXinContent = row["DuanXinContent"].ToString();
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
            strSql.Append("select * FROM KuaiJieDuanXin ");
            // strWhere is the condition text without the where keyword and is appended as written;
            // an empty or whitespace string returns every row, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
