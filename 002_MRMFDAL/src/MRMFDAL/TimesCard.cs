/*
 * Reads and writes rows of the TimesCard table through the shared DbHelperOleDb helper. GetList
 * returns a DataSet filtered by a condition the caller writes. Add and Update copy a
 * MRMFMDL.TimesCard model onto the same eleven columns, and Delete removes one row by ID. Each
 * write builds its SQL text and a matching OleDbParameter array. OLE DB binds those parameters by
 * position, not by name, so each array has to follow the order in which its placeholders appear in
 * the SQL.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:TimesCard
    /// </summary>
    public class TimesCard
    {
        public TimesCard()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is raw SQL added after the where keyword. An empty or all-blank value
            // returns every row, and a null value throws NullReferenceException at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM TimesCard ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.TimesCard model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into TimesCard(");
            strSql.Append("CardName,CreateMoney,ServeInfo,UseTimes,TimesNote,JcDeduct,TiCjsfs,XiaoFeiTiCheng,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@CardName,@CreateMoney,@ServeInfo,@UseTimes,@TimesNote,@JcDeduct,@TiCjsfs,@XiaoFeiTiCheng,@CreateID,@CreateName,@CreateTime)");
            // The eleven parameters follow the column list and the values list one for one. A new
            // column has to go in at the same position in both lists, in this array and in the
            // assignments below, or values land in the wrong columns.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@CardName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateMoney", OleDbType.Decimal),
                    new OleDbParameter("@ServeInfo", OleDbType.VarChar, 255),
                    new OleDbParameter("@UseTimes", OleDbType.Decimal),
                    new OleDbParameter("@TimesNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@JcDeduct", OleDbType.Decimal),
                    new OleDbParameter("@TiCjsfs", OleDbType.Integer, 4),
                    new OleDbParameter("@XiaoFeiTiCheng", OleDbType.Decimal),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            // A null model value is sent as DBNull.Value, so that column is stored as NULL.
            parameters[0].Value = (object)model.CardName ?? DBNull.Value;
            parameters[1].Value = (object)model.CreateMoney ?? DBNull.Value;
            parameters[2].Value = (object)model.ServeInfo ?? DBNull.Value;
            parameters[3].Value = (object)model.UseTimes ?? DBNull.Value;
            parameters[4].Value = (object)model.TimesNote ?? DBNull.Value;
            parameters[5].Value = (object)model.JcDeduct ?? DBNull.Value;
            // TiCjsfs is assigned directly, with no DBNull fallback like the others.
            parameters[6].Value = model.TiCjsfs;
            parameters[7].Value = (object)model.XiaoFeiTiCheng ?? DBNull.Value;
            parameters[8].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[9].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[10].Value = (object)model.CreateTime ?? DBNull.Value;
            // Returns whatever ExecuteSql gives back for the insert, unchanged.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.TimesCard model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update TimesCard set ");
            strSql.Append("CardName=@CardName,CreateMoney=@CreateMoney,ServeInfo=@ServeInfo,UseTimes=@UseTimes,TimesNote=@TimesNote,JcDeduct=@JcDeduct,TiCjsfs=@TiCjsfs,XiaoFeiTiCheng=@XiaoFeiTiCheng,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime");
            // Rows are matched by ID. Every column in the SET list is overwritten on that row, and
            // model fields left null become NULL.
            strSql.Append(" where ID=@ID");
            // @ID sits last because its placeholder comes after all the SET placeholders.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@CardName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateMoney", OleDbType.Decimal),
                    new OleDbParameter("@ServeInfo", OleDbType.VarChar, 255),
                    new OleDbParameter("@UseTimes", OleDbType.Decimal),
                    new OleDbParameter("@TimesNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@JcDeduct", OleDbType.Decimal),
                    new OleDbParameter("@TiCjsfs", OleDbType.Integer, 4),
                    new OleDbParameter("@XiaoFeiTiCheng", OleDbType.Decimal),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.CardName ?? DBNull.Value;
            parameters[1].Value = (object)model.CreateMoney ?? DBNull.Value;
            parameters[2].Value = (object)model.ServeInfo ?? DBNull.Value;
            parameters[3].Value = (object)model.UseTimes ?? DBNull.Value;
            parameters[4].Value = (object)model.TimesNote ?? DBNull.Value;
            parameters[5].Value = (object)model.JcDeduct ?? DBNull.Value;
            parameters[6].Value = model.TiCjsfs;
            parameters[7].Value = (object)model.XiaoFeiTiCheng ?? DBNull.Value;
            parameters[8].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[9].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[10].Value = (object)model.CreateTime ?? DBNull.Value;
            parameters[11].Value = model.ID;
            // True when at least one row was updated. An ID that matches no row gives false.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            // True when a row was deleted. An ID with no row gives false.
            return DbHelperOleDb.ExecuteSql("delete from TimesCard where ID=@ID", parameters) > 0;
        }

        #endregion  BasicMethod
    }
}
