/*
 * Stores and reads FanliSet rows, each holding three BanCard and three Chongzhi decimal rates. Add
 * and Update share one parameter builder whose array order matches their SQL, since OleDb binds by
 * position; for Add the trailing @ID is dropped. GetList returns rows as a DataSet, and the public
 * DataRowToModel turns one row into an MRMFMDL.FanliSet.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:FanliSet(推荐返利比例)
    /// </summary>
    public class FanliSet
    {
        public FanliSet()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MRMFMDL.FanliSet model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into FanliSet(");
            strSql.Append("BanCard1,BanCard2,BanCard3,Chongzhi1,Chongzhi2,Chongzhi3)");
            strSql.Append(" values (");
            strSql.Append("@BanCard1,@BanCard2,@BanCard3,@Chongzhi1,@Chongzhi2,@Chongzhi3)");
            // Add omits ID from the insert and so is given the six-entry array without @ID.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model, false));
            return rows > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.FanliSet model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update FanliSet set ");
            strSql.Append("BanCard1=@BanCard1,BanCard2=@BanCard2,BanCard3=@BanCard3,Chongzhi1=@Chongzhi1,Chongzhi2=@Chongzhi2,Chongzhi3=@Chongzhi3");
            strSql.Append(" where ID=@ID");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), Parameters(model, true));
            return rows > 0;
        }

        private static OleDbParameter[] Parameters(MRMFMDL.FanliSet model, bool withId)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@BanCard1", OleDbType.Decimal),
                    new OleDbParameter("@BanCard2", OleDbType.Decimal),
                    new OleDbParameter("@BanCard3", OleDbType.Decimal),
                    new OleDbParameter("@Chongzhi1", OleDbType.Decimal),
                    new OleDbParameter("@Chongzhi2", OleDbType.Decimal),
                    new OleDbParameter("@Chongzhi3", OleDbType.Decimal),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            // A null model value is sent as DBNull.Value, storing NULL in that rate column.
            parameters[0].Value = (object)model.BanCard1 ?? DBNull.Value;
            parameters[1].Value = (object)model.BanCard2 ?? DBNull.Value;
            parameters[2].Value = (object)model.BanCard3 ?? DBNull.Value;
            parameters[3].Value = (object)model.Chongzhi1 ?? DBNull.Value;
            parameters[4].Value = (object)model.Chongzhi2 ?? DBNull.Value;
            parameters[5].Value = (object)model.Chongzhi3 ?? DBNull.Value;
            // model.ID is assigned even for an insert; the resize below then discards it.
            parameters[6].Value = model.ID;
            if (!withId)
            {
                Array.Resize(ref parameters, 6);
            }
            return parameters;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.FanliSet DataRowToModel(DataRow row)
        {
            // Values are parsed from their string form with int.Parse and decimal.Parse, which use
            // the current culture. A NULL field yields DBNull, whose empty string skips the parse
            // and leaves the model's default.
            MRMFMDL.FanliSet model = new MRMFMDL.FanliSet();
            if (row != null)
            {
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = int.Parse(row["ID"].ToString());
                }
                if (row["BanCard1"] != null && row["BanCard1"].ToString() != "")
                {
                    model.BanCard1 = decimal.Parse(row["BanCard1"].ToString());
                }
                if (row["BanCard2"] != null && row["BanCard2"].ToString() != "")
                {
                    model.BanCard2 = decimal.Parse(row["BanCard2"].ToString());
                }
                if (row["BanCard3"] != null && row["BanCard3"].ToString() != "")
                {
                    model.BanCard3 = decimal.Parse(row["BanCard3"].ToString());
                }
                if (row["Chongzhi1"] != null && row["Chongzhi1"].ToString() != "")
                {
                    model.Chongzhi1 = decimal.Parse(row["Chongzhi1"].ToString());
                }
                if (row["Chongzhi2"] != null && row["Chongzhi2"].ToString() != "")
                {
                    model.Chongzhi2 = decimal.Parse(row["Chongzhi2"].ToString());
                }
                if (row["Chongzhi3"] != null && row["Chongzhi3"].ToString() != "")
                {
                    model.Chongzhi3 = decimal.Parse(row["Chongzhi3"].ToString());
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
            strSql.Append("select * FROM FanliSet ");
            // strWhere must not be null, since Trim is called on it; no order by is added, so row
            // order is whatever the database returns.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
