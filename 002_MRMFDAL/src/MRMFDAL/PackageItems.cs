/*
 * Lists, adds and deletes the items that belong to a package card in PackageItems, where
 * PackageNum holds the owning card's ID. GetCustomList reuses GetList and decorates its result
 * with a display text for drop-down lists. The writes go straight to DbHelperOleDb with positional
 * parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:PackageItems(套餐卡所含项目;ValidTime为有效天数)
    /// </summary>
    public class PackageItems
    {
        public PackageItems()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM PackageItems ");
            // The condition is appended after " where " as written and must omit the keyword;
            // empty or whitespace text returns all items, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得下拉框用的项目列表:各列之外加 id 和显示文本 display("项目名/次数次/天数天")
        /// </summary>
        public DataSet GetCustomList(string strWhere)
        {
            DataSet ds = GetList(strWhere);
            DataTable dt = ds.Tables[0];
            // Only a display column is added, to the first table of a DataSet that GetList has
            // just queried, so each call starts from a table that does not yet have that column.
            dt.Columns.Add("display", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                // Example: ItemsName "Wash", UseTimes 10 and ValidTime 30 give "Wash/10次/30天". A
                // NULL column prints as empty, so a NULL name gives "/10次/30天".
                row["display"] = row["ItemsName"].ToString() + "/" + row["UseTimes"].ToString() + "次/" + row["ValidTime"].ToString() + "天";
            }
            return ds;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.PackageItems model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into PackageItems(");
            strSql.Append("PackageNum,ItemsCode,ItemsName,UseTimes,ValidTime,ItemsNote)");
            strSql.Append(" values (");
            strSql.Append("@PackageNum,@ItemsCode,@ItemsName,@UseTimes,@ValidTime,@ItemsNote)");
            // Parameters bind by position, so this order must match the six placeholders;
            // PackageNum, UseTimes and ValidTime are sent without a NULL fallback.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@PackageNum", OleDbType.Integer, 4),
                    new OleDbParameter("@ItemsCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@ItemsName", OleDbType.VarChar, 255),
                    new OleDbParameter("@UseTimes", OleDbType.Integer, 4),
                    new OleDbParameter("@ValidTime", OleDbType.Integer, 4),
                    new OleDbParameter("@ItemsNote", OleDbType.VarChar, 255) };
            parameters[0].Value = model.PackageNum;
            parameters[1].Value = (object)model.ItemsCode ?? DBNull.Value;
            parameters[2].Value = (object)model.ItemsName ?? DBNull.Value;
            parameters[3].Value = model.UseTimes;
            parameters[4].Value = model.ValidTime;
            parameters[5].Value = (object)model.ItemsNote ?? DBNull.Value;
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            return DbHelperOleDb.ExecuteSql("delete from PackageItems where ID=@ID", parameters) > 0;
        }

        #endregion  BasicMethod
    }
}
