/*
 * Rewrites the card number on KoubeibiBill rows with one parameterized UPDATE sent through
 * DbHelperOleDb.ExecuteSql; the class holds no state, so calls can come in any order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:KoubeibiBill(口碑币账单)
    /// </summary>
    public class KoubeibiBill
    {
        public KoubeibiBill()
        { }
        #region  BasicMethod

        /// <summary>
        /// 换卡号:把旧卡号的记录改为新卡号
        /// </summary>
        public bool Update(string oldCardNum, string newCardNum)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update KoubeibiBill set Vipkahao=@NewCardNum");
            strSql.Append(" where Vipkahao=@OldCardNum");
            // OleDb binds parameters by position, not by name, so @NewCardNum must stay first to
            // match the SET placeholder, which comes before the WHERE one.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@NewCardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@OldCardNum", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)newCardNum ?? DBNull.Value;
            parameters[1].Value = (object)oldCardNum ?? DBNull.Value;
            // Every row whose Vipkahao equals oldCardNum is rewritten, not just one; a null
            // oldCardNum becomes DBNull, and Vipkahao = NULL matches no row.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        #endregion  BasicMethod
    }
}
