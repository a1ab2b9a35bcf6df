/*
 * Stores reminders in the Remind table and reads them back. Add and Update write through
 * positional OleDb parameters, while GetModel and GetList query through DbHelperOleDb.Query. The
 * public DataRowToModel turns a row from either query into a model. RemindTime is kept as text,
 * not as a date, and the class keeps no state, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:Remind
    /// </summary>
    public class Remind
    {
        public Remind()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.Remind model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Remind(");
            strSql.Append("RemindWay,RemindTime,RemindNote,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@RemindWay,@RemindTime,@RemindNote,@CreateName,@CreateTime)");
            // OleDb binds by position, so the array order must match the five placeholders in the
            // values list.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@RemindWay", OleDbType.VarChar, 255),
                    new OleDbParameter("@RemindTime", OleDbType.VarChar, 255),
                    new OleDbParameter("@RemindNote", OleDbType.VarChar),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            // Null members become DBNull.Value so the column stores NULL, instead of the parameter
            // being left without a value.
            parameters[0].Value = (object)model.RemindWay ?? DBNull.Value;
            parameters[1].Value = (object)model.RemindTime ?? DBNull.Value;
            parameters[2].Value = (object)model.RemindNote ?? DBNull.Value;
            parameters[3].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[4].Value = (object)model.CreateTime ?? DBNull.Value;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.Remind model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Remind set ");
            // CreateName and CreateTime are not in the SET list, so an update keeps the stored
            // creator and creation time whatever the model holds.
            strSql.Append("RemindWay=@RemindWay,RemindTime=@RemindTime,RemindNote=@RemindNote");
            strSql.Append(" where ID=@ID");
            // @ID comes last because its WHERE placeholder follows the three SET placeholders, and
            // positional binding depends on that order.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@RemindWay", OleDbType.VarChar, 255),
                    new OleDbParameter("@RemindTime", OleDbType.VarChar, 255),
                    new OleDbParameter("@RemindNote", OleDbType.VarChar),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.RemindWay ?? DBNull.Value;
            parameters[1].Value = (object)model.RemindTime ?? DBNull.Value;
            parameters[2].Value = (object)model.RemindNote ?? DBNull.Value;
            parameters[3].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.Remind GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from Remind ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // An unknown ID returns null, not an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.Remind DataRowToModel(DataRow row)
        {
            MRMFMDL.Remind model = new MRMFMDL.Remind();
            if (row != null)
            {
                // NULLs arrive as DBNull.Value, which prints as an empty string; the != "" test
                // skips them for ID and CreateTime, while the text columns turn a NULL into ""
                // rather than null.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                if (row["RemindWay"] != null)
                {
                    model.RemindWay = row["RemindWay"].ToString();
                }
                if (row["RemindTime"] != null)
                {
                    model.RemindTime = row["RemindTime"].ToString();
                }
                if (row["RemindNote"] != null)
                {
                    model.RemindNote = row["RemindNote"].ToString();
                }
                if (row["CreateName"] != null)
                {
                    model.CreateName = row["CreateName"].ToString();
                }
                if (row["CreateTime"] != null && row["CreateTime"].ToString() != "")
                {
                    // Convert.ToDateTime takes the value boxed in the row; a NULL CreateTime
                    // leaves the model's CreateTime unassigned.
                    model.CreateTime = Convert.ToDateTime(row["CreateTime"]);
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
            strSql.Append("select * FROM Remind ");
            // strWhere is the bare condition, appended as written; empty or whitespace text
            // returns every reminder, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Remind ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            // True only when ExecuteSql returns more than zero, so deleting an ID that no longer
            // exists yields false.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        #endregion  BasicMethod
    }
}
