/*
 * Stores card-type settings in the GrantCard table. GetList returns rows matching a
 * caller-supplied where clause, Add inserts one row, Update rewrites every column of the row with
 * the model's ID, and Delete removes a row by ID. Add and Update share the same fifteen data
 * columns in the same order, and Update appends ID as a sixteenth parameter. Each statement runs
 * through DbHelperOleDb, and none of these methods depend on one another or on call order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:GrantCard(赠款卡卡类设置)
    /// </summary>
    public class GrantCard
    {
        public GrantCard()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM GrantCard ");
            // strWhere is appended verbatim. Empty or whitespace returns every row, and null
            // throws at Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.GrantCard model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GrantCard(");
            strSql.Append("CardName,CreateMoney,GrantMoney,ServeRebate,GoodsRebate,DingJiaRebate,MeiRongRebate,QiTaRebate,TangRanRebate,zkDeduct,ChongZhiTCzkk,TiCjsfs,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@CardName,@CreateMoney,@GrantMoney,@ServeRebate,@GoodsRebate,@DingJiaRebate,@MeiRongRebate,@QiTaRebate,@TangRanRebate,@zkDeduct,@ChongZhiTCzkk,@TiCjsfs,@CreateID,@CreateName,@CreateTime)");
            // OleDb binds by position, so this array must stay in the same order as the column
            // list and the placeholder list. Adding a column means editing all three together.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@CardName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateMoney", OleDbType.Decimal),
                    new OleDbParameter("@GrantMoney", OleDbType.Decimal),
                    new OleDbParameter("@ServeRebate", OleDbType.Decimal),
                    new OleDbParameter("@GoodsRebate", OleDbType.Decimal),
                    new OleDbParameter("@DingJiaRebate", OleDbType.Decimal),
                    new OleDbParameter("@MeiRongRebate", OleDbType.Decimal),
                    new OleDbParameter("@QiTaRebate", OleDbType.Decimal),
                    new OleDbParameter("@TangRanRebate", OleDbType.Decimal),
                    new OleDbParameter("@zkDeduct", OleDbType.Decimal),
                    new OleDbParameter("@ChongZhiTCzkk", OleDbType.Decimal),
                    new OleDbParameter("@TiCjsfs", OleDbType.Integer, 4),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            // Each value is swapped for DBNull when null, so the column is stored as NULL rather
            // than the call failing.
            parameters[0].Value = (object)model.CardName ?? DBNull.Value;
            parameters[1].Value = (object)model.CreateMoney ?? DBNull.Value;
            parameters[2].Value = (object)model.GrantMoney ?? DBNull.Value;
            parameters[3].Value = (object)model.ServeRebate ?? DBNull.Value;
            parameters[4].Value = (object)model.GoodsRebate ?? DBNull.Value;
            parameters[5].Value = (object)model.DingJiaRebate ?? DBNull.Value;
            parameters[6].Value = (object)model.MeiRongRebate ?? DBNull.Value;
            parameters[7].Value = (object)model.QiTaRebate ?? DBNull.Value;
            parameters[8].Value = (object)model.TangRanRebate ?? DBNull.Value;
            parameters[9].Value = (object)model.zkDeduct ?? DBNull.Value;
            parameters[10].Value = (object)model.ChongZhiTCzkk ?? DBNull.Value;
            // TiCjsfs is assigned without a DBNull fallback, as it is in Update.
            parameters[11].Value = model.TiCjsfs;
            parameters[12].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[13].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[14].Value = (object)model.CreateTime ?? DBNull.Value;
            // Returns the raw count from ExecuteSql rather than a bool.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.GrantCard model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GrantCard set ");
            // Every column is rewritten, including CreateID, CreateName and CreateTime. A model
            // with only some fields filled in will store NULL for each nullable field left unset.
            strSql.Append("CardName=@CardName,CreateMoney=@CreateMoney,GrantMoney=@GrantMoney,ServeRebate=@ServeRebate,GoodsRebate=@GoodsRebate,DingJiaRebate=@DingJiaRebate,MeiRongRebate=@MeiRongRebate,QiTaRebate=@QiTaRebate,TangRanRebate=@TangRanRebate,zkDeduct=@zkDeduct,ChongZhiTCzkk=@ChongZhiTCzkk,TiCjsfs=@TiCjsfs,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime");
            strSql.Append(" where ID=@ID");
            // @ID comes last because its placeholder follows all the set clauses. Moving it would
            // bind the ID to CardName under positional binding.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@CardName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateMoney", OleDbType.Decimal),
                    new OleDbParameter("@GrantMoney", OleDbType.Decimal),
                    new OleDbParameter("@ServeRebate", OleDbType.Decimal),
                    new OleDbParameter("@GoodsRebate", OleDbType.Decimal),
                    new OleDbParameter("@DingJiaRebate", OleDbType.Decimal),
                    new OleDbParameter("@MeiRongRebate", OleDbType.Decimal),
                    new OleDbParameter("@QiTaRebate", OleDbType.Decimal),
                    new OleDbParameter("@TangRanRebate", OleDbType.Decimal),
                    new OleDbParameter("@zkDeduct", OleDbType.Decimal),
                    new OleDbParameter("@ChongZhiTCzkk", OleDbType.Decimal),
                    new OleDbParameter("@TiCjsfs", OleDbType.Integer, 4),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = (object)model.CardName ?? DBNull.Value;
            parameters[1].Value = (object)model.CreateMoney ?? DBNull.Value;
            parameters[2].Value = (object)model.GrantMoney ?? DBNull.Value;
            parameters[3].Value = (object)model.ServeRebate ?? DBNull.Value;
            parameters[4].Value = (object)model.GoodsRebate ?? DBNull.Value;
            parameters[5].Value = (object)model.DingJiaRebate ?? DBNull.Value;
            parameters[6].Value = (object)model.MeiRongRebate ?? DBNull.Value;
            parameters[7].Value = (object)model.QiTaRebate ?? DBNull.Value;
            parameters[8].Value = (object)model.TangRanRebate ?? DBNull.Value;
            parameters[9].Value = (object)model.zkDeduct ?? DBNull.Value;
            parameters[10].Value = (object)model.ChongZhiTCzkk ?? DBNull.Value;
            parameters[11].Value = model.TiCjsfs;
            parameters[12].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[13].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[14].Value = (object)model.CreateTime ?? DBNull.Value;
            // The model's ID is the only value that selects the row; all other model values
            // replace what is stored.
            parameters[15].Value = model.ID;
            // True only when ExecuteSql returns a count above zero.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            // Deletes by ID alone and returns true only when ExecuteSql returns a count above
            // zero.
            return DbHelperOleDb.ExecuteSql("delete from GrantCard where ID=@ID", parameters) > 0;
        }

        #endregion  BasicMethod
    }
}
