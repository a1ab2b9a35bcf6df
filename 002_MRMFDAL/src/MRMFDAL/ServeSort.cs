/*
 * Reads service categories from the ServeSort table and builds one SQL statement for each of four
 * fixed category codes. Each statement either renames an existing row or inserts a new one. The
 * statements are only built and returned here, in code order, and each build queries the table
 * once.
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
    /// 数据访问类:ServeSort
    /// </summary>
    public class ServeSort
    {
        public ServeSort()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM ServeSort ");
            // strWhere must not be null, because Trim is called on it; empty or blank text returns
            // every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 初始化服务类别的SQL(配置 fuwu1~fuwu4 为 FWLB001、FWLB002、FWLB0029、FWLB003 的名称,与登录时读取的编码对应)
        /// </summary>
        public List<string> GetInitServerSort(string fuwu1, string fuwu2, string fuwu3, string fuwu4)
        {
            // Codes and names pair by index, so fuwu1 goes with the first code and so on.
            string[] codes = { "FWLB001", "FWLB002", "FWLB0029", "FWLB003" };
            string[] names = { fuwu1, fuwu2, fuwu3, fuwu4 };
            List<string> sqlList = new List<string>();
            for (int i = 0; i < codes.Length; i++)
            {
                sqlList.Add(GetInitSql(codes[i], names[i]));
            }
            return sqlList;
        }

        /// <summary>
        /// 一个初始类别的SQL:已有该编码时改名,没有时插入(由 ExecuteOleDbTran 执行,故名称写成文本,单引号加倍)
        /// </summary>
        private static string GetInitSql(string sortCode, string sortName)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SortCode", OleDbType.VarChar, 255) };
            parameters[0].Value = sortCode;
            // For example, a name it's becomes 'it''s'.
            string name = "'" + sortName.Replace("'", "''") + "'";
            // The check runs at build time, so the choice between update and insert reflects the
            // table then, not when the statements run.
            if (DbHelperOleDb.Exists("select count(1) from ServeSort where SortCode=@SortCode", parameters))
            {
                return "update ServeSort set SortName=" + name + " where SortCode='" + sortCode + "'";
            }
            // The creation time is the local clock at build time, written between # signs.
            return "insert into ServeSort(SortCode,SortName,CreateTime) values ('" + sortCode + "'," + name + ",#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#)";
        }

        #endregion  BasicMethod
    }
}
