/*
 * Returns rows from WaiDianInfo filtered by caller-supplied condition text.
 */
using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:WaiDianInfo
    /// </summary>
    public class WaiDianInfo
    {
        public WaiDianInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM WaiDianInfo ");
            // A null strWhere throws here; blank text returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
