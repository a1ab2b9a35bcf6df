/*
 * Keeps WeChat pushes that still need resending in the H_WeChatPush table. Add stores one push
 * taken from a BLL.H_WeChatPush object. GetList fetches rows for a caller-written SQL filter.
 * UpdateIsDelete marks a row by setting its IsDelete column to the fixed value 是. Every column is
 * bound as VarChar text, including the time and amount fields.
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
    /// 数据访问类:H_WeChatPush(未推送成功、待补发的微信推送)
    /// </summary>
    public class H_WeChatPush
    {
        public H_WeChatPush()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(BLL.H_WeChatPush model)
        {
            // The thirteen placeholders follow the column list one for one. OLE DB binds them by
            // position, so the array below must keep exactly this order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into H_WeChatPush(");
            strSql.Append("Statesss,Code,Pwd,OCardNum,NCardNum,DianH,Mobile,CreateTime,IsDelete,CardType,CardNum,JinE,Names)");
            strSql.Append(" values (");
            strSql.Append("@Statesss,@Code,@Pwd,@OCardNum,@NCardNum,@DianH,@Mobile,@CreateTime,@IsDelete,@CardType,@CardNum,@JinE,@Names)");
            // CreateTime and JinE are also bound as VarChar(255), so their values are sent as
            // text, not as date or number types.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Statesss", OleDbType.VarChar, 255),
                    new OleDbParameter("@Code", OleDbType.VarChar, 255),
                    new OleDbParameter("@Pwd", OleDbType.VarChar, 255),
                    new OleDbParameter("@OCardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@NCardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@DianH", OleDbType.VarChar, 255),
                    new OleDbParameter("@Mobile", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.VarChar, 255),
                    new OleDbParameter("@IsDelete", OleDbType.VarChar, 255),
                    new OleDbParameter("@CardType", OleDbType.VarChar, 255),
                    new OleDbParameter("@CardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@JinE", OleDbType.VarChar, 255),
                    new OleDbParameter("@Names", OleDbType.VarChar, 255) };
            // statesss has no DBNull fallback. Its ToString text is stored in the Statesss column.
            parameters[0].Value = model.statesss.ToString();
            // The remaining properties become DBNull.Value when null, so those columns are stored
            // as NULL.
            parameters[1].Value = (object)model.Code ?? DBNull.Value;
            parameters[2].Value = (object)model.Pwd ?? DBNull.Value;
            parameters[3].Value = (object)model.OCardNum ?? DBNull.Value;
            parameters[4].Value = (object)model.NCardNum ?? DBNull.Value;
            parameters[5].Value = (object)model.DianH ?? DBNull.Value;
            parameters[6].Value = (object)model.Mobile ?? DBNull.Value;
            parameters[7].Value = (object)model.CreateTime ?? DBNull.Value;
            parameters[8].Value = (object)model.IsDelete ?? DBNull.Value;
            parameters[9].Value = (object)model.CardType ?? DBNull.Value;
            parameters[10].Value = (object)model.CardNum ?? DBNull.Value;
            parameters[11].Value = (object)model.JinE ?? DBNull.Value;
            parameters[12].Value = (object)model.Names ?? DBNull.Value;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Returns true when at least one row was inserted.
            return rows > 0;
        }

        /// <summary>
        /// 标记为已补发(IsDelete='是')
        /// </summary>
        public bool UpdateIsDelete(int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@IsDelete", OleDbType.VarChar, 255),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            // 是 is the only IsDelete value this class writes on its own. Add stores whatever
            // IsDelete the model carries.
            parameters[0].Value = "是";
            parameters[1].Value = ID;
            // @IsDelete comes before @ID in the array because that is the order of the
            // placeholders. An ID with no row affects 0 rows and returns false.
            int rows = DbHelperOleDb.ExecuteSql("update H_WeChatPush set IsDelete=@IsDelete where ID=@ID", parameters);
            return rows > 0;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM H_WeChatPush ");
            // A null strWhere throws on Trim. An empty filter returns all rows, marked or not.
            if (strWhere.Trim() != "")
            {
                // Appended as raw SQL after where, so IsDelete comparisons and their quoting must
                // be written by the caller.
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
