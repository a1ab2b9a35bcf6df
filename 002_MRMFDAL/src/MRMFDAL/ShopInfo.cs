/*
 * Maps the ShopInfo table to the MRMFMDL.ShopInfo model. Add and the full Update copy every model
 * field into OleDb parameters, while the second Update changes only SignID for one ID. GetModel
 * reads one row by ID and converts it through DataRowToModel, and the GetList overloads return raw
 * DataSets. All database work goes through DbHelperOleDb. The class holds no state, so each call
 * builds its SQL and parameters afresh.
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
    /// 数据访问类:ShopInfo
    /// </summary>
    public class ShopInfo
    {
        public ShopInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.ShopInfo model)
        {
            // The column list, the placeholder list and the parameters array must stay in the same
            // order. OleDb binds parameters by position, not by name, so adding a column in only
            // one place shifts every later value into the wrong column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ShopInfo(");
            strSql.Append("ShopName,ShopAddress,ShopTel,ShopNote,CustomerInfo,CardMoney,PrintCount,IsPrint,ChongZhiTiCheng,Kahaomoren,Remark,SignID,JiaXiang,JianXiang,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@ShopName,@ShopAddress,@ShopTel,@ShopNote,@CustomerInfo,@CardMoney,@PrintCount,@IsPrint,@ChongZhiTiCheng,@Kahaomoren,@Remark,@SignID,@JiaXiang,@JianXiang,@CreateID,@CreateName,@CreateTime)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ShopName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ShopAddress", OleDbType.VarChar, 255),
                    new OleDbParameter("@ShopTel", OleDbType.VarChar, 255),
                    new OleDbParameter("@ShopNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CustomerInfo", OleDbType.VarChar, 255),
                    new OleDbParameter("@CardMoney", OleDbType.Decimal),
                    new OleDbParameter("@PrintCount", OleDbType.VarChar, 255),
                    new OleDbParameter("@IsPrint", OleDbType.VarChar, 255),
                    new OleDbParameter("@ChongZhiTiCheng", OleDbType.Decimal),
                    new OleDbParameter("@Kahaomoren", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@SignID", OleDbType.VarChar, 100),
                    new OleDbParameter("@JiaXiang", OleDbType.VarChar, 255),
                    new OleDbParameter("@JianXiang", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            // A null field is turned into DBNull.Value so that the column receives NULL.
            parameters[0].Value = (object)model.ShopName ?? DBNull.Value;
            parameters[1].Value = (object)model.ShopAddress ?? DBNull.Value;
            parameters[2].Value = (object)model.ShopTel ?? DBNull.Value;
            parameters[3].Value = (object)model.ShopNote ?? DBNull.Value;
            parameters[4].Value = (object)model.CustomerInfo ?? DBNull.Value;
            // CardMoney is assigned without the null fallback used for the other fields, so the
            // model's value is written as it is.
            parameters[5].Value = model.CardMoney;
            parameters[6].Value = (object)model.PrintCount ?? DBNull.Value;
            parameters[7].Value = (object)model.IsPrint ?? DBNull.Value;
            parameters[8].Value = (object)model.ChongZhiTiCheng ?? DBNull.Value;
            parameters[9].Value = (object)model.Kahaomoren ?? DBNull.Value;
            parameters[10].Value = (object)model.Remark ?? DBNull.Value;
            parameters[11].Value = (object)model.SignID ?? DBNull.Value;
            parameters[12].Value = (object)model.JiaXiang ?? DBNull.Value;
            parameters[13].Value = (object)model.JianXiang ?? DBNull.Value;
            parameters[14].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[15].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[16].Value = (object)model.CreateTime ?? DBNull.Value;

            // The helper's result is returned unchanged; the Update methods read the same call's
            // result as a count of affected rows.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.ShopInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ShopInfo set ");
            // Every column is overwritten, including CreateID, CreateName and CreateTime. A caller
            // should first load the current values, for example through GetModel, or those columns
            // take whatever the model holds, which is NULL for null fields.
            strSql.Append("ShopName=@ShopName,ShopAddress=@ShopAddress,ShopTel=@ShopTel,ShopNote=@ShopNote,CustomerInfo=@CustomerInfo,CardMoney=@CardMoney,PrintCount=@PrintCount,IsPrint=@IsPrint,ChongZhiTiCheng=@ChongZhiTiCheng,Kahaomoren=@Kahaomoren,Remark=@Remark,SignID=@SignID,JiaXiang=@JiaXiang,JianXiang=@JianXiang,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime");
            // @ID is the last placeholder in the text, so its parameter must also stay last in the
            // array.
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ShopName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ShopAddress", OleDbType.VarChar, 255),
                    new OleDbParameter("@ShopTel", OleDbType.VarChar, 255),
                    new OleDbParameter("@ShopNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CustomerInfo", OleDbType.VarChar, 255),
                    new OleDbParameter("@CardMoney", OleDbType.Decimal),
                    new OleDbParameter("@PrintCount", OleDbType.VarChar, 255),
                    new OleDbParameter("@IsPrint", OleDbType.VarChar, 255),
                    new OleDbParameter("@ChongZhiTiCheng", OleDbType.Decimal),
                    new OleDbParameter("@Kahaomoren", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@SignID", OleDbType.VarChar, 100),
                    new OleDbParameter("@JiaXiang", OleDbType.VarChar, 255),
                    new OleDbParameter("@JianXiang", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.ShopName ?? DBNull.Value;
            parameters[1].Value = (object)model.ShopAddress ?? DBNull.Value;
            parameters[2].Value = (object)model.ShopTel ?? DBNull.Value;
            parameters[3].Value = (object)model.ShopNote ?? DBNull.Value;
            parameters[4].Value = (object)model.CustomerInfo ?? DBNull.Value;
            parameters[5].Value = model.CardMoney;
            parameters[6].Value = (object)model.PrintCount ?? DBNull.Value;
            parameters[7].Value = (object)model.IsPrint ?? DBNull.Value;
            parameters[8].Value = (object)model.ChongZhiTiCheng ?? DBNull.Value;
            parameters[9].Value = (object)model.Kahaomoren ?? DBNull.Value;
            parameters[10].Value = (object)model.Remark ?? DBNull.Value;
            parameters[11].Value = (object)model.SignID ?? DBNull.Value;
            parameters[12].Value = (object)model.JiaXiang ?? DBNull.Value;
            parameters[13].Value = (object)model.JianXiang ?? DBNull.Value;
            parameters[14].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[15].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[16].Value = (object)model.CreateTime ?? DBNull.Value;
            // ID only selects the row; it is never written.
            parameters[17].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Any positive count means success; zero rows, for example an ID that does not exist,
            // gives false.
            return rows > 0;
        }

        /// <summary>
        /// 更新门店标识
        /// </summary>
        public bool Update(int ID, string signID)
        {
            // Only SignID changes and all other columns keep their values, so the caller does not
            // need to load the model first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ShopInfo set SignID=@SignID");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SignID", OleDbType.VarChar, 100),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = signID;
            // The array order matches the placeholders: SignID first, then ID.
            parameters[1].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.ShopInfo GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 keeps the result to a single row.
            strSql.Append("select top 1 * from ShopInfo ");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            // When no row matches, the method returns null rather than an empty model, so callers
            // must check for null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private MRMFMDL.ShopInfo DataRowToModel(DataRow row)
        {
            // A null row still yields a new model, with every field at its default.
            MRMFMDL.ShopInfo model = new MRMFMDL.ShopInfo();
            if (row != null)
            {
                // A database NULL comes back from the DataRow indexer as DBNull.Value, not null,
                // and its ToString is empty. The empty-string test is what skips NULLs in numeric
                // and date columns and leaves the model default. The indexer throws if a column is
                // missing, so every column read here must be in the query result.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = Convert.ToInt32(row["ID"]);
                }
                if (row["ShopName"] != null)
                {
                    // Text columns get only the null test, so a NULL becomes an empty string in
                    // the model, not null.
                    model.ShopName = row["ShopName"].ToString();
                }
                if (row["ShopAddress"] != null)
                {
                    model.ShopAddress = row["ShopAddress"].ToString();
                }
                if (row["ShopTel"] != null)
                {
                    model.ShopTel = row["ShopTel"].ToString();
                }
                if (row["ShopNote"] != null)
                {
                    model.ShopNote = row["ShopNote"].ToString();
                }
                if (row["CustomerInfo"] != null)
                {
                    model.CustomerInfo = row["CustomerInfo"].ToString();
                }
                if (row["CardMoney"] != null && row["CardMoney"].ToString() != "")
                {
                    // For example, a stored 100.5 becomes 100.5m, while a NULL leaves CardMoney at
                    // its default.
                    model.CardMoney = Convert.ToDecimal(row["CardMoney"]);
                }
                if (row["PrintCount"] != null)
                {
                    model.PrintCount = row["PrintCount"].ToString();
                }
                if (row["IsPrint"] != null)
                {
                    model.IsPrint = row["IsPrint"].ToString();
                }
                if (row["ChongZhiTiCheng"] != null && row["ChongZhiTiCheng"].ToString() != "")
                {
                    // This follows the same rule as CardMoney: an empty or NULL value is skipped
                    // before conversion.
                    model.ChongZhiTiCheng = Convert.ToDecimal(row["ChongZhiTiCheng"]);
                }
                if (row["Kahaomoren"] != null)
                {
                    model.Kahaomoren = row["Kahaomoren"].ToString();
                }
                if (row["Remark"] != null)
                {
                    model.Remark = row["Remark"].ToString();
                }
                if (row["SignID"] != null)
                {
                    model.SignID = row["SignID"].ToString();
                }
                if (row["JiaXiang"] != null)
                {
                    model.JiaXiang = row["JiaXiang"].ToString();
                }
                if (row["JianXiang"] != null)
                {
                    model.JianXiang = row["JianXiang"].ToString();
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
                    // A NULL date leaves CreateTime at its default; otherwise the stored value is
                    // converted to a DateTime.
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
            strSql.Append("select * FROM ShopInfo ");
            // strWhere is added after where as it stands. It must not be null, because Trim is
            // called on it, and blank text adds no where clause.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得全部门店信息
        /// </summary>
        public DataSet GetList()
        {
            // The empty filter adds no where clause, so every ShopInfo row is returned.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
