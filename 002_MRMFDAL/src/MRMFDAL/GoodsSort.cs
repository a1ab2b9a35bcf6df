/*
 * Reads the GoodsSort category table and builds SQL that seeds or renames the two fixed categories
 * SPLB001 and SPLB002. GetInitType pairs each code with the name at the same index and asks
 * GetInitSql for one statement per code. It returns the statements as a list for the caller to
 * execute.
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
    /// 数据访问类:GoodsSort
    /// </summary>
    public class GoodsSort
    {
        public GoodsSort()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM GoodsSort ");
            // strWhere is appended verbatim. Empty or whitespace returns all rows, and null throws
            // at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 初始化商品类别的SQL(配置 shangpin1、shangpin2 为 SPLB001、SPLB002 的名称)
        /// </summary>
        public List<string> GetInitType(string shangpin1, string shangpin2)
        {
            string[] codes = { "SPLB001", "SPLB002" };
            string[] names = { shangpin1, shangpin2 };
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
            // A null sortName throws at Replace.
            string name = "'" + sortName.Replace("'", "''") + "'";
            // The existence check runs now, while the list is being built. Whether update or
            // insert is chosen therefore reflects the table at this moment, not when the returned
            // SQL is later executed.
            if (DbHelperOleDb.Exists("select count(1) from GoodsSort where SortCode=@SortCode", parameters))
            {
                return "update GoodsSort set SortName=" + name + " where SortCode='" + sortCode + "'";
            }
            return "insert into GoodsSort(SortCode,SortName,CreateTime) values ('" + sortCode + "'," + name + ",#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#)";
        }

        #endregion  BasicMethod
    }
}
