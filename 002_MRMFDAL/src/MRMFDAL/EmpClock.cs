/*
 * Stores and queries attendance clock records in the EmpClock table through DbHelperOleDb. Add,
 * Update and Delete map a model or an ID to parameterised statements. One GetEmpClockList overload
 * takes a raw condition; the other filters by a time range and an optional employee code and
 * orders the rows by CheckDate. No state is kept between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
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
            // strWhere is raw condition text appended after "where". An empty or whitespace-only
            // string returns all records, and a null one throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.EmpClock model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into EmpClock(");
            strSql.Append("EmpCode,EmpName,CheckDate,Remark)");
            strSql.Append(" values (");
            strSql.Append("@EmpCode,@EmpName,@CheckDate,@Remark)");
            // Parameter order must follow the values list because OleDb binds by position. Null
            // model properties are sent as DBNull.Value below.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CheckDate", OleDbType.Date),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)model.EmpCode ?? DBNull.Value;
            parameters[1].Value = (object)model.EmpName ?? DBNull.Value;
            parameters[2].Value = (object)model.CheckDate ?? DBNull.Value;
            parameters[3].Value = (object)model.Remark ?? DBNull.Value;
            // Returns ExecuteSql's integer result as is, not a bool.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.EmpClock model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update EmpClock set ");
            // All four columns are overwritten and a null property writes NULL, so pass a fully
            // populated model.
            strSql.Append("EmpCode=@EmpCode,EmpName=@EmpName,CheckDate=@CheckDate,Remark=@Remark");
            strSql.Append(" where ID=@ID");
            // @ID is last to match its placeholder, which comes after the SET list.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CheckDate", OleDbType.Date),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.EmpCode ?? DBNull.Value;
            parameters[1].Value = (object)model.EmpName ?? DBNull.Value;
            parameters[2].Value = (object)model.CheckDate ?? DBNull.Value;
            parameters[3].Value = (object)model.Remark ?? DBNull.Value;
            parameters[4].Value = model.ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // False when no row has that ID.
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from EmpClock ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // False when no row has that ID, so repeating a delete returns false.
            return rows > 0;
        }

        /// <summary>
        /// 某时间段的考勤记录(员工编号为空时为全部员工),按考勤时间排序
        /// </summary>
        public DataSet GetEmpClockList(DateTime start, DateTime end, string empCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM EmpClock ");
            // BETWEEN includes both ends. An end time of midnight keeps records at exactly
            // midnight but drops any later time that day, so pass the day's last moment to cover
            // the whole day.
            strSql.Append(" where CheckDate between @Start and @End");
            // A null or empty code leaves out the employee filter and returns records for all
            // employees.
            if (!string.IsNullOrEmpty(empCode))
            {
                strSql.Append(" and EmpCode=@EmpCode");
            }
            strSql.Append(" order by CheckDate");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Start", OleDbType.Date),
                    new OleDbParameter("@End", OleDbType.Date),
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255) };
            parameters[0].Value = start;
            parameters[1].Value = end;
            // Set even when unused; the check below decides whether this parameter is passed.
            parameters[2].Value = empCode;
            // Only the two date parameters are passed when there is no employee filter, so the
            // parameter count matches the two placeholders in the statement.
            if (string.IsNullOrEmpty(empCode))
            {
                return DbHelperOleDb.Query(strSql.ToString(), parameters[0], parameters[1]);
            }
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        #endregion  BasicMethod
    }
}
