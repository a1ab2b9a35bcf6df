/*
 * Reads and writes employee rows in the EmpInfo table. It also reads commission data from the
 * V_EmpDeduct view and from card, recharge and sale records, all through the static DbHelperOleDb
 * helper. Parameterised statements list their parameters in the same order as the placeholders in
 * the SQL, because OleDb binds parameters by position rather than by name. Lookups return either a
 * DataSet or an MRMFMDL.EmpInfo built from the first row by the private DataRowToModel, or null
 * when nothing matches. Several list methods append a caller-supplied condition string after "
 * where " as raw SQL, so the caller writes the condition text itself.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:EmpInfo
    /// </summary>
    public class EmpInfo
    {
        public EmpInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.EmpInfo model)
        {
            // Inserts fourteen columns; ID is not among them. The int result is passed straight
            // through from DbHelperOleDb.ExecuteSql, whereas Update and Delete reduce their count
            // to a bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into EmpInfo(");
            strSql.Append("EmpCode,EmpName,EmpSpell,EmpPwd,EmpMobile,EmpBirth,BirthNote,EmpAddress,EmpEntryTime,EmpLimits,EmpNote,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@EmpCode,@EmpName,@EmpSpell,@EmpPwd,@EmpMobile,@EmpBirth,@BirthNote,@EmpAddress,@EmpEntryTime,@EmpLimits,@EmpNote,@CreateID,@CreateName,@CreateTime)");
            // Keep this array in the same order as the placeholders in the values list. OleDb
            // binds by position, so inserting or moving one entry shifts every later value into
            // the wrong column.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpName", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpSpell", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpPwd", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpMobile", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpBirth", OleDbType.VarChar, 255),
                    new OleDbParameter("@BirthNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpAddress", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpEntryTime", OleDbType.Date),
                    new OleDbParameter("@EmpLimits", OleDbType.VarChar),
                    new OleDbParameter("@EmpNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            // A null model property is sent as DBNull.Value, so that column is stored as NULL.
            parameters[0].Value = (object)model.EmpCode ?? DBNull.Value;
            parameters[1].Value = (object)model.EmpName ?? DBNull.Value;
            parameters[2].Value = (object)model.EmpSpell ?? DBNull.Value;
            parameters[3].Value = (object)model.EmpPwd ?? DBNull.Value;
            parameters[4].Value = (object)model.EmpMobile ?? DBNull.Value;
            parameters[5].Value = (object)model.EmpBirth ?? DBNull.Value;
            parameters[6].Value = (object)model.BirthNote ?? DBNull.Value;
            parameters[7].Value = (object)model.EmpAddress ?? DBNull.Value;
            parameters[8].Value = (object)model.EmpEntryTime ?? DBNull.Value;
            // EmpLimits is declared without a size, so its length is taken from the value assigned
            // here.
            parameters[9].Value = (object)model.EmpLimits ?? DBNull.Value;
            parameters[10].Value = (object)model.EmpNote ?? DBNull.Value;
            parameters[11].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[12].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[13].Value = (object)model.CreateTime ?? DBNull.Value;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.EmpInfo model)
        {
            // Overwrites every column of the row whose ID equals model.ID, not just the changed
            // ones. A model with unset properties writes NULL or default values into those
            // columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update EmpInfo set ");
            strSql.Append("EmpCode=@EmpCode,EmpName=@EmpName,EmpSpell=@EmpSpell,EmpPwd=@EmpPwd,EmpMobile=@EmpMobile,EmpBirth=@EmpBirth,BirthNote=@BirthNote,EmpAddress=@EmpAddress,EmpEntryTime=@EmpEntryTime,EmpLimits=@EmpLimits,EmpNote=@EmpNote,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime");
            strSql.Append(" where ID=@ID");
            // @ID comes last because the where clause follows the set list, and positional binding
            // needs that order.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpName", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpSpell", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpPwd", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpMobile", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpBirth", OleDbType.VarChar, 255),
                    new OleDbParameter("@BirthNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpAddress", OleDbType.VarChar, 255),
                    new OleDbParameter("@EmpEntryTime", OleDbType.Date),
                    new OleDbParameter("@EmpLimits", OleDbType.VarChar),
                    new OleDbParameter("@EmpNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.EmpCode ?? DBNull.Value;
            parameters[1].Value = (object)model.EmpName ?? DBNull.Value;
            parameters[2].Value = (object)model.EmpSpell ?? DBNull.Value;
            parameters[3].Value = (object)model.EmpPwd ?? DBNull.Value;
            parameters[4].Value = (object)model.EmpMobile ?? DBNull.Value;
            parameters[5].Value = (object)model.EmpBirth ?? DBNull.Value;
            parameters[6].Value = (object)model.BirthNote ?? DBNull.Value;
            parameters[7].Value = (object)model.EmpAddress ?? DBNull.Value;
            parameters[8].Value = (object)model.EmpEntryTime ?? DBNull.Value;
            parameters[9].Value = (object)model.EmpLimits ?? DBNull.Value;
            parameters[10].Value = (object)model.EmpNote ?? DBNull.Value;
            parameters[11].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[12].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[13].Value = (object)model.CreateTime ?? DBNull.Value;
            parameters[14].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Returns false when the reported count is zero, for example when no row has that ID.
            return rows > 0;
        }

        /// <summary>
        /// 更新员工权限
        /// </summary>
        public bool UpdateEmpLimits(MRMFMDL.EmpInfo model)
        {
            // Changes only EmpLimits, leaving the columns that Update would overwrite untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update EmpInfo set EmpLimits=@EmpLimits");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpLimits", OleDbType.VarChar),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.EmpLimits ?? DBNull.Value;
            parameters[1].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            // Removes a row by ID; returns false when the count is zero, for example for an ID
            // that no longer exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from EmpInfo ");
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
        public MRMFMDL.EmpInfo GetModel(int ID)
        {
            // Returns null when no row has the ID; otherwise the one row is mapped by
            // DataRowToModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from EmpInfo ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 按工号得到一个对象实体
        /// </summary>
        public MRMFMDL.EmpInfo GetModelByCode(string EmpCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from EmpInfo ");
            // If several rows share an EmpCode, top 1 with order by ID picks the one with the
            // lowest ID.
            strSql.Append(" where EmpCode=@EmpCode order by ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255) };
            parameters[0].Value = EmpCode;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 按条件得到一个对象实体(条件由调用处给出)
        /// </summary>
        public MRMFMDL.EmpInfo getModelByName(string strWhere)
        {
            // Delegates to GetList(1, strWhere, "ID"), e.g. "select  top 1 * FROM EmpInfo  where
            // EmpName='A' order by ID". An empty strWhere returns the employee with the lowest ID,
            // and a null one throws at Trim in GetList.
            DataSet ds = GetList(1, strWhere, "ID");
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private MRMFMDL.EmpInfo DataRowToModel(DataRow row)
        {
            // Returns a model even when row is null, in which case it is left empty. A column
            // named here but missing from the row's table makes the indexer throw.
            MRMFMDL.EmpInfo model = new MRMFMDL.EmpInfo();
            if (row != null)
            {
                // A NULL field comes back as DBNull.Value, never null, and its ToString() is
                // empty. The != "" check is what keeps Convert.ToInt32 from receiving DBNull.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                // Text columns get only the null check, so a NULL field becomes an empty string on
                // the model rather than null.
                if (row["EmpCode"] != null)
                {
                    model.EmpCode = row["EmpCode"].ToString();
                }
                if (row["EmpName"] != null)
                {
                    model.EmpName = row["EmpName"].ToString();
                }
                if (row["EmpSpell"] != null)
                {
                    model.EmpSpell = row["EmpSpell"].ToString();
                }
                if (row["EmpPwd"] != null)
                {
                    model.EmpPwd = row["EmpPwd"].ToString();
                }
                if (row["EmpMobile"] != null)
                {
                    model.EmpMobile = row["EmpMobile"].ToString();
                }
                if (row["EmpBirth"] != null)
                {
                    model.EmpBirth = row["EmpBirth"].ToString();
                }
                if (row["BirthNote"] != null)
                {
                    model.BirthNote = row["BirthNote"].ToString();
                }
                if (row["EmpAddress"] != null)
                {
                    model.EmpAddress = row["EmpAddress"].ToString();
                }
                // Dates get the same empty-string guard as ID, so a NULL entry time leaves the
                // model's default value in place.
                if (row["EmpEntryTime"] != null && row["EmpEntryTime"].ToString() != "")
                {
                    model.EmpEntryTime = Convert.ToDateTime(row["EmpEntryTime"]);
                }
                if (row["EmpLimits"] != null)
                {
                    model.EmpLimits = row["EmpLimits"].ToString();
                }
                if (row["EmpNote"] != null)
                {
                    model.EmpNote = row["EmpNote"].ToString();
                }
                if (row["CreateID"] != null)
                {
                    model.CreateID = row["CreateID"].ToString();
                }
                if (row["CreateName"] != null)
                {
                    model.CreateName = row["CreateName"].ToString();
                }
                if (row["CreateTime"] != null && row["CreateTime"].ToString() != "")
                {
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
            // strWhere is appended as raw SQL; pass "" rather than null to get all rows. No order
            // by is added, so row order is whatever the database returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM EmpInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less leaves out the top clause and returns every matching row.
            // Example: Top 5, strWhere "" and filedOrder "ID desc" give "select  top 5 * FROM
            // EmpInfo  order by ID desc".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * FROM EmpInfo ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always appended, so it must be a valid, non-empty ordering expression.
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 员工提成列表(EmpDeduct 与员工资料,视图 V_EmpDeduct);条件由调用处给出,可带 order by。
        /// TotalPerformance(总业绩)由调用处按来源记录算出后写入
        /// </summary>
        public DataSet GetEmpDeductByView(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The constant 0 gives every row a numeric TotalPerformance field, so the result table
            // already has the column the caller writes into.
            strSql.Append("select V_EmpDeduct.*, 0 AS TotalPerformance FROM V_EmpDeduct ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 员工提成列表,视图别名为 A(条件写 A.列名)
        /// </summary>
        public DataSet GetEmpDeductByViewNew(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike GetEmpDeductByView, no TotalPerformance column is added here.
            strSql.Append("select A.* FROM V_EmpDeduct A ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 员工提成分页:strWhere 以 " where" 开头(已含日期范围);PageIndex 为第几页(从1起),
        /// startRow 为该页第一行的行号(从1起),PageSize 为每页行数;EmpName 不为空时只取该员工。
        /// 按时间从新到旧排列。endTime、startTime 与条件中的日期相同,不另作筛选
        /// </summary>
        public DataSet GetEmpDeductByView2(string strWhere, int PageIndex, int startRow, string endTime, int PageSize, string EmpName, string startTime)
        {
            StringBuilder strSql = new StringBuilder();
            // The whole filtered result is fetched and sorted in the database; the requested page
            // is then cut out in memory below.
            strSql.Append("select * FROM V_EmpDeduct ");
            // strWhere is appended with no separator, so it must be empty or begin with a space
            // followed by where.
            strSql.Append(strWhere);
            // Without an EmpName filter an empty parameter array is passed, since the SQL then has
            // no placeholder.
            OleDbParameter[] parameters = new OleDbParameter[0];
            if (!string.IsNullOrEmpty(EmpName))
            {
                // The EmpName filter joins with " and " when a condition already exists; otherwise
                // it opens its own where clause.
                strSql.Append(strWhere.Trim() == "" ? " where " : " and ");
                strSql.Append("EmpName=@EmpName");
                parameters = new OleDbParameter[] { new OleDbParameter("@EmpName", OleDbType.VarChar, 255) };
                parameters[0].Value = EmpName;
            }
            // ID desc orders rows that share a CreateTime, so row order, and with it the page
            // boundaries, stays the same between calls.
            strSql.Append(" order by CreateTime desc, ID desc");
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            DataTable all = ds.Tables[0];
            // Clone copies only the columns, giving an empty table of the same shape to receive
            // the page rows.
            DataTable page = all.Clone();
            // startRow is 1-based, and values below 1 count as 1. Example: startRow 21 and
            // PageSize 10 give first = 20 and copy indexes 20 to 29, i.e. rows 21 to 30. With only
            // 25 rows, rows 21 to 25 come back; PageSize 0 gives an empty page.
            int first = Math.Max(startRow, 1) - 1;
            for (int i = first; i < all.Rows.Count && i < first + PageSize; i++)
            {
                // ImportRow copies the row, since a DataRow cannot belong to two tables.
                page.ImportRow(all.Rows[i]);
            }
            // The returned DataSet holds only the page table; the full result is not handed back.
            DataSet result = new DataSet();
            result.Tables.Add(page);
            return result;
        }

        /// <summary>
        /// 一个员工在时间范围内的每日提成记录(V_EmpDeduct),按时间排列
        /// </summary>
        public DataSet GetEmpDeductByCode(string EmpCode, DateTime start, DateTime end)
        {
            // Parameters follow the placeholder order in the SQL: EmpCode, then the two dates.
            // between includes both ends, so a record stamped exactly at end is returned.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@EmpCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@Start", OleDbType.Date),
                    new OleDbParameter("@End", OleDbType.Date) };
            parameters[0].Value = (object)EmpCode ?? DBNull.Value;
            parameters[1].Value = start;
            parameters[2].Value = end;
            return DbHelperOleDb.Query("select * from V_EmpDeduct where EmpCode=@EmpCode and CreateTime between @Start and @End order by CreateTime", parameters);
        }

        /// <summary>
        /// 员工在时间范围内作为提成人的办卡记录(VipInfo.DeductEmp 含 "编号/")
        /// </summary>
        public DataSet GetCardDeductList(string EmpCode, DateTime start, DateTime end)
        {
            // The "/" appended in QueryByDeductEmp means code E1 is searched as "E1/", so a
            // DeductEmp holding "E12/" does not match it.
            return QueryByDeductEmp("select * from VipInfo where CreateTime between @Start and @End and Instr(DeductEmp, @EmpCode) > 0 order by CreateTime", EmpCode, start, end, 1);
        }

        /// <summary>
        /// 员工在时间范围内作为提成人的充值记录(VipRecharge.DeductEmp 含 "编号/")
        /// </summary>
        public DataSet GetRechargeDeductList(string EmpCode, DateTime start, DateTime end)
        {
            return QueryByDeductEmp("select * from VipRecharge where CreateTime between @Start and @End and Instr(DeductEmp, @EmpCode) > 0 order by CreateTime", EmpCode, start, end, 1);
        }

        /// <summary>
        /// 员工在时间范围内的消费明细(V_VipExpenseInfo,指定 AppointPerson、助理 ZlSer、洗助 XzCode 任一含 "编号/")
        /// </summary>
        public DataSet GetSaleDeductList(string EmpCode, DateTime start, DateTime end)
        {
            // Each Instr call has its own placeholder, so codeCount 3 creates @EmpCode1 to
            // @EmpCode3, bound in that order after the two dates.
            return QueryByDeductEmp("select * from V_VipExpenseInfo where CreateTime between @Start and @End and (Instr(AppointPerson, @EmpCode1) > 0 or Instr(ZlSer, @EmpCode2) > 0 or Instr(XzCode, @EmpCode3) > 0) order by CreateTime", EmpCode, start, end, 3);
        }

        private static DataSet QueryByDeductEmp(string sql, string EmpCode, DateTime start, DateTime end, int codeCount)
        {
            OleDbParameter[] parameters = new OleDbParameter[2 + codeCount];
            parameters[0] = new OleDbParameter("@Start", OleDbType.Date);
            parameters[0].Value = start;
            parameters[1] = new OleDbParameter("@End", OleDbType.Date);
            parameters[1].Value = end;
            for (int i = 0; i < codeCount; i++)
            {
                parameters[2 + i] = new OleDbParameter("@EmpCode" + (i + 1), OleDbType.VarChar, 255);
                // Every code placeholder gets the same value, the code followed by "/"; a null
                // code gives "/" alone.
                parameters[2 + i].Value = (EmpCode ?? "") + "/";
            }
            return DbHelperOleDb.Query(sql, parameters);
        }

        #endregion  BasicMethod
    }
}
