/*
 * Reads and writes the cloud-backup settings table through DbHelperOleDb, using positional OleDb
 * parameters. Add and Update cover the four editable columns, and UpdateScYunBeiShiJian is the
 * only writer of ScYunBeiShiJian. GetModel maps the lowest-ID row through DataRowToModel, or
 * returns null when the table is empty.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:BackupData(云备份设置,程序只用第一行)
    /// </summary>
    public class BackupData
    {
        public BackupData()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MRMFMDL.BackupData model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into BackupData(");
            strSql.Append("Source,YBF_Password,Lb,TianShu)");
            strSql.Append(" values (");
            strSql.Append("@Source,@YBF_Password,@Lb,@TianShu)");
            // OleDb binds parameters by position, not by name. This array must therefore stay in
            // the same order as the placeholders in the SQL text.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Source", OleDbType.VarChar, 255),
                    new OleDbParameter("@YBF_Password", OleDbType.VarChar, 255),
                    new OleDbParameter("@Lb", OleDbType.Integer, 4),
                    new OleDbParameter("@TianShu", OleDbType.Integer, 4) };
            // Any property whose boxed value is null is sent as DBNull.Value, so the column is
            // stored as NULL.
            parameters[0].Value = (object)model.Source ?? DBNull.Value;
            parameters[1].Value = (object)model.YBF_Password ?? DBNull.Value;
            parameters[2].Value = (object)model.Lb ?? DBNull.Value;
            parameters[3].Value = (object)model.TianShu ?? DBNull.Value;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据(上次云备份时间不变)
        /// </summary>
        public bool Update(MRMFMDL.BackupData model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BackupData set ");
            // ScYunBeiShiJian is not in the set list, so saving the settings never overwrites the
            // last backup time.
            strSql.Append("Source=@Source,YBF_Password=@YBF_Password,Lb=@Lb,TianShu=@TianShu");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Source", OleDbType.VarChar, 255),
                    new OleDbParameter("@YBF_Password", OleDbType.VarChar, 255),
                    new OleDbParameter("@Lb", OleDbType.Integer, 4),
                    new OleDbParameter("@TianShu", OleDbType.Integer, 4),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.Source ?? DBNull.Value;
            parameters[1].Value = (object)model.YBF_Password ?? DBNull.Value;
            parameters[2].Value = (object)model.Lb ?? DBNull.Value;
            parameters[3].Value = (object)model.TianShu ?? DBNull.Value;
            // ID is filled last because @ID is the last placeholder in the statement.
            parameters[4].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 记下上次云备份时间
        /// </summary>
        public bool UpdateScYunBeiShiJian(int ID, DateTime time)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ScYunBeiShiJian", OleDbType.Date),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = time;
            parameters[1].Value = ID;
            // Touches only the timestamp, so it can run after a backup without the other settings.
            // A false return means no row had that ID.
            int rows = DbHelperOleDb.ExecuteSql("update BackupData set ScYunBeiShiJian=@ScYunBeiShiJian where ID=@ID", parameters);
            return rows > 0;
        }

        /// <summary>
        /// 得到第一行(没有时为 null)
        /// </summary>
        public MRMFMDL.BackupData GetModel()
        {
            // top 1 with order by ID picks the lowest ID, so any further rows are ignored.
            DataSet ds = DbHelperOleDb.Query("select top 1 * from BackupData order by ID");
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.BackupData DataRowToModel(DataRow row)
        {
            MRMFMDL.BackupData model = new MRMFMDL.BackupData();
            if (row != null)
            {
                // A DataRow returns DBNull.Value, never null, for a NULL field, and DBNull's
                // ToString() is empty. The != "" test is therefore what skips NULL here, and a
                // NULL number or date leaves the model's default. A missing column makes the
                // indexer throw.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                // Text columns have only the null test, so a NULL Source or YBF_Password becomes
                // an empty string, not null.
                if (row["Source"] != null)
                {
                    model.Source = row["Source"].ToString();
                }
                if (row["YBF_Password"] != null)
                {
                    model.YBF_Password = row["YBF_Password"].ToString();
                }
                if (row["Lb"] != null && row["Lb"].ToString() != "")
                {
                    model.Lb = Convert.ToInt32(row["Lb"]);
                }
                if (row["TianShu"] != null && row["TianShu"].ToString() != "")
                {
                    model.TianShu = Convert.ToInt32(row["TianShu"]);
                }
                if (row["ScYunBeiShiJian"] != null && row["ScYunBeiShiJian"].ToString() != "")
                {
                    model.ScYunBeiShiJian = Convert.ToDateTime(row["ScYunBeiShiJian"]);
                }
            }
            return model;
        }

        #endregion  BasicMethod
    }
}
