/*
 * Rewrites a card number inside VipChange records. It runs one statement for the OldCardNum column
 * and one for the NewCardNum column, and hands both together to DbHelperOleDb.ExecuteOleDbTran.
 * CardParameters supplies the new and old number pair for each statement.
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
    /// 数据访问类:VipChange(补卡/换卡记录)
    /// </summary>
    public class VipChange
    {
        public VipChange()
        { }
        #region  BasicMethod

        /// <summary>
        /// 换卡号:把记录里的旧卡号(OldCardNum、NewCardNum 两列)改为新卡号
        /// </summary>
        public bool Update(string oldCardNum, string newCardNum)
        {
            // Two statements are needed because a record can hold the old number in either column.
            // Neither statement changes rows the other one matches, so their order does not alter
            // the result.
            List<KeyValuePair<string, OleDbParameter[]>> cmdList = new List<KeyValuePair<string, OleDbParameter[]>>();
            // Each statement gets its own array from CardParameters, because an OleDbParameter can
            // belong to only one parameter collection at a time.
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>("update VipChange set OldCardNum=@NewCardNum where OldCardNum=@OldCardNum", CardParameters(oldCardNum, newCardNum)));
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>("update VipChange set NewCardNum=@NewCardNum where NewCardNum=@OldCardNum", CardParameters(oldCardNum, newCardNum)));
            return DbHelperOleDb.ExecuteOleDbTran(cmdList) > 0;
        }

        private static OleDbParameter[] CardParameters(string oldCardNum, string newCardNum)
        {
            // @NewCardNum comes first because it appears in SET before @OldCardNum appears in
            // WHERE, and OLE DB binds by position. A null number is sent as DBNull.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@NewCardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@OldCardNum", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)newCardNum ?? DBNull.Value;
            parameters[1].Value = (object)oldCardNum ?? DBNull.Value;
            return parameters;
        }

        #endregion  BasicMethod
    }
}
