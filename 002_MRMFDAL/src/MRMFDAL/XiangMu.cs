/*
 * Lists, adds and deletes entries in the XiangMu table. The title is the only column written on
 * insert, and deletes go by ID. Writes use parameters, while the list takes caller-built condition
 * text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:XiangMu
    /// </summary>
    public class XiangMu
    {
        public XiangMu()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM XiangMu ");
            // Blank condition text returns all rows; a null strWhere throws.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 增加一个消费项目
        /// </summary>
        public int Add(string xiangMuTitle)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into XiangMu(XiangMuTitle)");
            strSql.Append(" values (@XiangMuTitle)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@XiangMuTitle", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)xiangMuTitle ?? DBNull.Value;
            // The database fills in ID. A null title is stored as NULL, and ExecuteSql's result is
            // returned unchanged.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from XiangMu ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Returns true when ExecuteSql's result is above zero; an unknown ID gives false.
            return rows > 0;
        }

        #endregion  BasicMethod
    }
}
