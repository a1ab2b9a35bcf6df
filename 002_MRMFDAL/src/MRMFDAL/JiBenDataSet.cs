/*
 * Saves and reads rows of the JiBenDataSet settings table through DbHelperOleDb. Add inserts a
 * row, and Update rewrites all nine setting columns of the row whose ID matches. Both bind nine
 * VarChar parameters in column order. GetList returns rows for a caller-written SQL filter. The
 * public DataRowToModel turns one returned DataRow into a model, so callers combine GetList and
 * DataRowToModel to load settings.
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
    /// 数据访问类:JiBenDataSet(基本设置)
    /// </summary>
    public class JiBenDataSet
    {
        /// <summary>
        /// The class has no fields, so instances carry no state between calls.
        /// </summary>
        public JiBenDataSet()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MRMFMDL.JiBenDataSet model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into JiBenDataSet(");
            strSql.Append("BenDianDaiMa,FaKaType,LaiDianXian,PingJiaQi,YunXuWaiDianDaiMa,Remark,Remark1,Remark2,Remark3)");
            strSql.Append(" values (");
            strSql.Append("@BenDianDaiMa,@FaKaType,@LaiDianXian,@PingJiaQi,@YunXuWaiDianDaiMa,@Remark,@Remark1,@Remark2,@Remark3)");
            // All nine settings are VarChar(255), in the same order as the column list, because
            // OLE DB binds by position. ID is not inserted and is left for the database to fill.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@BenDianDaiMa", OleDbType.VarChar, 255),
                    new OleDbParameter("@FaKaType", OleDbType.VarChar, 255),
                    new OleDbParameter("@LaiDianXian", OleDbType.VarChar, 255),
                    new OleDbParameter("@PingJiaQi", OleDbType.VarChar, 255),
                    new OleDbParameter("@YunXuWaiDianDaiMa", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark1", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark2", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark3", OleDbType.VarChar, 255) };
            // A null setting is stored as NULL through DBNull.Value.
            parameters[0].Value = (object)model.BenDianDaiMa ?? DBNull.Value;
            parameters[1].Value = (object)model.FaKaType ?? DBNull.Value;
            parameters[2].Value = (object)model.LaiDianXian ?? DBNull.Value;
            parameters[3].Value = (object)model.PingJiaQi ?? DBNull.Value;
            parameters[4].Value = (object)model.YunXuWaiDianDaiMa ?? DBNull.Value;
            parameters[5].Value = (object)model.Remark ?? DBNull.Value;
            parameters[6].Value = (object)model.Remark1 ?? DBNull.Value;
            parameters[7].Value = (object)model.Remark2 ?? DBNull.Value;
            parameters[8].Value = (object)model.Remark3 ?? DBNull.Value;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Returns true when at least one row was inserted.
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.JiBenDataSet model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update JiBenDataSet set ");
            // Every setting column is overwritten. A property left null in the model therefore
            // sets that column to NULL. To change one setting, start from a model filled by
            // DataRowToModel.
            strSql.Append("BenDianDaiMa=@BenDianDaiMa,FaKaType=@FaKaType,LaiDianXian=@LaiDianXian,PingJiaQi=@PingJiaQi,YunXuWaiDianDaiMa=@YunXuWaiDianDaiMa,Remark=@Remark,Remark1=@Remark1,Remark2=@Remark2,Remark3=@Remark3");
            strSql.Append(" where ID=@ID");
            // @ID sits last because its placeholder is last in the statement. With positional
            // binding, moving it would bind the ID to a setting column.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@BenDianDaiMa", OleDbType.VarChar, 255),
                    new OleDbParameter("@FaKaType", OleDbType.VarChar, 255),
                    new OleDbParameter("@LaiDianXian", OleDbType.VarChar, 255),
                    new OleDbParameter("@PingJiaQi", OleDbType.VarChar, 255),
                    new OleDbParameter("@YunXuWaiDianDaiMa", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark1", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark2", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark3", OleDbType.VarChar, 255),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.BenDianDaiMa ?? DBNull.Value;
            parameters[1].Value = (object)model.FaKaType ?? DBNull.Value;
            parameters[2].Value = (object)model.LaiDianXian ?? DBNull.Value;
            parameters[3].Value = (object)model.PingJiaQi ?? DBNull.Value;
            parameters[4].Value = (object)model.YunXuWaiDianDaiMa ?? DBNull.Value;
            parameters[5].Value = (object)model.Remark ?? DBNull.Value;
            parameters[6].Value = (object)model.Remark1 ?? DBNull.Value;
            parameters[7].Value = (object)model.Remark2 ?? DBNull.Value;
            parameters[8].Value = (object)model.Remark3 ?? DBNull.Value;
            // model.ID selects the row. An ID with no matching row gives 0 affected rows and a
            // false result.
            parameters[9].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.JiBenDataSet DataRowToModel(DataRow row)
        {
            // A null row returns a model with only default values instead of throwing.
            MRMFMDL.JiBenDataSet model = new MRMFMDL.JiBenDataSet();
            if (row != null)
            {
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    // Convert.ToInt32 converts the stored value directly, without going through
                    // text as GuadanDetail does.
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                // A NULL setting arrives as DBNull.Value, passes this check, and becomes "" after
                // ToString. For an existing row, the nine text settings therefore come back as ""
                // rather than null.
                if (row["BenDianDaiMa"] != null)
                {
                    model.BenDianDaiMa = row["BenDianDaiMa"].ToString();
                }
                if (row["FaKaType"] != null)
                {
                    model.FaKaType = row["FaKaType"].ToString();
                }
                if (row["LaiDianXian"] != null)
                {
                    model.LaiDianXian = row["LaiDianXian"].ToString();
                }
                if (row["PingJiaQi"] != null)
                {
                    model.PingJiaQi = row["PingJiaQi"].ToString();
                }
                if (row["YunXuWaiDianDaiMa"] != null)
                {
                    model.YunXuWaiDianDaiMa = row["YunXuWaiDianDaiMa"].ToString();
                }
                if (row["Remark"] != null)
                {
                    model.Remark = row["Remark"].ToString();
                }
                if (row["Remark1"] != null)
                {
                    model.Remark1 = row["Remark1"].ToString();
                }
                if (row["Remark2"] != null)
                {
                    model.Remark2 = row["Remark2"].ToString();
                }
                if (row["Remark3"] != null)
                {
                    model.Remark3 = row["Remark3"].ToString();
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
            strSql.Append("select * FROM JiBenDataSet ");
            // strWhere must not be null, because Trim is called on it. An empty filter returns
            // every settings row.
            if (strWhere.Trim() != "")
            {
                // The filter is concatenated as plain SQL, so it must be a complete condition such
                // as ID=1 and is sent without parameters.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
