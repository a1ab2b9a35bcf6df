/*
 * Inserts one purchase-order header row into BuyMain through DbHelperOleDb. It hands back the raw
 * affected-row count instead of a bool.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:BuyMain(商品采购单)
    /// </summary>
    public class BuyMain
    {
        public BuyMain()
        { }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.BuyMain model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into BuyMain(");
            strSql.Append("BuyMainNum,BuyDate,Buyer,TotalMoney,BuyNote,CreateID,CreateName,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@BuyMainNum,@BuyDate,@Buyer,@TotalMoney,@BuyNote,@CreateID,@CreateName,@CreateTime)");
            // Placeholders are bound by position, so the parameter array follows the column list
            // exactly. Reordering one without the other puts values in the wrong columns, or fails
            // when the types do not fit.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@BuyMainNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@BuyDate", OleDbType.Date),
                    new OleDbParameter("@Buyer", OleDbType.VarChar, 255),
                    new OleDbParameter("@TotalMoney", OleDbType.Decimal),
                    new OleDbParameter("@BuyNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            // Any property whose boxed value is null is written as DBNull.Value.
            parameters[0].Value = (object)model.BuyMainNum ?? DBNull.Value;
            parameters[1].Value = (object)model.BuyDate ?? DBNull.Value;
            parameters[2].Value = (object)model.Buyer ?? DBNull.Value;
            parameters[3].Value = (object)model.TotalMoney ?? DBNull.Value;
            parameters[4].Value = (object)model.BuyNote ?? DBNull.Value;
            parameters[5].Value = (object)model.CreateID ?? DBNull.Value;
            parameters[6].Value = (object)model.CreateName ?? DBNull.Value;
            parameters[7].Value = (object)model.CreateTime ?? DBNull.Value;
            // BackupData.Add and DianBillDal.Add return a bool, but this returns ExecuteSql's row
            // count, so callers must compare it with zero themselves. A result of 1 means the row
            // was inserted.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
