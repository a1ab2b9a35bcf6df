/*
 * Reads and writes the line items of a sale in SaleDetail, where each row's SaleNum groups it with
 * the other lines of the same receipt. Rows are fetched singly by ID, as all lines of one SaleNum
 * in ID order, or by a caller-written condition; a single row passes through DataRowToModel, which
 * parses each column back into the model. Add and Update send the same 47 columns through
 * positional OleDb parameters, and Update adds ID as a 48th. Both write the flags FwZhz, SpZhz and
 * ZgZhz as 1 or 0. Deletes remove one line by ID or every line of a SaleNum, and a card-number
 * change rewrites CardNum on all matching lines.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:SaleDetail(消费明细)
    /// </summary>
    public class SaleDetail
    {
        public SaleDetail()
        { }
        #region  BasicMethod

        /// <summary>
        /// 换卡号:把旧卡号的记录改为新卡号
        /// </summary>
        public bool Update(string oldCardNum, string newCardNum)
        {
            // Moves every detail line from oldCardNum to newCardNum in one statement. With a null
            // oldCardNum, the WHERE compares against NULL, which matches no row, so the result is
            // false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update SaleDetail set CardNum=@NewCardNum");
            strSql.Append(" where CardNum=@OldCardNum");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@NewCardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@OldCardNum", OleDbType.VarChar, 255) };
            // NewCardNum comes first because OleDb binds by position and the SET placeholder
            // precedes the WHERE one; swapping the two would set CardNum to the old number on rows
            // holding the new one.
            parameters[0].Value = (object)newCardNum ?? DBNull.Value;
            parameters[1].Value = (object)oldCardNum ?? DBNull.Value;
            // True only when ExecuteSql returns more than zero, so a card with no detail lines
            // gives false even though nothing went wrong.
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 一张单据(收银单号)的消费明细,按 ID 排序
        /// </summary>
        public DataSet GetListBySaleNum(string saleNum)
        {
            // The sale number goes in as a parameter, so the caller does not quote it. The order
            // by ID returns the lines by ascending ID, and a SaleNum with no lines gives an empty
            // table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM SaleDetail ");
            strSql.Append(" where SaleNum=@SaleNum order by ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SaleNum", OleDbType.VarChar, 255) };
            // A null saleNum becomes DBNull.Value; SaleNum = NULL is never true in SQL, so the
            // result is an empty table rather than the lines that have no SaleNum.
            parameters[0].Value = (object)saleNum ?? DBNull.Value;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM SaleDetail ");
            // strWhere is appended after " where " exactly as given, so the caller writes the full
            // condition, including quoting of text values; empty or whitespace text returns every
            // detail line, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.SaleDetail model)
        {
            // Builds a 47-column insert; ID is not among the columns, so the row's ID is not taken
            // from model.ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into SaleDetail(");
            // The column list, the placeholder list below and the parameter array are three
            // parallel lists in the same order; adding or removing a column means changing all
            // three at the same position.
            strSql.Append("SaleNum,DetailNum,SgNum,VipCode,CardNum,ClientName,ClientTel,ItemsCode,ItemsName,ItemsNote,SuppName,SalePrice,SaleAmount,SaleMoney,ShouldMoney,ItemsRebate,AppointPerson,AppointName,ZlSer,ZlSerName,XzCode,XzName,SfDeduct,ZlDeduct,XzDeduct,SfDeduct2,ZlDeduct2,XzDeduct2,IsZhiDingSf,IsZhiDingZl,IsZhiDingXz,zdsf,zdzl,zdxz,SfSelected,ZlSelected,XzSelected,SfZDeduct,ZlZDeduct,XzZDeduct,SfZSelected,ZlZSelected,XzZSelected,Costing,FwZhz,SpZhz,ZgZhz)");
            strSql.Append(" values (");
            strSql.Append("@SaleNum,@DetailNum,@SgNum,@VipCode,@CardNum,@ClientName,@ClientTel,@ItemsCode,@ItemsName,@ItemsNote,@SuppName,@SalePrice,@SaleAmount,@SaleMoney,@ShouldMoney,@ItemsRebate,@AppointPerson,@AppointName,@ZlSer,@ZlSerName,@XzCode,@XzName,@SfDeduct,@ZlDeduct,@XzDeduct,@SfDeduct2,@ZlDeduct2,@XzDeduct2,@IsZhiDingSf,@IsZhiDingZl,@IsZhiDingXz,@zdsf,@zdzl,@zdxz,@SfSelected,@ZlSelected,@XzSelected,@SfZDeduct,@ZlZDeduct,@XzZDeduct,@SfZSelected,@ZlZSelected,@XzZSelected,@Costing,@FwZhz,@SpZhz,@ZgZhz)");
            // OleDb ignores these names and binds by position, so index i of this array fills the
            // i-th placeholder; for example, index 11 is @SalePrice and must receive
            // model.SalePrice. Text parameters are declared 255 wide, the SalePrice to ItemsRebate
            // group and the Deduct and Selected fields as Decimal with no precision set, and the
            // rest as four-byte integers.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SaleNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@DetailNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@SgNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@VipCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@CardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@ClientName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ClientTel", OleDbType.VarChar, 255),
                    new OleDbParameter("@ItemsCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@ItemsName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ItemsNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppName", OleDbType.VarChar, 255),
                    new OleDbParameter("@SalePrice", OleDbType.Decimal),
                    new OleDbParameter("@SaleAmount", OleDbType.Decimal),
                    new OleDbParameter("@SaleMoney", OleDbType.Decimal),
                    new OleDbParameter("@ShouldMoney", OleDbType.Decimal),
                    new OleDbParameter("@ItemsRebate", OleDbType.Decimal),
                    new OleDbParameter("@AppointPerson", OleDbType.VarChar, 255),
                    new OleDbParameter("@AppointName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ZlSer", OleDbType.VarChar, 255),
                    new OleDbParameter("@ZlSerName", OleDbType.VarChar, 255),
                    new OleDbParameter("@XzCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@XzName", OleDbType.VarChar, 255),
                    new OleDbParameter("@SfDeduct", OleDbType.Decimal),
                    new OleDbParameter("@ZlDeduct", OleDbType.Decimal),
                    new OleDbParameter("@XzDeduct", OleDbType.Decimal),
                    new OleDbParameter("@SfDeduct2", OleDbType.Decimal),
                    new OleDbParameter("@ZlDeduct2", OleDbType.Decimal),
                    new OleDbParameter("@XzDeduct2", OleDbType.Decimal),
                    new OleDbParameter("@IsZhiDingSf", OleDbType.Integer, 4),
                    new OleDbParameter("@IsZhiDingZl", OleDbType.Integer, 4),
                    new OleDbParameter("@IsZhiDingXz", OleDbType.Integer, 4),
                    new OleDbParameter("@zdsf", OleDbType.Integer, 4),
                    new OleDbParameter("@zdzl", OleDbType.Integer, 4),
                    new OleDbParameter("@zdxz", OleDbType.Integer, 4),
                    new OleDbParameter("@SfSelected", OleDbType.Decimal),
                    new OleDbParameter("@ZlSelected", OleDbType.Decimal),
                    new OleDbParameter("@XzSelected", OleDbType.Decimal),
                    new OleDbParameter("@SfZDeduct", OleDbType.Decimal),
                    new OleDbParameter("@ZlZDeduct", OleDbType.Decimal),
                    new OleDbParameter("@XzZDeduct", OleDbType.Decimal),
                    new OleDbParameter("@SfZSelected", OleDbType.Decimal),
                    new OleDbParameter("@ZlZSelected", OleDbType.Decimal),
                    new OleDbParameter("@XzZSelected", OleDbType.Decimal),
                    new OleDbParameter("@Costing", OleDbType.Decimal),
                    new OleDbParameter("@FwZhz", OleDbType.Integer, 4),
                    new OleDbParameter("@SpZhz", OleDbType.Integer, 4),
                    new OleDbParameter("@ZgZhz", OleDbType.Integer, 4) };
            // Each null reference or nullable member is sent as DBNull.Value so the column stores
            // NULL; leaving Value as plain null would count as no value supplied.
            parameters[0].Value = (object)model.SaleNum ?? DBNull.Value;
            parameters[1].Value = (object)model.DetailNum ?? DBNull.Value;
            parameters[2].Value = (object)model.SgNum ?? DBNull.Value;
            parameters[3].Value = (object)model.VipCode ?? DBNull.Value;
            parameters[4].Value = (object)model.CardNum ?? DBNull.Value;
            parameters[5].Value = (object)model.ClientName ?? DBNull.Value;
            parameters[6].Value = (object)model.ClientTel ?? DBNull.Value;
            parameters[7].Value = (object)model.ItemsCode ?? DBNull.Value;
            parameters[8].Value = (object)model.ItemsName ?? DBNull.Value;
            parameters[9].Value = (object)model.ItemsNote ?? DBNull.Value;
            parameters[10].Value = (object)model.SuppName ?? DBNull.Value;
            parameters[11].Value = (object)model.SalePrice ?? DBNull.Value;
            parameters[12].Value = (object)model.SaleAmount ?? DBNull.Value;
            parameters[13].Value = (object)model.SaleMoney ?? DBNull.Value;
            parameters[14].Value = (object)model.ShouldMoney ?? DBNull.Value;
            parameters[15].Value = (object)model.ItemsRebate ?? DBNull.Value;
            parameters[16].Value = (object)model.AppointPerson ?? DBNull.Value;
            parameters[17].Value = (object)model.AppointName ?? DBNull.Value;
            parameters[18].Value = (object)model.ZlSer ?? DBNull.Value;
            parameters[19].Value = (object)model.ZlSerName ?? DBNull.Value;
            parameters[20].Value = (object)model.XzCode ?? DBNull.Value;
            parameters[21].Value = (object)model.XzName ?? DBNull.Value;
            parameters[22].Value = (object)model.SfDeduct ?? DBNull.Value;
            parameters[23].Value = (object)model.ZlDeduct ?? DBNull.Value;
            parameters[24].Value = (object)model.XzDeduct ?? DBNull.Value;
            parameters[25].Value = (object)model.SfDeduct2 ?? DBNull.Value;
            parameters[26].Value = (object)model.ZlDeduct2 ?? DBNull.Value;
            parameters[27].Value = (object)model.XzDeduct2 ?? DBNull.Value;
            // IsZhiDingSf through zdxz go into four-byte Integer parameters, and DataRowToModel
            // reads them back with int.Parse.
            parameters[28].Value = (object)model.IsZhiDingSf ?? DBNull.Value;
            parameters[29].Value = (object)model.IsZhiDingZl ?? DBNull.Value;
            parameters[30].Value = (object)model.IsZhiDingXz ?? DBNull.Value;
            parameters[31].Value = (object)model.zdsf ?? DBNull.Value;
            parameters[32].Value = (object)model.zdzl ?? DBNull.Value;
            parameters[33].Value = (object)model.zdxz ?? DBNull.Value;
            parameters[34].Value = (object)model.SfSelected ?? DBNull.Value;
            parameters[35].Value = (object)model.ZlSelected ?? DBNull.Value;
            parameters[36].Value = (object)model.XzSelected ?? DBNull.Value;
            parameters[37].Value = (object)model.SfZDeduct ?? DBNull.Value;
            parameters[38].Value = (object)model.ZlZDeduct ?? DBNull.Value;
            parameters[39].Value = (object)model.XzZDeduct ?? DBNull.Value;
            parameters[40].Value = (object)model.SfZSelected ?? DBNull.Value;
            parameters[41].Value = (object)model.ZlZSelected ?? DBNull.Value;
            parameters[42].Value = (object)model.XzZSelected ?? DBNull.Value;
            parameters[43].Value = (object)model.Costing ?? DBNull.Value;
            // The three bool flags are turned into 1 or 0 for their Integer parameters instead of
            // passing the bool itself.
            parameters[44].Value = model.FwZhz ? 1 : 0;
            parameters[45].Value = model.SpZhz ? 1 : 0;
            parameters[46].Value = model.ZgZhz ? 1 : 0;

            // Returns ExecuteSql's result as it is, without the conversion to bool that Update
            // does.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 按ID更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.SaleDetail model)
        {
            // Overwrites all 47 columns of the row whose ID is model.ID, so any field left unset
            // in the model is written as its default or NULL rather than kept.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update SaleDetail set ");
            strSql.Append("SaleNum=@SaleNum,DetailNum=@DetailNum,SgNum=@SgNum,VipCode=@VipCode,CardNum=@CardNum,ClientName=@ClientName,ClientTel=@ClientTel,ItemsCode=@ItemsCode,ItemsName=@ItemsName,ItemsNote=@ItemsNote,SuppName=@SuppName,SalePrice=@SalePrice,SaleAmount=@SaleAmount,SaleMoney=@SaleMoney,ShouldMoney=@ShouldMoney,ItemsRebate=@ItemsRebate,AppointPerson=@AppointPerson,AppointName=@AppointName,ZlSer=@ZlSer,ZlSerName=@ZlSerName,XzCode=@XzCode,XzName=@XzName,SfDeduct=@SfDeduct,ZlDeduct=@ZlDeduct,XzDeduct=@XzDeduct,SfDeduct2=@SfDeduct2,ZlDeduct2=@ZlDeduct2,XzDeduct2=@XzDeduct2,IsZhiDingSf=@IsZhiDingSf,IsZhiDingZl=@IsZhiDingZl,IsZhiDingXz=@IsZhiDingXz,zdsf=@zdsf,zdzl=@zdzl,zdxz=@zdxz,SfSelected=@SfSelected,ZlSelected=@ZlSelected,XzSelected=@XzSelected,SfZDeduct=@SfZDeduct,ZlZDeduct=@ZlZDeduct,XzZDeduct=@XzZDeduct,SfZSelected=@SfZSelected,ZlZSelected=@ZlZSelected,XzZSelected=@XzZSelected,Costing=@Costing,FwZhz=@FwZhz,SpZhz=@SpZhz,ZgZhz=@ZgZhz");
            strSql.Append(" where ID=@ID");
            // Same order as in Add, with @ID appended as the 48th parameter, index 47, because the
            // WHERE placeholder follows every SET placeholder.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SaleNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@DetailNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@SgNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@VipCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@CardNum", OleDbType.VarChar, 255),
                    new OleDbParameter("@ClientName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ClientTel", OleDbType.VarChar, 255),
                    new OleDbParameter("@ItemsCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@ItemsName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ItemsNote", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppName", OleDbType.VarChar, 255),
                    new OleDbParameter("@SalePrice", OleDbType.Decimal),
                    new OleDbParameter("@SaleAmount", OleDbType.Decimal),
                    new OleDbParameter("@SaleMoney", OleDbType.Decimal),
                    new OleDbParameter("@ShouldMoney", OleDbType.Decimal),
                    new OleDbParameter("@ItemsRebate", OleDbType.Decimal),
                    new OleDbParameter("@AppointPerson", OleDbType.VarChar, 255),
                    new OleDbParameter("@AppointName", OleDbType.VarChar, 255),
                    new OleDbParameter("@ZlSer", OleDbType.VarChar, 255),
                    new OleDbParameter("@ZlSerName", OleDbType.VarChar, 255),
                    new OleDbParameter("@XzCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@XzName", OleDbType.VarChar, 255),
                    new OleDbParameter("@SfDeduct", OleDbType.Decimal),
                    new OleDbParameter("@ZlDeduct", OleDbType.Decimal),
                    new OleDbParameter("@XzDeduct", OleDbType.Decimal),
                    new OleDbParameter("@SfDeduct2", OleDbType.Decimal),
                    new OleDbParameter("@ZlDeduct2", OleDbType.Decimal),
                    new OleDbParameter("@XzDeduct2", OleDbType.Decimal),
                    new OleDbParameter("@IsZhiDingSf", OleDbType.Integer, 4),
                    new OleDbParameter("@IsZhiDingZl", OleDbType.Integer, 4),
                    new OleDbParameter("@IsZhiDingXz", OleDbType.Integer, 4),
                    new OleDbParameter("@zdsf", OleDbType.Integer, 4),
                    new OleDbParameter("@zdzl", OleDbType.Integer, 4),
                    new OleDbParameter("@zdxz", OleDbType.Integer, 4),
                    new OleDbParameter("@SfSelected", OleDbType.Decimal),
                    new OleDbParameter("@ZlSelected", OleDbType.Decimal),
                    new OleDbParameter("@XzSelected", OleDbType.Decimal),
                    new OleDbParameter("@SfZDeduct", OleDbType.Decimal),
                    new OleDbParameter("@ZlZDeduct", OleDbType.Decimal),
                    new OleDbParameter("@XzZDeduct", OleDbType.Decimal),
                    new OleDbParameter("@SfZSelected", OleDbType.Decimal),
                    new OleDbParameter("@ZlZSelected", OleDbType.Decimal),
                    new OleDbParameter("@XzZSelected", OleDbType.Decimal),
                    new OleDbParameter("@Costing", OleDbType.Decimal),
                    new OleDbParameter("@FwZhz", OleDbType.Integer, 4),
                    new OleDbParameter("@SpZhz", OleDbType.Integer, 4),
                    new OleDbParameter("@ZgZhz", OleDbType.Integer, 4),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            // Indexes 0 to 46 match Add exactly; when a column changes, both methods must change
            // at the same index.
            parameters[0].Value = (object)model.SaleNum ?? DBNull.Value;
            parameters[1].Value = (object)model.DetailNum ?? DBNull.Value;
            parameters[2].Value = (object)model.SgNum ?? DBNull.Value;
            parameters[3].Value = (object)model.VipCode ?? DBNull.Value;
            parameters[4].Value = (object)model.CardNum ?? DBNull.Value;
            parameters[5].Value = (object)model.ClientName ?? DBNull.Value;
            parameters[6].Value = (object)model.ClientTel ?? DBNull.Value;
            parameters[7].Value = (object)model.ItemsCode ?? DBNull.Value;
            parameters[8].Value = (object)model.ItemsName ?? DBNull.Value;
            parameters[9].Value = (object)model.ItemsNote ?? DBNull.Value;
            parameters[10].Value = (object)model.SuppName ?? DBNull.Value;
            parameters[11].Value = (object)model.SalePrice ?? DBNull.Value;
            parameters[12].Value = (object)model.SaleAmount ?? DBNull.Value;
            parameters[13].Value = (object)model.SaleMoney ?? DBNull.Value;
            parameters[14].Value = (object)model.ShouldMoney ?? DBNull.Value;
            parameters[15].Value = (object)model.ItemsRebate ?? DBNull.Value;
            parameters[16].Value = (object)model.AppointPerson ?? DBNull.Value;
            parameters[17].Value = (object)model.AppointName ?? DBNull.Value;
            parameters[18].Value = (object)model.ZlSer ?? DBNull.Value;
            parameters[19].Value = (object)model.ZlSerName ?? DBNull.Value;
            parameters[20].Value = (object)model.XzCode ?? DBNull.Value;
            parameters[21].Value = (object)model.XzName ?? DBNull.Value;
            parameters[22].Value = (object)model.SfDeduct ?? DBNull.Value;
            parameters[23].Value = (object)model.ZlDeduct ?? DBNull.Value;
            parameters[24].Value = (object)model.XzDeduct ?? DBNull.Value;
            parameters[25].Value = (object)model.SfDeduct2 ?? DBNull.Value;
            parameters[26].Value = (object)model.ZlDeduct2 ?? DBNull.Value;
            parameters[27].Value = (object)model.XzDeduct2 ?? DBNull.Value;
            parameters[28].Value = (object)model.IsZhiDingSf ?? DBNull.Value;
            parameters[29].Value = (object)model.IsZhiDingZl ?? DBNull.Value;
            parameters[30].Value = (object)model.IsZhiDingXz ?? DBNull.Value;
            parameters[31].Value = (object)model.zdsf ?? DBNull.Value;
            parameters[32].Value = (object)model.zdzl ?? DBNull.Value;
            parameters[33].Value = (object)model.zdxz ?? DBNull.Value;
            parameters[34].Value = (object)model.SfSelected ?? DBNull.Value;
            parameters[35].Value = (object)model.ZlSelected ?? DBNull.Value;
            parameters[36].Value = (object)model.XzSelected ?? DBNull.Value;
            parameters[37].Value = (object)model.SfZDeduct ?? DBNull.Value;
            parameters[38].Value = (object)model.ZlZDeduct ?? DBNull.Value;
            parameters[39].Value = (object)model.XzZDeduct ?? DBNull.Value;
            parameters[40].Value = (object)model.SfZSelected ?? DBNull.Value;
            parameters[41].Value = (object)model.ZlZSelected ?? DBNull.Value;
            parameters[42].Value = (object)model.XzZSelected ?? DBNull.Value;
            parameters[43].Value = (object)model.Costing ?? DBNull.Value;
            parameters[44].Value = model.FwZhz ? 1 : 0;
            parameters[45].Value = model.SpZhz ? 1 : 0;
            parameters[46].Value = model.ZgZhz ? 1 : 0;
            // model.ID only picks the row to change; it is not written, since ID is not in the SET
            // list.
            parameters[47].Value = model.ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {
            // Removes one line by ID and leaves the other lines of the same SaleNum in place; the
            // result is true only when ExecuteSql returns more than zero.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            int rows = DbHelperOleDb.ExecuteSql("delete from SaleDetail where ID=@ID", parameters);
            return rows > 0;
        }

        /// <summary>
        /// 删除一张消费单的全部明细
        /// </summary>
        public bool DeleteByNum(string saleNum)
        {
            // Deletes every line that shares saleNum in one statement, so a receipt with many
            // lines needs only one call.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SaleDetail ");
            strSql.Append(" where SaleNum=@SaleNum");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@SaleNum", OleDbType.VarChar, 255) };
            // A null saleNum is sent as DBNull.Value; SaleNum = NULL matches nothing, so no line
            // is deleted and the result is false.
            parameters[0].Value = (object)saleNum ?? DBNull.Value;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // False also when the sale had no lines at all, so false does not by itself mean the
            // delete failed.
            return rows > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.SaleDetail GetModel(int ID)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = ID;
            // The query has no top 1: every row with that ID is fetched, and only the first is
            // converted.
            DataSet ds = DbHelperOleDb.Query("select * from SaleDetail where ID=@ID", parameters);
            // An unknown ID gives an empty table and a null result.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        private MRMFMDL.SaleDetail DataRowToModel(DataRow row)
        {
            // The row must not be null and must contain every column named below, or the indexer
            // throws before a model is returned.
            MRMFMDL.SaleDetail model = new MRMFMDL.SaleDetail();
            // A NULL arrives as DBNull.Value, not C# null, and DBNull prints as an empty string,
            // so it is the != "" test that skips NULLs; a NULL numeric column therefore leaves the
            // member untouched instead of making Parse throw.
            if (row["ID"] != null && row["ID"].ToString() != "")
            {
                // ID goes through its text and int.Parse; for example, a stored 125 becomes "125"
                // and then 125.
                model.ID = int.Parse(row["ID"].ToString());
            }
            // Text columns have no empty-string test, so a NULL SaleNum, or any other NULL text
            // column, becomes "" in the model rather than null.
            if (row["SaleNum"] != null)
            {
                model.SaleNum = row["SaleNum"].ToString();
            }
            if (row["DetailNum"] != null)
            {
                model.DetailNum = row["DetailNum"].ToString();
            }
            if (row["SgNum"] != null)
            {
                model.SgNum = row["SgNum"].ToString();
            }
            if (row["VipCode"] != null)
            {
                model.VipCode = row["VipCode"].ToString();
            }
            if (row["CardNum"] != null)
            {
                model.CardNum = row["CardNum"].ToString();
            }
            if (row["ClientName"] != null)
            {
                model.ClientName = row["ClientName"].ToString();
            }
            if (row["ClientTel"] != null)
            {
                model.ClientTel = row["ClientTel"].ToString();
            }
            if (row["ItemsCode"] != null)
            {
                model.ItemsCode = row["ItemsCode"].ToString();
            }
            if (row["ItemsName"] != null)
            {
                model.ItemsName = row["ItemsName"].ToString();
            }
            if (row["ItemsNote"] != null)
            {
                model.ItemsNote = row["ItemsNote"].ToString();
            }
            if (row["SuppName"] != null)
            {
                model.SuppName = row["SuppName"].ToString();
            }
            if (row["SalePrice"] != null && row["SalePrice"].ToString() != "")
            {
                // ToString and decimal.Parse both use the current culture, so the text form
                // survives the round trip: a stored 12.5 becomes "12.5", then 12.5m.
                model.SalePrice = decimal.Parse(row["SalePrice"].ToString());
            }
            if (row["SaleAmount"] != null && row["SaleAmount"].ToString() != "")
            {
                model.SaleAmount = decimal.Parse(row["SaleAmount"].ToString());
            }
            if (row["SaleMoney"] != null && row["SaleMoney"].ToString() != "")
            {
                model.SaleMoney = decimal.Parse(row["SaleMoney"].ToString());
            }
            if (row["ShouldMoney"] != null && row["ShouldMoney"].ToString() != "")
            {
                model.ShouldMoney = decimal.Parse(row["ShouldMoney"].ToString());
            }
            if (row["ItemsRebate"] != null && row["ItemsRebate"].ToString() != "")
            {
                model.ItemsRebate = decimal.Parse(row["ItemsRebate"].ToString());
            }
            if (row["AppointPerson"] != null)
            {
                model.AppointPerson = row["AppointPerson"].ToString();
            }
            if (row["AppointName"] != null)
            {
                model.AppointName = row["AppointName"].ToString();
            }
            if (row["ZlSer"] != null)
            {
                model.ZlSer = row["ZlSer"].ToString();
            }
            if (row["ZlSerName"] != null)
            {
                model.ZlSerName = row["ZlSerName"].ToString();
            }
            if (row["XzCode"] != null)
            {
                model.XzCode = row["XzCode"].ToString();
            }
            if (row["XzName"] != null)
            {
                model.XzName = row["XzName"].ToString();
            }
            if (row["SfDeduct"] != null && row["SfDeduct"].ToString() != "")
            {
                // The Sf, Zl and Xz deduct fields follow the same NULL-skipping pattern; a NULL
                // leaves the member at whatever value the new model started with.
                model.SfDeduct = decimal.Parse(row["SfDeduct"].ToString());
            }
            if (row["ZlDeduct"] != null && row["ZlDeduct"].ToString() != "")
            {
                model.ZlDeduct = decimal.Parse(row["ZlDeduct"].ToString());
            }
            if (row["XzDeduct"] != null && row["XzDeduct"].ToString() != "")
            {
                model.XzDeduct = decimal.Parse(row["XzDeduct"].ToString());
            }
            if (row["SfDeduct2"] != null && row["SfDeduct2"].ToString() != "")
            {
                model.SfDeduct2 = decimal.Parse(row["SfDeduct2"].ToString());
            }
            if (row["ZlDeduct2"] != null && row["ZlDeduct2"].ToString() != "")
            {
                model.ZlDeduct2 = decimal.Parse(row["ZlDeduct2"].ToString());
            }
            if (row["XzDeduct2"] != null && row["XzDeduct2"].ToString() != "")
            {
                model.XzDeduct2 = decimal.Parse(row["XzDeduct2"].ToString());
            }
            if (row["IsZhiDingSf"] != null && row["IsZhiDingSf"].ToString() != "")
            {
                // int.Parse needs plain integer text; a stored 1 prints as "1" and parses back to
                // 1.
                model.IsZhiDingSf = int.Parse(row["IsZhiDingSf"].ToString());
            }
            if (row["IsZhiDingZl"] != null && row["IsZhiDingZl"].ToString() != "")
            {
                model.IsZhiDingZl = int.Parse(row["IsZhiDingZl"].ToString());
            }
            if (row["IsZhiDingXz"] != null && row["IsZhiDingXz"].ToString() != "")
            {
                model.IsZhiDingXz = int.Parse(row["IsZhiDingXz"].ToString());
            }
            if (row["zdsf"] != null && row["zdsf"].ToString() != "")
            {
                model.zdsf = int.Parse(row["zdsf"].ToString());
            }
            if (row["zdzl"] != null && row["zdzl"].ToString() != "")
            {
                model.zdzl = int.Parse(row["zdzl"].ToString());
            }
            if (row["zdxz"] != null && row["zdxz"].ToString() != "")
            {
                model.zdxz = int.Parse(row["zdxz"].ToString());
            }
            if (row["SfSelected"] != null && row["SfSelected"].ToString() != "")
            {
                model.SfSelected = decimal.Parse(row["SfSelected"].ToString());
            }
            if (row["ZlSelected"] != null && row["ZlSelected"].ToString() != "")
            {
                model.ZlSelected = decimal.Parse(row["ZlSelected"].ToString());
            }
            if (row["XzSelected"] != null && row["XzSelected"].ToString() != "")
            {
                model.XzSelected = decimal.Parse(row["XzSelected"].ToString());
            }
            if (row["SfZDeduct"] != null && row["SfZDeduct"].ToString() != "")
            {
                model.SfZDeduct = decimal.Parse(row["SfZDeduct"].ToString());
            }
            if (row["ZlZDeduct"] != null && row["ZlZDeduct"].ToString() != "")
            {
                model.ZlZDeduct = decimal.Parse(row["ZlZDeduct"].ToString());
            }
            if (row["XzZDeduct"] != null && row["XzZDeduct"].ToString() != "")
            {
                model.XzZDeduct = decimal.Parse(row["XzZDeduct"].ToString());
            }
            if (row["SfZSelected"] != null && row["SfZSelected"].ToString() != "")
            {
                model.SfZSelected = decimal.Parse(row["SfZSelected"].ToString());
            }
            if (row["ZlZSelected"] != null && row["ZlZSelected"].ToString() != "")
            {
                model.ZlZSelected = decimal.Parse(row["ZlZSelected"].ToString());
            }
            if (row["XzZSelected"] != null && row["XzZSelected"].ToString() != "")
            {
                model.XzZSelected = decimal.Parse(row["XzZSelected"].ToString());
            }
            if (row["Costing"] != null && row["Costing"].ToString() != "")
            {
                model.Costing = decimal.Parse(row["Costing"].ToString());
            }
            // Add and Update write these flags as 1 or 0, while this read uses bool.Parse, which
            // accepts only the text True or False in any case; a boolean column value prints that
            // way and maps straight back, for example True to true.
            if (row["FwZhz"] != null && row["FwZhz"].ToString() != "")
            {
                model.FwZhz = bool.Parse(row["FwZhz"].ToString());
            }
            if (row["SpZhz"] != null && row["SpZhz"].ToString() != "")
            {
                model.SpZhz = bool.Parse(row["SpZhz"].ToString());
            }
            if (row["ZgZhz"] != null && row["ZgZhz"].ToString() != "")
            {
                model.ZgZhz = bool.Parse(row["ZgZhz"].ToString());
            }
            // The model is returned even when every column was NULL; such a model carries "" in
            // the text fields and untouched values elsewhere.
            return model;
        }

        #endregion  BasicMethod
    }
}
