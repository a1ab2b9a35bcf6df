/*
 * Reads and writes customer appointment rows in the GuKeYuYue table. Add, Update and Delete each
 * send one parameterized statement through DbHelperOleDb. GetModel fetches a single row by ID and
 * hands it to DataRowToModel to fill an MRMFMDL.GuKeYuYue model. Two GetList overloads return
 * DataSets: one takes a caller-supplied where clause, and the other takes a time range on
 * PaiXuDate and sorts by that date. Insert and update share the same nine data columns in the same
 * order.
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
    /// 数据访问类:GuKeYuYue(顾客预约)
    /// </summary>
    public class GuKeYuYue
    {
        public GuKeYuYue()
        { }
        #region  BasicMethod

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.GuKeYuYue model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GuKeYuYue set ");
            strSql.Append("GuKeName=@GuKeName,GuKePhone=@GuKePhone,PaiXuDate=@PaiXuDate,Zidongfaduanxin=@Zidongfaduanxin,Zidongfashijian=@Zidongfashijian,Remark=@Remark,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime");
            strSql.Append(" where ID=@ID");
            // OleDb binds by position, so this array follows the order of the set clauses and ends
            // with @ID to match the where clause.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GuKeName", OleDbType.VarChar, 255),
                    new OleDbParameter("@GuKePhone", OleDbType.VarChar, 255),
                    new OleDbParameter("@PaiXuDate", OleDbType.Date),
                    new OleDbParameter("@Zidongfaduanxin", OleDbType.VarChar, 255),
                    new OleDbParameter("@Zidongfashijian", OleDbType.Date),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            // Nulls become DBNull, so the column is stored as NULL.
            parameters[0].Value = (object)model.GuKeName ?? DBNull.Value;
            parameters[1].Value = (object)model.GuKePhone ?? DBNull.Value;
            parameters[2].Value = (object)model.PaiXuDate ?? DBNull.Value;
            parameters[3].Value = (object)model.Zidongfaduanxin ?? DBNull.Value;
            parameters[4].Value = (object)model.Zidongfashijian ?? DBNull.Value;
            parameters[5].Value = (object)model.Remark ?? DBNull.Value;
            parameters[6].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[7].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[8].Value = (object)model.CreateTime ?? DBNull.Value;
            // ID is assigned directly and is the only value that picks the row. Every other
            // column, including the Create fields, is overwritten from the model.
            parameters[9].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True only when ExecuteSql returns a count above zero.
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.GuKeYuYue GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 limits the result to a single row.
            strSql.Append("select top 1 * from GuKeYuYue ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row of the first table is converted; an empty result returns null, so
            // callers must check for null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private MRMFMDL.GuKeYuYue DataRowToModel(DataRow row)
        {
            MRMFMDL.GuKeYuYue model = new MRMFMDL.GuKeYuYue();
            // A null row returns an empty model with default values rather than null.
            if (row != null)
            {
                // A database NULL arrives as DBNull, not null, so the null test alone never skips
                // it. The extra ToString() != "" check catches DBNull, whose text is empty, before
                // Convert would throw on it.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                // Text columns use only the null test, so a NULL GuKeName becomes an empty string,
                // not null.
                if (row["GuKeName"] != null)
                {
                    model.GuKeName = row["GuKeName"].ToString();
                }
                if (row["GuKePhone"] != null)
                {
                    model.GuKePhone = row["GuKePhone"].ToString();
                }
                if (row["PaiXuDate"] != null && row["PaiXuDate"].ToString() != "")
                {
                    // Reached only for a non-empty value; a NULL PaiXuDate leaves the model's
                    // default in place.
                    model.PaiXuDate = Convert.ToDateTime(row["PaiXuDate"]);
                }
                if (row["Zidongfaduanxin"] != null)
                {
                    model.Zidongfaduanxin = row["Zidongfaduanxin"].ToString();
                }
                if (row["Zidongfashijian"] != null && row["Zidongfashijian"].ToString() != "")
                {
                    model.Zidongfashijian = Convert.ToDateTime(row["Zidongfashijian"]);
                }
                if (row["Remark"] != null)
                {
                    model.Remark = row["Remark"].ToString();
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM GuKeYuYue ");
            // strWhere is appended verbatim. Empty or whitespace returns all rows, and null throws
            // at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.GuKeYuYue model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GuKeYuYue(");
            strSql.Append("GuKeName,GuKePhone,PaiXuDate,Zidongfaduanxin,Zidongfashijian,Remark,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@GuKeName,@GuKePhone,@PaiXuDate,@Zidongfaduanxin,@Zidongfashijian,@Remark,@CreateID,@CreateName,@CreateTime)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GuKeName", OleDbType.VarChar, 255),
                    new OleDbParameter("@GuKePhone", OleDbType.VarChar, 255),
                    new OleDbParameter("@PaiXuDate", OleDbType.Date),
                    new OleDbParameter("@Zidongfaduanxin", OleDbType.VarChar, 255),
                    new OleDbParameter("@Zidongfashijian", OleDbType.Date),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            parameters[0].Value = (object)model.GuKeName ?? DBNull.Value;
            parameters[1].Value = (object)model.GuKePhone ?? DBNull.Value;
            parameters[2].Value = (object)model.PaiXuDate ?? DBNull.Value;
            parameters[3].Value = (object)model.Zidongfaduanxin ?? DBNull.Value;
            parameters[4].Value = (object)model.Zidongfashijian ?? DBNull.Value;
            parameters[5].Value = (object)model.Remark ?? DBNull.Value;
            parameters[6].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[7].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[8].Value = (object)model.CreateTime ?? DBNull.Value;
            // Returns the raw count from ExecuteSql rather than a bool, unlike Update and Delete.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GuKeYuYue ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True only when ExecuteSql returns a count above zero.
            return rows > 0;
        }

        /// <summary>
        /// 某时间段内的预约,按预约时间排序
        /// </summary>
        public DataSet GetList(DateTime start, DateTime end)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM GuKeYuYue ");
            // between includes both ends, so an appointment exactly at start or end is returned.
            strSql.Append(" where PaiXuDate between @Start and @End");
            // Ascending order, earliest appointment first.
            strSql.Append(" order by PaiXuDate");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Start", OleDbType.Date),
                    new OleDbParameter("@End", OleDbType.Date) };
            // start and end map to @Start and @End by position, so they must keep this order.
            parameters[0].Value = start;
            parameters[1].Value = end;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        #endregion  BasicMethod
    }
}
