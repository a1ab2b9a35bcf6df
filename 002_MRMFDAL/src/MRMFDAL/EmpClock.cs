using System;
using System.Data;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:EmpClock
    /// </summary>
    public class EmpClock
    {
        public EmpClock()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得考勤记录列表
        /// </summary>
        public DataSet GetEmpClockList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM EmpClock ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
