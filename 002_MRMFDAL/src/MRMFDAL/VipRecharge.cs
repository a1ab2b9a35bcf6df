/*
 * Stores recharge records and reads them back, alone or joined with member data, through the
 * DbHelperOleDb helper. Writes bind their values as OleDb parameters. The OLE DB provider matches
 * these to placeholders by position, not by name, so each parameter array must follow the order of
 * the placeholders in its SQL text. Reads instead append the caller's condition text after " where
 * ", so that text must use column names the query can resolve. The recharge model carries every
 * column value, while the card-number change works on all matching rows at once.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using MRMFDB;
namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:VipRecharge
	/// </summary>
	public class VipRecharge
	{
		public VipRecharge()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.VipRecharge model)
		{
			// Builds one insert covering every column except ID, so the database supplies ID
			// itself.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into VipRecharge(");
			strSql.Append("VipCode,VipName,CardNum,CardName,CardType,RechargeMoney,GrantMoney,GrantTimes,CardMoney,ShouldMoney,FactMoney,XinJinMoney,YinLianMoney,QuanMoney,QiTaMoney,DeductEmp,DeductName,DeductScale,Deductmoney,Remark,WaiDianCardName,WaiDianCardNum,WaiDianCardType,WaiDianDaiMa,WaiDianName,WaiDianPhone,CreateID,CreateName,CreateTime)");
			strSql.Append(" values (");
			strSql.Append("@VipCode,@VipName,@CardNum,@CardName,@CardType,@RechargeMoney,@GrantMoney,@GrantTimes,@CardMoney,@ShouldMoney,@FactMoney,@XinJinMoney,@YinLianMoney,@QuanMoney,@QiTaMoney,@DeductEmp,@DeductName,@DeductScale,@Deductmoney,@Remark,@WaiDianCardName,@WaiDianCardNum,@WaiDianCardType,@WaiDianDaiMa,@WaiDianName,@WaiDianPhone,@CreateID,@CreateName,@CreateTime)");
			// The 29 entries line up one for one with the column list above. Amounts are Decimal,
			// GrantTimes is Integer, CreateTime is Date, and every other column is VarChar of up
			// to 255. Adding a column means inserting its placeholder and its parameter at the
			// same position in both lists.
			OleDbParameter[] parameters = {
			        new OleDbParameter("@VipCode", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipName", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardNum", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardName", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardType", OleDbType.VarChar, 255),
			        new OleDbParameter("@RechargeMoney", OleDbType.Decimal),
			        new OleDbParameter("@GrantMoney", OleDbType.Decimal),
			        new OleDbParameter("@GrantTimes", OleDbType.Integer, 4),
			        new OleDbParameter("@CardMoney", OleDbType.Decimal),
			        new OleDbParameter("@ShouldMoney", OleDbType.Decimal),
			        new OleDbParameter("@FactMoney", OleDbType.Decimal),
			        new OleDbParameter("@XinJinMoney", OleDbType.Decimal),
			        new OleDbParameter("@YinLianMoney", OleDbType.Decimal),
			        new OleDbParameter("@QuanMoney", OleDbType.Decimal),
			        new OleDbParameter("@QiTaMoney", OleDbType.Decimal),
			        new OleDbParameter("@DeductEmp", OleDbType.VarChar, 255),
			        new OleDbParameter("@DeductName", OleDbType.VarChar, 255),
			        new OleDbParameter("@DeductScale", OleDbType.VarChar, 255),
			        new OleDbParameter("@Deductmoney", OleDbType.Decimal),
			        new OleDbParameter("@Remark", OleDbType.VarChar, 255),
			        new OleDbParameter("@WaiDianCardName", OleDbType.VarChar, 255),
			        new OleDbParameter("@WaiDianCardNum", OleDbType.VarChar, 255),
			        new OleDbParameter("@WaiDianCardType", OleDbType.VarChar, 255),
			        new OleDbParameter("@WaiDianDaiMa", OleDbType.VarChar, 255),
			        new OleDbParameter("@WaiDianName", OleDbType.VarChar, 255),
			        new OleDbParameter("@WaiDianPhone", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateTime", OleDbType.Date) };
			// A null property becomes DBNull.Value, so that column is stored as NULL. Indexes 0 to
			// 28 must stay in step with the array order.
			parameters[0].Value = (object)model.VipCode ?? DBNull.Value;
			parameters[1].Value = (object)model.VipName ?? DBNull.Value;
			parameters[2].Value = (object)model.CardNum ?? DBNull.Value;
			parameters[3].Value = (object)model.CardName ?? DBNull.Value;
			parameters[4].Value = (object)model.CardType ?? DBNull.Value;
			parameters[5].Value = (object)model.RechargeMoney ?? DBNull.Value;
			parameters[6].Value = (object)model.GrantMoney ?? DBNull.Value;
			parameters[7].Value = (object)model.GrantTimes ?? DBNull.Value;
			parameters[8].Value = (object)model.CardMoney ?? DBNull.Value;
			parameters[9].Value = (object)model.ShouldMoney ?? DBNull.Value;
			parameters[10].Value = (object)model.FactMoney ?? DBNull.Value;
			parameters[11].Value = (object)model.XinJinMoney ?? DBNull.Value;
			parameters[12].Value = (object)model.YinLianMoney ?? DBNull.Value;
			parameters[13].Value = (object)model.QuanMoney ?? DBNull.Value;
			parameters[14].Value = (object)model.QiTaMoney ?? DBNull.Value;
			parameters[15].Value = (object)model.DeductEmp ?? DBNull.Value;
			parameters[16].Value = (object)model.DeductName ?? DBNull.Value;
			parameters[17].Value = (object)model.DeductScale ?? DBNull.Value;
			parameters[18].Value = (object)model.Deductmoney ?? DBNull.Value;
			parameters[19].Value = (object)model.Remark ?? DBNull.Value;
			parameters[20].Value = (object)model.WaiDianCardName ?? DBNull.Value;
			parameters[21].Value = (object)model.WaiDianCardNum ?? DBNull.Value;
			parameters[22].Value = (object)model.WaiDianCardType ?? DBNull.Value;
			parameters[23].Value = (object)model.WaiDianDaiMa ?? DBNull.Value;
			parameters[24].Value = (object)model.WaiDianName ?? DBNull.Value;
			parameters[25].Value = (object)model.WaiDianPhone ?? DBNull.Value;
			parameters[26].Value = (object)model.CreateID ?? DBNull.Value;
			parameters[27].Value = (object)model.CreateName ?? DBNull.Value;
			parameters[28].Value = (object)model.CreateTime ?? DBNull.Value;

			// Passes ExecuteSql's return value straight to the caller without checking it.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 换卡号:把旧卡号的记录改为新卡号
		/// </summary>
		public bool Update(string oldCardNum, string newCardNum)
		{
			// Rewrites the card number on every recharge row that carries the old one, not just a
			// single record.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update VipRecharge set CardNum=@NewCardNum");
			strSql.Append(" where CardNum=@OldCardNum");
			OleDbParameter[] parameters = {
					new OleDbParameter("@NewCardNum", OleDbType.VarChar, 255),
					new OleDbParameter("@OldCardNum", OleDbType.VarChar, 255) };
			// NewCardNum is bound first because it appears first in the SQL. If the two were
			// swapped, the statement would search for the new number and write the old one.
			parameters[0].Value = (object)newCardNum ?? DBNull.Value;
			parameters[1].Value = (object)oldCardNum ?? DBNull.Value;

			// Returns false when nothing matched. A null old number also yields false, because it
			// is sent as NULL and CardNum=NULL is never true in SQL.
			return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from VipRecharge ");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			// Returns true when ExecuteSql's result is above zero, for example 1 for an existing
			// ID and 0 for a missing one.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM VipRecharge ");
			// A null strWhere throws a NullReferenceException here. A blank or whitespace-only
			// condition adds no where clause, so every row is returned.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 充值记录和会员的资料(打印小票用),最新的在前;条件里的列不带表名(CardNum 为充值记录的卡号,
		/// IsLoss、VipMobile 为会员的)。第二个参数只用来区别于 GetList
		/// </summary>
		public DataSet GetListForRecharge(string strWhere, int[] forRecharge)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from (select R.*, V.VipMobile, V.IsLoss, V.CardTimes");
			// The inner join leaves out any recharge row whose VipCode has no VipInfo row.
			// Wrapping the join as T lets the condition name columns such as CardNum or IsLoss
			// without a table prefix.
			strSql.Append(" FROM VipRecharge R inner join VipInfo V on V.VipCode=R.VipCode) AS T ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// The ordering is appended after the condition, so the condition text must not carry
			// an order by of its own.
			strSql.Append(" order by T.ID desc");
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
