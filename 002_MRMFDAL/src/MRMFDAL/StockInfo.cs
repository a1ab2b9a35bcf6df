/*
 * Keeps stock rows in StockInfo, each tying a goods code to a value in its SuppName column, an
 * amount and a State text. Both UpdateAmount overloads set State to the not-uploaded text whenever
 * they write an amount, and Updatyishangchuan sets it to the uploaded text for a list of IDs.
 * Reads come either from StockInfo directly or from the V_Goods_Stock view. The one-argument
 * GetModel totals the amount across all rows of one good.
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
    /// 数据访问类:StockInfo
    /// </summary>
    public class StockInfo
    {
        public StockInfo()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM StockInfo ");
            // strWhere must not be null. An empty or blank value lists every stock row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 一种商品的各条库存(每个供应商一行,取自V_Goods_Stock:SuppCode 是库存记录上的供应商编号,SuppName 是供应商名称)
        /// </summary>
        public DataSet GetSuppList(string goodsCode)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar, 255) };
            // A null code is sent as NULL, and since NULL is equal to nothing in SQL, the view
            // then returns no rows.
            parameters[0].Value = (object)goodsCode ?? DBNull.Value;
            return DbHelperOleDb.Query("select * FROM V_Goods_Stock where GoodsCode=@GoodsCode order by ID", parameters);
        }

        /// <summary>
        /// 得到商品的库存数量(各供应商合计),没有库存记录时为null
        /// </summary>
        public object GetModel(string goodsCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Sums every row with this code, whatever the supplier. For example, amounts 5 and 3
            // under two suppliers give 8.
            strSql.Append("select sum(GoodsAmount) from StockInfo");
            strSql.Append(" where GoodsCode=@GoodsCode");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar, 255) };
            parameters[0].Value = goodsCode;
            return DbHelperOleDb.GetSingle(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新库存数量(条件由调用处给出),并标为"未上传"
        /// </summary>
        public bool UpdateAmount(string strWhere, string amount)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update StockInfo set GoodsAmount=@GoodsAmount,State=@State");
            // With an empty or blank strWhere no where clause is added, and every StockInfo row
            // gets this amount and State.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsAmount", OleDbType.Decimal),
                    new OleDbParameter("@State", OleDbType.VarChar, 255) };
            // amount is text and must parse as a decimal. A parse failure throws before the update
            // is sent.
            parameters[0].Value = decimal.Parse(amount);
            parameters[1].Value = "未上传";
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 把已上传的库存记录标为"已上传"
        /// </summary>
        public bool Updatyishangchuan(List<int> ids)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // @State is added first because it is the first placeholder. It takes index 0, so the
            // ID names that follow start at @ID1.
            OleDbParameter state = new OleDbParameter("@State", OleDbType.VarChar, 255);
            state.Value = "已上传";
            parameters.Add(state);
            strSql.Append("update StockInfo set State=@State");
            // For ids 5 and 8 this reads ID in (@ID1,@ID2). The result is true when at least one
            // of those rows was updated.
            strSql.Append(" where ID in (" + BuildIdParameters(ids, parameters) + ")");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            return rows > 0;
        }

        /// <summary>
        /// ID列表写成按位置绑定的参数(@ID0,@ID1…)
        /// </summary>
        private static string BuildIdParameters(IEnumerable<int> ids, List<OleDbParameter> parameters)
        {
            StringBuilder names = new StringBuilder();
            foreach (int id in ids)
            {
                // Each name comes from the list's current count, so it cannot clash with
                // parameters already in the list, and the names follow the order in which the
                // parameters are added.
                string name = "@ID" + parameters.Count;
                if (names.Length > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
                OleDbParameter p = new OleDbParameter(name, OleDbType.Integer, 4);
                p.Value = id;
                parameters.Add(p);
            }
            return names.ToString();
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.StockInfo model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into StockInfo(");
            strSql.Append("GoodsCode,SuppName,GoodsAmount,StorageCode,Note,State)");
            strSql.Append(" values (");
            strSql.Append("@GoodsCode,@SuppName,@GoodsAmount,@StorageCode,@Note,@State)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppName", OleDbType.VarChar, 255),
                    new OleDbParameter("@GoodsAmount", OleDbType.Decimal),
                    new OleDbParameter("@StorageCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@Note", OleDbType.VarChar, 255),
                    new OleDbParameter("@State", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)model.GoodsCode ?? DBNull.Value;
            parameters[1].Value = (object)model.SuppName ?? DBNull.Value;
            parameters[2].Value = (object)model.GoodsAmount ?? DBNull.Value;
            parameters[3].Value = (object)model.StorageCode ?? DBNull.Value;
            parameters[4].Value = (object)model.Note ?? DBNull.Value;
            parameters[5].Value = (object)model.State ?? DBNull.Value;
            // Returns ExecuteSql's result as an int, where the update methods in this class return
            // a bool.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到某商品在某供应商下的库存记录,没有时为null
        /// </summary>
        public MRMFMDL.StockInfo GetModel(string goodsCode, string suppCode)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 keeps only one row when several match. With no order by, the database picks
            // which one.
            strSql.Append("select top 1 * from StockInfo");
            // suppCode is compared with the SuppName column, the same column that Add fills from
            // model.SuppName, so callers must pass the value that column holds.
            strSql.Append(" where GoodsCode=@GoodsCode and SuppName=@SuppName");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppName", OleDbType.VarChar, 255) };
            parameters[0].Value = goodsCode;
            parameters[1].Value = suppCode;
            DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            MRMFMDL.StockInfo model = new MRMFMDL.StockInfo();
            model.ID = Convert.ToInt32(row["ID"]);
            model.GoodsCode = row["GoodsCode"].ToString();
            model.SuppName = row["SuppName"].ToString();
            // An empty or NULL amount leaves GoodsAmount at its default instead of going through
            // Convert.
            if (row["GoodsAmount"].ToString() != "")
            {
                model.GoodsAmount = Convert.ToDecimal(row["GoodsAmount"]);
            }
            model.StorageCode = row["StorageCode"].ToString();
            model.Note = row["Note"].ToString();
            model.State = row["State"].ToString();
            return model;
        }

        /// <summary>
        /// 更新一条库存记录的数量,并标为"未上传"
        /// </summary>
        public bool UpdateAmount(int ID, decimal amount)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update StockInfo set GoodsAmount=@GoodsAmount,State=@State");
            strSql.Append(" where ID=@ID");
            // The parameters follow placeholder order: amount, State, then ID.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsAmount", OleDbType.Decimal),
                    new OleDbParameter("@State", OleDbType.VarChar, 255),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = amount;
            parameters[1].Value = "未上传";
            parameters[2].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        #endregion  BasicMethod
    }
}
