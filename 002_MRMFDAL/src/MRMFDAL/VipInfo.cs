/*
 * Data access for the VipInfo member table and several related queries, all run through
 * DbHelperOleDb. Reads return DataSets, or MRMFMDL.VipInfo models built by DataRowToModel when a
 * single member or a search list is wanted. Writes build SQL text and an OleDbParameter array, and
 * because OLE DB binds by position, each array must follow the order in which its placeholders
 * appear in the SQL. The full insert and the update by ID share ColumnParameters, whose 69 values
 * follow the insert column order. UpdateByNum, ZbUpdatebendi and UpdateQitainfo each keep their
 * own column list keyed by card number. Many list queries take a condition written by the caller
 * and append it verbatim.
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
	/// 数据访问类:VipInfo
	/// </summary>
	public class VipInfo
	{
		public VipInfo()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere goes in verbatim after where. A blank value returns the whole table, and
			// null throws NullReferenceException at Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM VipInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.VipInfo GetModel(int ID)
		{
			// Looks the member up by ID through GetModelBy. The result is null when no row has
			// that ID.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer, 4) };
			parameters[0].Value = ID;
			return GetModelBy("ID=@ID", parameters);
		}

		/// <summary>
		/// 按卡号得到一个对象实体
		/// </summary>
		public MRMFMDL.VipInfo GetModel(string cardNum)
		{
			// If several rows share a card number, GetModelBy returns the one with the lowest ID.
			// A null result means there was no match.
			OleDbParameter[] parameters = {
					new OleDbParameter("@CardNum", OleDbType.VarChar, 255) };
			parameters[0].Value = cardNum;
			return GetModelBy("CardNum=@CardNum", parameters);
		}

		/// <summary>
		/// 按手机号得到一个未退卡的会员(第二个参数只用来区别于按卡号的重载)
		/// </summary>
		public MRMFMDL.VipInfo GetModel(string vipMobile, int[] byMobile)
		{
			OleDbParameter[] parameters = {
					new OleDbParameter("@VipMobile", OleDbType.VarChar, 255) };
			parameters[0].Value = vipMobile;
			// The <> test is not true for NULL, so a member whose IsLoss is NULL is not found by
			// mobile here. GetListByKey, by contrast, keeps such members explicitly.
			return GetModelBy("VipMobile=@VipMobile and IsLoss<>'退卡'", parameters);
		}

		/// <summary>
		/// 按条件得到第一个对象实体
		/// </summary>
		private MRMFMDL.VipInfo GetModelBy(string strWhere, OleDbParameter[] parameters)
		{
			// strWhere is always one of the fixed conditions from the GetModel overloads, with the
			// value carried in parameters. top 1 with order by ID picks the lowest-ID match. Only
			// the first row becomes a model, and an empty result returns null.
			DataSet ds = DbHelperOleDb.Query("select top 1 * from VipInfo where " + strWhere + " order by ID", parameters);
			if (ds.Tables[0].Rows.Count > 0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			return null;
		}

		/// <summary>
		/// 按卡号、姓名、姓名首字母或电话模糊查找未退卡的会员(网络版的查找也查这几项)
		/// </summary>
		public List<MRMFMDL.VipInfo> GetModals4Mohusel(string tiaojian)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from VipInfo ");
			// Members whose IsLoss is NULL drop out of this search, because <> is not true for
			// NULL.
			strSql.Append(" where (CardNum like @tiaojian or VipName like @tiaojian or VipSpell like @tiaojian or VipMobile like @tiaojian) and IsLoss<>'退卡'");
			strSql.Append(" order by ID");
			// The four LIKE placeholders share one name, but OLE DB binds by position. So four
			// separate parameters with the same value are needed, one for each placeholder in the
			// where clause.
			OleDbParameter[] parameters = new OleDbParameter[4];
			for (int i = 0; i < parameters.Length; i++)
			{
				parameters[i] = new OleDbParameter("@tiaojian", OleDbType.VarChar, 255);
				// The % on each side makes this a contains match: input 138 becomes %138% and
				// matches any card number, name, spell or mobile that holds 138. A null input
				// gives %%, which matches every non-null value.
				parameters[i].Value = "%" + tiaojian + "%";
			}
			DataSet ds = DbHelperOleDb.Query(strSql.ToString(), parameters);
			// An empty result gives an empty list, never null.
			List<MRMFMDL.VipInfo> list = new List<MRMFMDL.VipInfo>();
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				list.Add(DataRowToModel(row));
			}
			return list;
		}

		/// <summary>
		/// 按卡号更新一条数据
		/// </summary>
		public bool UpdateByNum(MRMFMDL.VipInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update VipInfo set ");
			// CardNum is the key and is not in the SET list, so the card number itself never
			// changes here. Every other column is overwritten from the model on every row that
			// holds that card number, and null fields become NULL.
			strSql.Append("VipCode=@VipCode,VipName=@VipName,VipSpell=@VipSpell,VipMobile=@VipMobile,VipBirth=@VipBirth,BirthNote=@BirthNote,Sex=@Sex,VipNote=@VipNote,CardType=@CardType,CardName=@CardName,CardPwd=@CardPwd,KaType=@KaType,CreateMoney=@CreateMoney,CardMoney=@CardMoney,CardIntegral=@CardIntegral,JiFen=@JiFen,CardTimes=@CardTimes,ExpenseTimes=@ExpenseTimes,ExpenseMoney=@ExpenseMoney,ExpenseCycle=@ExpenseCycle,LastTime=@LastTime,CardGrant=@CardGrant,GrantExpen=@GrantExpen,TotalGrant=@TotalGrant,TotalRecharge=@TotalRecharge,ShouldMoney=@ShouldMoney,FactMoney=@FactMoney,XianJinMoney=@XianJinMoney,YinLianMoney=@YinLianMoney,QuanMoney=@QuanMoney,QiTaMoney=@QiTaMoney,DeductEmp=@DeductEmp,DeductName=@DeductName,DeductScale=@DeductScale,Deductmoney=@Deductmoney,IsShow=@IsShow,IsEnable=@IsEnable,IsLoss=@IsLoss,LossTime=@LossTime,Remark=@Remark,Pic_Client=@Pic_Client,Tuijianman1=@Tuijianman1,Tuijianman2=@Tuijianman2,Tuijianman3=@Tuijianman3,Tuijianman4=@Tuijianman4,Tuijianmanyi=@Tuijianmanyi,Tuijianmaner=@Tuijianmaner,Tuijianmansan=@Tuijianmansan,Tuijianmansi=@Tuijianmansi,Tuijianmanremark=@Tuijianmanremark,Koubeibi=@Koubeibi,TiXFS=@TiXFS,TiXTS=@TiXTS,YuJLaiD=@YuJLaiD,BeiZ=@BeiZ,QiYyxq=@QiYyxq,Daoqsj=@Daoqsj,QianK=@QianK,ZhuanS=@ZhuanS,Zidongfaduanxin=@Zidongfaduanxin,Zidongfashijian=@Zidongfashijian,Dianma=@Dianma,Dianming=@Dianming,Luming=@Luming,WaiBuKa=@WaiBuKa,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime");
			strSql.Append(" where CardNum=@CardNum");
			// There are 69 parameters: the 68 SET columns in SET order, then @CardNum for the
			// where. Adding a column means adding it at the same place here and in the SET text.
			OleDbParameter[] parameters = {
					new OleDbParameter("@VipCode", OleDbType.VarChar, 255),
					new OleDbParameter("@VipName", OleDbType.VarChar, 255),
					new OleDbParameter("@VipSpell", OleDbType.VarChar, 255),
					new OleDbParameter("@VipMobile", OleDbType.VarChar, 255),
					new OleDbParameter("@VipBirth", OleDbType.VarChar, 255),
					new OleDbParameter("@BirthNote", OleDbType.VarChar, 255),
					new OleDbParameter("@Sex", OleDbType.VarChar, 255),
					new OleDbParameter("@VipNote", OleDbType.VarChar),
					new OleDbParameter("@CardType", OleDbType.VarChar, 255),
					new OleDbParameter("@CardName", OleDbType.VarChar, 255),
					new OleDbParameter("@CardPwd", OleDbType.VarChar, 255),
					new OleDbParameter("@KaType", OleDbType.VarChar, 255),
					new OleDbParameter("@CreateMoney", OleDbType.Decimal),
					new OleDbParameter("@CardMoney", OleDbType.Decimal),
					new OleDbParameter("@CardIntegral", OleDbType.Decimal),
					new OleDbParameter("@JiFen", OleDbType.Integer, 4),
					new OleDbParameter("@CardTimes", OleDbType.Decimal),
					new OleDbParameter("@ExpenseTimes", OleDbType.Decimal),
					new OleDbParameter("@ExpenseMoney", OleDbType.Decimal),
					new OleDbParameter("@ExpenseCycle", OleDbType.Decimal),
					new OleDbParameter("@LastTime", OleDbType.Date),
					new OleDbParameter("@CardGrant", OleDbType.Decimal),
					new OleDbParameter("@GrantExpen", OleDbType.Decimal),
					new OleDbParameter("@TotalGrant", OleDbType.Decimal),
					new OleDbParameter("@TotalRecharge", OleDbType.Decimal),
					new OleDbParameter("@ShouldMoney", OleDbType.Decimal),
					new OleDbParameter("@FactMoney", OleDbType.Decimal),
					new OleDbParameter("@XianJinMoney", OleDbType.Decimal),
					new OleDbParameter("@YinLianMoney", OleDbType.Decimal),
					new OleDbParameter("@QuanMoney", OleDbType.Decimal),
					new OleDbParameter("@QiTaMoney", OleDbType.Decimal),
					new OleDbParameter("@DeductEmp", OleDbType.VarChar, 255),
					new OleDbParameter("@DeductName", OleDbType.VarChar, 255),
					new OleDbParameter("@DeductScale", OleDbType.VarChar, 255),
					new OleDbParameter("@Deductmoney", OleDbType.Decimal),
					new OleDbParameter("@IsShow", OleDbType.VarChar, 255),
					new OleDbParameter("@IsEnable", OleDbType.VarChar, 255),
					new OleDbParameter("@IsLoss", OleDbType.VarChar, 255),
					new OleDbParameter("@LossTime", OleDbType.Date),
					new OleDbParameter("@Remark", OleDbType.VarChar, 255),
					new OleDbParameter("@Pic_Client", OleDbType.VarChar),
					new OleDbParameter("@Tuijianman1", OleDbType.Integer, 4),
					new OleDbParameter("@Tuijianman2", OleDbType.Integer, 4),
					new OleDbParameter("@Tuijianman3", OleDbType.Integer, 4),
					new OleDbParameter("@Tuijianman4", OleDbType.Integer, 4),
					new OleDbParameter("@Tuijianmanyi", OleDbType.VarChar, 255),
					new OleDbParameter("@Tuijianmaner", OleDbType.VarChar, 255),
					new OleDbParameter("@Tuijianmansan", OleDbType.VarChar, 255),
					new OleDbParameter("@Tuijianmansi", OleDbType.VarChar, 255),
					new OleDbParameter("@Tuijianmanremark", OleDbType.VarChar, 255),
					new OleDbParameter("@Koubeibi", OleDbType.Decimal),
					new OleDbParameter("@TiXFS", OleDbType.Integer, 4),
					new OleDbParameter("@TiXTS", OleDbType.Integer, 4),
					new OleDbParameter("@YuJLaiD", OleDbType.Date),
					new OleDbParameter("@BeiZ", OleDbType.VarChar, 255),
					new OleDbParameter("@QiYyxq", OleDbType.Integer, 4),
					new OleDbParameter("@Daoqsj", OleDbType.Date),
					new OleDbParameter("@QianK", OleDbType.Decimal),
					new OleDbParameter("@ZhuanS", OleDbType.VarChar, 255),
					new OleDbParameter("@Zidongfaduanxin", OleDbType.VarChar, 255),
					new OleDbParameter("@Zidongfashijian", OleDbType.Date),
					new OleDbParameter("@Dianma", OleDbType.VarChar, 255),
					new OleDbParameter("@Dianming", OleDbType.VarChar, 255),
					new OleDbParameter("@Luming", OleDbType.VarChar, 255),
					new OleDbParameter("@WaiBuKa", OleDbType.VarChar, 255),
					new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
					new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@CardNum", OleDbType.VarChar, 255) };
			// A field the model leaves null clears its column, so the model should be loaded in
			// full before it is passed in.
			parameters[0].Value = (object)model.VipCode ?? DBNull.Value;
			parameters[1].Value = (object)model.VipName ?? DBNull.Value;
			parameters[2].Value = (object)model.VipSpell ?? DBNull.Value;
			parameters[3].Value = (object)model.VipMobile ?? DBNull.Value;
			parameters[4].Value = (object)model.VipBirth ?? DBNull.Value;
			parameters[5].Value = (object)model.BirthNote ?? DBNull.Value;
			parameters[6].Value = (object)model.Sex ?? DBNull.Value;
			parameters[7].Value = (object)model.VipNote ?? DBNull.Value;
			parameters[8].Value = (object)model.CardType ?? DBNull.Value;
			parameters[9].Value = (object)model.CardName ?? DBNull.Value;
			parameters[10].Value = (object)model.CardPwd ?? DBNull.Value;
			parameters[11].Value = (object)model.KaType ?? DBNull.Value;
			parameters[12].Value = (object)model.CreateMoney ?? DBNull.Value;
			parameters[13].Value = (object)model.CardMoney ?? DBNull.Value;
			parameters[14].Value = (object)model.CardIntegral ?? DBNull.Value;
			parameters[15].Value = (object)model.JiFen ?? DBNull.Value;
			parameters[16].Value = (object)model.CardTimes ?? DBNull.Value;
			parameters[17].Value = (object)model.ExpenseTimes ?? DBNull.Value;
			parameters[18].Value = (object)model.ExpenseMoney ?? DBNull.Value;
			parameters[19].Value = (object)model.ExpenseCycle ?? DBNull.Value;
			parameters[20].Value = (object)model.LastTime ?? DBNull.Value;
			parameters[21].Value = (object)model.CardGrant ?? DBNull.Value;
			parameters[22].Value = (object)model.GrantExpen ?? DBNull.Value;
			parameters[23].Value = (object)model.TotalGrant ?? DBNull.Value;
			parameters[24].Value = (object)model.TotalRecharge ?? DBNull.Value;
			parameters[25].Value = (object)model.ShouldMoney ?? DBNull.Value;
			parameters[26].Value = (object)model.FactMoney ?? DBNull.Value;
			parameters[27].Value = (object)model.XianJinMoney ?? DBNull.Value;
			parameters[28].Value = (object)model.YinLianMoney ?? DBNull.Value;
			parameters[29].Value = (object)model.QuanMoney ?? DBNull.Value;
			parameters[30].Value = (object)model.QiTaMoney ?? DBNull.Value;
			parameters[31].Value = (object)model.DeductEmp ?? DBNull.Value;
			parameters[32].Value = (object)model.DeductName ?? DBNull.Value;
			parameters[33].Value = (object)model.DeductScale ?? DBNull.Value;
			parameters[34].Value = (object)model.Deductmoney ?? DBNull.Value;
			parameters[35].Value = (object)model.IsShow ?? DBNull.Value;
			parameters[36].Value = (object)model.IsEnable ?? DBNull.Value;
			parameters[37].Value = (object)model.IsLoss ?? DBNull.Value;
			parameters[38].Value = (object)model.LossTime ?? DBNull.Value;
			parameters[39].Value = (object)model.Remark ?? DBNull.Value;
			parameters[40].Value = (object)model.Pic_Client ?? DBNull.Value;
			parameters[41].Value = (object)model.Tuijianman1 ?? DBNull.Value;
			parameters[42].Value = (object)model.Tuijianman2 ?? DBNull.Value;
			parameters[43].Value = (object)model.Tuijianman3 ?? DBNull.Value;
			parameters[44].Value = (object)model.Tuijianman4 ?? DBNull.Value;
			parameters[45].Value = (object)model.Tuijianmanyi ?? DBNull.Value;
			parameters[46].Value = (object)model.Tuijianmaner ?? DBNull.Value;
			parameters[47].Value = (object)model.Tuijianmansan ?? DBNull.Value;
			parameters[48].Value = (object)model.Tuijianmansi ?? DBNull.Value;
			parameters[49].Value = (object)model.Tuijianmanremark ?? DBNull.Value;
			parameters[50].Value = (object)model.Koubeibi ?? DBNull.Value;
			parameters[51].Value = (object)model.TiXFS ?? DBNull.Value;
			parameters[52].Value = (object)model.TiXTS ?? DBNull.Value;
			parameters[53].Value = (object)model.YuJLaiD ?? DBNull.Value;
			parameters[54].Value = (object)model.BeiZ ?? DBNull.Value;
			parameters[55].Value = (object)model.QiYyxq ?? DBNull.Value;
			parameters[56].Value = (object)model.Daoqsj ?? DBNull.Value;
			parameters[57].Value = (object)model.QianK ?? DBNull.Value;
			parameters[58].Value = (object)model.ZhuanS ?? DBNull.Value;
			parameters[59].Value = (object)model.Zidongfaduanxin ?? DBNull.Value;
			parameters[60].Value = (object)model.Zidongfashijian ?? DBNull.Value;
			parameters[61].Value = (object)model.Dianma ?? DBNull.Value;
			parameters[62].Value = (object)model.Dianming ?? DBNull.Value;
			parameters[63].Value = (object)model.Luming ?? DBNull.Value;
			parameters[64].Value = (object)model.WaiBuKa ?? DBNull.Value;
			parameters[65].Value = (object)model.CreateID ?? DBNull.Value;
			parameters[66].Value = (object)model.CreateName ?? DBNull.Value;
			parameters[67].Value = (object)model.CreateTime ?? DBNull.Value;
			parameters[68].Value = (object)model.CardNum ?? DBNull.Value;

			int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			// True when at least one row had the card number. If no row has it, nothing is written
			// and no row is inserted.
			return rows > 0;
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		private MRMFMDL.VipInfo DataRowToModel(DataRow row)
		{
			// A null row gives a model that holds only its default values.
			MRMFMDL.VipInfo model = new MRMFMDL.VipInfo();
			if (row != null)
			{
				// Numeric and date columns are converted only when their text is non-empty.
				// Because DBNull.ToString() returns an empty string, this skips DBNull and the
				// model keeps its default. A column missing from the row makes the indexer throw
				// ArgumentException, so callers must pass rows that carry every VipInfo column, as
				// select * does.
				if (row["ID"] != null && row["ID"].ToString() != "")
				{
					model.ID = Convert.ToInt32(row["ID"]);
				}
				// String columns are copied through ToString(). The DataRow indexer returns DBNull
				// rather than null for an empty value, so a NULL column becomes an empty string
				// here, not null.
				if (row["VipCode"] != null)
				{
					model.VipCode = row["VipCode"].ToString();
				}
				if (row["VipName"] != null)
				{
					model.VipName = row["VipName"].ToString();
				}
				if (row["VipSpell"] != null)
				{
					model.VipSpell = row["VipSpell"].ToString();
				}
				if (row["VipMobile"] != null)
				{
					model.VipMobile = row["VipMobile"].ToString();
				}
				if (row["VipBirth"] != null)
				{
					model.VipBirth = row["VipBirth"].ToString();
				}
				if (row["BirthNote"] != null)
				{
					model.BirthNote = row["BirthNote"].ToString();
				}
				if (row["Sex"] != null)
				{
					model.Sex = row["Sex"].ToString();
				}
				if (row["VipNote"] != null)
				{
					model.VipNote = row["VipNote"].ToString();
				}
				if (row["CardType"] != null)
				{
					model.CardType = row["CardType"].ToString();
				}
				if (row["CardNum"] != null)
				{
					model.CardNum = row["CardNum"].ToString();
				}
				if (row["CardName"] != null)
				{
					model.CardName = row["CardName"].ToString();
				}
				if (row["CardPwd"] != null)
				{
					model.CardPwd = row["CardPwd"].ToString();
				}
				if (row["KaType"] != null)
				{
					model.KaType = row["KaType"].ToString();
				}
				if (row["CreateMoney"] != null && row["CreateMoney"].ToString() != "")
				{
					model.CreateMoney = Convert.ToDecimal(row["CreateMoney"]);
				}
				if (row["CardMoney"] != null && row["CardMoney"].ToString() != "")
				{
					model.CardMoney = Convert.ToDecimal(row["CardMoney"]);
				}
				if (row["CardIntegral"] != null && row["CardIntegral"].ToString() != "")
				{
					model.CardIntegral = Convert.ToDecimal(row["CardIntegral"]);
				}
				// JiFen goes through Convert.ToInt32 while the money and count columns use
				// decimal. A fractional stored value would be rounded to the nearest integer, with
				// halves going to the even number.
				if (row["JiFen"] != null && row["JiFen"].ToString() != "")
				{
					model.JiFen = Convert.ToInt32(row["JiFen"]);
				}
				if (row["CardTimes"] != null && row["CardTimes"].ToString() != "")
				{
					model.CardTimes = Convert.ToDecimal(row["CardTimes"]);
				}
				if (row["ExpenseTimes"] != null && row["ExpenseTimes"].ToString() != "")
				{
					model.ExpenseTimes = Convert.ToDecimal(row["ExpenseTimes"]);
				}
				if (row["ExpenseMoney"] != null && row["ExpenseMoney"].ToString() != "")
				{
					model.ExpenseMoney = Convert.ToDecimal(row["ExpenseMoney"]);
				}
				if (row["ExpenseCycle"] != null && row["ExpenseCycle"].ToString() != "")
				{
					model.ExpenseCycle = Convert.ToDecimal(row["ExpenseCycle"]);
				}
				// Date columns go through Convert.ToDateTime. A stored value that is not a date
				// and not parseable text throws instead of being skipped.
				if (row["LastTime"] != null && row["LastTime"].ToString() != "")
				{
					model.LastTime = Convert.ToDateTime(row["LastTime"]);
				}
				if (row["CardGrant"] != null && row["CardGrant"].ToString() != "")
				{
					model.CardGrant = Convert.ToDecimal(row["CardGrant"]);
				}
				if (row["GrantExpen"] != null && row["GrantExpen"].ToString() != "")
				{
					model.GrantExpen = Convert.ToDecimal(row["GrantExpen"]);
				}
				if (row["TotalGrant"] != null && row["TotalGrant"].ToString() != "")
				{
					model.TotalGrant = Convert.ToDecimal(row["TotalGrant"]);
				}
				if (row["TotalRecharge"] != null && row["TotalRecharge"].ToString() != "")
				{
					model.TotalRecharge = Convert.ToDecimal(row["TotalRecharge"]);
				}
				if (row["ShouldMoney"] != null && row["ShouldMoney"].ToString() != "")
				{
					model.ShouldMoney = Convert.ToDecimal(row["ShouldMoney"]);
				}
				if (row["FactMoney"] != null && row["FactMoney"].ToString() != "")
				{
					model.FactMoney = Convert.ToDecimal(row["FactMoney"]);
				}
				if (row["XianJinMoney"] != null && row["XianJinMoney"].ToString() != "")
				{
					model.XianJinMoney = Convert.ToDecimal(row["XianJinMoney"]);
				}
				if (row["YinLianMoney"] != null && row["YinLianMoney"].ToString() != "")
				{
					model.YinLianMoney = Convert.ToDecimal(row["YinLianMoney"]);
				}
				if (row["QuanMoney"] != null && row["QuanMoney"].ToString() != "")
				{
					model.QuanMoney = Convert.ToDecimal(row["QuanMoney"]);
				}
				if (row["QiTaMoney"] != null && row["QiTaMoney"].ToString() != "")
				{
					model.QiTaMoney = Convert.ToDecimal(row["QiTaMoney"]);
				}
				if (row["DeductEmp"] != null)
				{
					model.DeductEmp = row["DeductEmp"].ToString();
				}
				if (row["DeductName"] != null)
				{
					model.DeductName = row["DeductName"].ToString();
				}
				if (row["DeductScale"] != null)
				{
					model.DeductScale = row["DeductScale"].ToString();
				}
				if (row["Deductmoney"] != null && row["Deductmoney"].ToString() != "")
				{
					model.Deductmoney = Convert.ToDecimal(row["Deductmoney"]);
				}
				if (row["IsShow"] != null)
				{
					model.IsShow = row["IsShow"].ToString();
				}
				if (row["IsEnable"] != null)
				{
					model.IsEnable = row["IsEnable"].ToString();
				}
				if (row["IsLoss"] != null)
				{
					model.IsLoss = row["IsLoss"].ToString();
				}
				if (row["LossTime"] != null && row["LossTime"].ToString() != "")
				{
					model.LossTime = Convert.ToDateTime(row["LossTime"]);
				}
				if (row["Remark"] != null)
				{
					model.Remark = row["Remark"].ToString();
				}
				if (row["Pic_Client"] != null)
				{
					model.Pic_Client = row["Pic_Client"].ToString();
				}
				// Tuijianman1 to Tuijianman4 are read as integers, while Tuijianmanyi to
				// Tuijianmansi below are separate text columns.
				if (row["Tuijianman1"] != null && row["Tuijianman1"].ToString() != "")
				{
					model.Tuijianman1 = Convert.ToInt32(row["Tuijianman1"]);
				}
				if (row["Tuijianman2"] != null && row["Tuijianman2"].ToString() != "")
				{
					model.Tuijianman2 = Convert.ToInt32(row["Tuijianman2"]);
				}
				if (row["Tuijianman3"] != null && row["Tuijianman3"].ToString() != "")
				{
					model.Tuijianman3 = Convert.ToInt32(row["Tuijianman3"]);
				}
				if (row["Tuijianman4"] != null && row["Tuijianman4"].ToString() != "")
				{
					model.Tuijianman4 = Convert.ToInt32(row["Tuijianman4"]);
				}
				if (row["Tuijianmanyi"] != null)
				{
					model.Tuijianmanyi = row["Tuijianmanyi"].ToString();
				}
				if (row["Tuijianmaner"] != null)
				{
					model.Tuijianmaner = row["Tuijianmaner"].ToString();
				}
				if (row["Tuijianmansan"] != null)
				{
					model.Tuijianmansan = row["Tuijianmansan"].ToString();
				}
				if (row["Tuijianmansi"] != null)
				{
					model.Tuijianmansi = row["Tuijianmansi"].ToString();
				}
				if (row["Tuijianmanremark"] != null)
				{
					model.Tuijianmanremark = row["Tuijianmanremark"].ToString();
				}
				if (row["Koubeibi"] != null && row["Koubeibi"].ToString() != "")
				{
					model.Koubeibi = Convert.ToDecimal(row["Koubeibi"]);
				}
				if (row["TiXFS"] != null && row["TiXFS"].ToString() != "")
				{
					model.TiXFS = Convert.ToInt32(row["TiXFS"]);
				}
				if (row["TiXTS"] != null && row["TiXTS"].ToString() != "")
				{
					model.TiXTS = Convert.ToInt32(row["TiXTS"]);
				}
				if (row["YuJLaiD"] != null && row["YuJLaiD"].ToString() != "")
				{
					model.YuJLaiD = Convert.ToDateTime(row["YuJLaiD"]);
				}
				if (row["BeiZ"] != null)
				{
					model.BeiZ = row["BeiZ"].ToString();
				}
				if (row["QiYyxq"] != null && row["QiYyxq"].ToString() != "")
				{
					model.QiYyxq = Convert.ToInt32(row["QiYyxq"]);
				}
				if (row["Daoqsj"] != null && row["Daoqsj"].ToString() != "")
				{
					model.Daoqsj = Convert.ToDateTime(row["Daoqsj"]);
				}
				if (row["QianK"] != null && row["QianK"].ToString() != "")
				{
					model.QianK = Convert.ToDecimal(row["QianK"]);
				}
				if (row["ZhuanS"] != null)
				{
					model.ZhuanS = row["ZhuanS"].ToString();
				}
				if (row["Zidongfaduanxin"] != null)
				{
					model.Zidongfaduanxin = row["Zidongfaduanxin"].ToString();
				}
				if (row["Zidongfashijian"] != null && row["Zidongfashijian"].ToString() != "")
				{
					model.Zidongfashijian = Convert.ToDateTime(row["Zidongfashijian"]);
				}
				if (row["Dianma"] != null)
				{
					model.Dianma = row["Dianma"].ToString();
				}
				if (row["Dianming"] != null)
				{
					model.Dianming = row["Dianming"].ToString();
				}
				if (row["Luming"] != null)
				{
					model.Luming = row["Luming"].ToString();
				}
				if (row["WaiBuKa"] != null)
				{
					model.WaiBuKa = row["WaiBuKa"].ToString();
				}
				if (row["CreateID"] != null)
				{
					model.CreateID = row["CreateID"].ToString();
				}
				if (row["CreateName"] != null)
				{
					model.CreateName = row["CreateName"].ToString();
				}
				// CreateTime is the last column read. Any other column present in the row is
				// ignored unless a block for it is added here.
				if (row["CreateTime"] != null && row["CreateTime"].ToString() != "")
				{
					model.CreateTime = Convert.ToDateTime(row["CreateTime"]);
				}
			}
			return model;
		}

		/// <summary>
		/// 获得提醒用的会员列表(strWhere 由调用处给出,含 where)
		/// </summary>
		public DataTable GetTiXList(string strWhere)
		{
			// Unlike GetList, strWhere must carry its own where keyword. It is appended straight
			// after the table name, and a null or empty value returns the whole table. Only the
			// first table of the result is returned.
			return DbHelperOleDb.Query("select * FROM VipInfo " + strWhere).Tables[0];
		}

		/// <summary>
		/// 获得充值记录列表(V_ShowVipRecharge,充值的列以 VR 开头);orderBy 含 order by,原样接在后面
		/// </summary>
		public DataSet GetListForRechar(string strWhere, string orderBy)
		{
			StringBuilder strSql = new StringBuilder();
			// The view is queried with the caller's condition, so column names in strWhere and
			// orderBy must be the view's own, such as the VR-prefixed recharge columns.
			strSql.Append("select * FROM V_ShowVipRecharge ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// orderBy is appended after a single space even when strWhere is blank, so it may be
			// empty or hold a full order by clause. A null value adds nothing.
			strSql.Append(" " + orderBy);
			return DbHelperOleDb.Query(strSql.ToString());
		}


		/// <summary>
		/// 是否有会员记录
		/// </summary>
		public bool Exists()
		{
			// A count query always yields exactly one row, so what true means depends on how
			// DbHelperOleDb.Exists reads that count.
			return DbHelperOleDb.Exists("select count(1) from VipInfo");
		}

		/// <summary>
		/// 增加一个会员和他的套餐项目(在一个事务里);成功返回大于0。
		/// isWangluoban:调用处的网络版开关,写入的数据与它无关
		/// </summary>
		public int Add(MRMFMDL.VipInfo model, List<MRMFMDL.VipTcSub> listTcSub, bool isWangluoban)
		{
			// The member insert is queued first and the package items after it, and all of them
			// are handed together to ExecuteOleDbTran. The method returns the helper's result
			// unchanged.
			List<KeyValuePair<string, OleDbParameter[]>> cmdList = new List<KeyValuePair<string, OleDbParameter[]>>();
			cmdList.Add(InsertCommand(model));
			// A null listTcSub inserts the member alone. An empty list does the same.
			if (listTcSub != null)
			{
				foreach (MRMFMDL.VipTcSub sub in listTcSub)
				{
					// Each item's VipCode comes from the item, not from model. Get4TT and
					// GetListTcVipSpend link items to a member only through VipCode, so the items
					// need the member's VipCode to show up there.
					cmdList.Add(new KeyValuePair<string, OleDbParameter[]>(
						"insert into VipTcSub(VipCode,PackageNum,ItemsCode,ItemsName,Times,ValidTime,ItemsNote) values (@VipCode,@PackageNum,@ItemsCode,@ItemsName,@Times,@ValidTime,@ItemsNote)",
						TcSubParameters(sub)));
				}
			}
			return DbHelperOleDb.ExecuteOleDbTran(cmdList);
		}

		/// <summary>
		/// 批量导入会员(在一个事务里):全部写入返回true,有一条失败则一条也不写、返回false
		/// </summary>
		public bool AddCustomer4puliang(MRMFMDL.VipInfo[] models)
		{
			List<KeyValuePair<string, OleDbParameter[]>> cmdList = new List<KeyValuePair<string, OleDbParameter[]>>();
			// Each member gets its own InsertCommand with fresh parameters. A null array throws
			// NullReferenceException at the foreach.
			foreach (MRMFMDL.VipInfo model in models)
			{
				cmdList.Add(InsertCommand(model));
			}
			// Only a helper result of exactly 1 counts as success. Any other value, including a
			// larger count, gives false.
			return DbHelperOleDb.ExecuteOleDbTran(cmdList) == 1;
		}

		/// <summary>
		/// 会员表各列的参数,按增加和修改语句的列顺序
		/// </summary>
		private static List<OleDbParameter> ColumnParameters(MRMFMDL.VipInfo model)
		{
			// There are 69 parameters in insert column order. Update reuses the same list: CardNum
			// at index 10 matches its place in the SET text, and @ID is appended after it.
			// Inserting a column here shifts every later index, including index 38 for IsLoss that
			// InsertCommand patches.
			OleDbParameter[] parameters = {
			        new OleDbParameter("@VipCode", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipName", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipSpell", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipMobile", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipBirth", OleDbType.VarChar, 255),
			        new OleDbParameter("@BirthNote", OleDbType.VarChar, 255),
			        new OleDbParameter("@Sex", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipNote", OleDbType.VarChar),
			        new OleDbParameter("@CardType", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardName", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardNum", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardPwd", OleDbType.VarChar, 255),
			        new OleDbParameter("@KaType", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateMoney", OleDbType.Decimal),
			        new OleDbParameter("@CardMoney", OleDbType.Decimal),
			        new OleDbParameter("@CardIntegral", OleDbType.Decimal),
			        new OleDbParameter("@JiFen", OleDbType.Integer, 4),
			        new OleDbParameter("@CardTimes", OleDbType.Decimal),
			        new OleDbParameter("@ExpenseTimes", OleDbType.Decimal),
			        new OleDbParameter("@ExpenseMoney", OleDbType.Decimal),
			        new OleDbParameter("@ExpenseCycle", OleDbType.Decimal),
			        new OleDbParameter("@LastTime", OleDbType.Date),
			        new OleDbParameter("@CardGrant", OleDbType.Decimal),
			        new OleDbParameter("@GrantExpen", OleDbType.Decimal),
			        new OleDbParameter("@TotalGrant", OleDbType.Decimal),
			        new OleDbParameter("@TotalRecharge", OleDbType.Decimal),
			        new OleDbParameter("@ShouldMoney", OleDbType.Decimal),
			        new OleDbParameter("@FactMoney", OleDbType.Decimal),
			        new OleDbParameter("@XianJinMoney", OleDbType.Decimal),
			        new OleDbParameter("@YinLianMoney", OleDbType.Decimal),
			        new OleDbParameter("@QuanMoney", OleDbType.Decimal),
			        new OleDbParameter("@QiTaMoney", OleDbType.Decimal),
			        new OleDbParameter("@DeductEmp", OleDbType.VarChar, 255),
			        new OleDbParameter("@DeductName", OleDbType.VarChar, 255),
			        new OleDbParameter("@DeductScale", OleDbType.VarChar, 255),
			        new OleDbParameter("@Deductmoney", OleDbType.Decimal),
			        new OleDbParameter("@IsShow", OleDbType.VarChar, 255),
			        new OleDbParameter("@IsEnable", OleDbType.VarChar, 255),
			        new OleDbParameter("@IsLoss", OleDbType.VarChar, 255),
			        new OleDbParameter("@LossTime", OleDbType.Date),
			        new OleDbParameter("@Remark", OleDbType.VarChar, 255),
			        new OleDbParameter("@Pic_Client", OleDbType.VarChar),
			        new OleDbParameter("@Tuijianman1", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianman2", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianman3", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianman4", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianmanyi", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmaner", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmansan", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmansi", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmanremark", OleDbType.VarChar, 255),
			        new OleDbParameter("@Koubeibi", OleDbType.Decimal),
			        new OleDbParameter("@TiXFS", OleDbType.Integer, 4),
			        new OleDbParameter("@TiXTS", OleDbType.Integer, 4),
			        new OleDbParameter("@YuJLaiD", OleDbType.Date),
			        new OleDbParameter("@BeiZ", OleDbType.VarChar, 255),
			        new OleDbParameter("@QiYyxq", OleDbType.Integer, 4),
			        new OleDbParameter("@Daoqsj", OleDbType.Date),
			        new OleDbParameter("@QianK", OleDbType.Decimal),
			        new OleDbParameter("@ZhuanS", OleDbType.VarChar, 255),
			        new OleDbParameter("@Zidongfaduanxin", OleDbType.VarChar, 255),
			        new OleDbParameter("@Zidongfashijian", OleDbType.Date),
			        new OleDbParameter("@Dianma", OleDbType.VarChar, 255),
			        new OleDbParameter("@Dianming", OleDbType.VarChar, 255),
			        new OleDbParameter("@Luming", OleDbType.VarChar, 255),
			        new OleDbParameter("@WaiBuKa", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateTime", OleDbType.Date) };
			// Null model values become DBNull, so on an update any field the model leaves null
			// clears its column.
			parameters[0].Value = (object)model.VipCode ?? DBNull.Value;
			parameters[1].Value = (object)model.VipName ?? DBNull.Value;
			parameters[2].Value = (object)model.VipSpell ?? DBNull.Value;
			parameters[3].Value = (object)model.VipMobile ?? DBNull.Value;
			parameters[4].Value = (object)model.VipBirth ?? DBNull.Value;
			parameters[5].Value = (object)model.BirthNote ?? DBNull.Value;
			parameters[6].Value = (object)model.Sex ?? DBNull.Value;
			parameters[7].Value = (object)model.VipNote ?? DBNull.Value;
			parameters[8].Value = (object)model.CardType ?? DBNull.Value;
			parameters[9].Value = (object)model.CardName ?? DBNull.Value;
			parameters[10].Value = (object)model.CardNum ?? DBNull.Value;
			parameters[11].Value = (object)model.CardPwd ?? DBNull.Value;
			parameters[12].Value = (object)model.KaType ?? DBNull.Value;
			parameters[13].Value = (object)model.CreateMoney ?? DBNull.Value;
			parameters[14].Value = (object)model.CardMoney ?? DBNull.Value;
			parameters[15].Value = (object)model.CardIntegral ?? DBNull.Value;
			parameters[16].Value = (object)model.JiFen ?? DBNull.Value;
			parameters[17].Value = (object)model.CardTimes ?? DBNull.Value;
			parameters[18].Value = (object)model.ExpenseTimes ?? DBNull.Value;
			parameters[19].Value = (object)model.ExpenseMoney ?? DBNull.Value;
			parameters[20].Value = (object)model.ExpenseCycle ?? DBNull.Value;
			parameters[21].Value = (object)model.LastTime ?? DBNull.Value;
			parameters[22].Value = (object)model.CardGrant ?? DBNull.Value;
			parameters[23].Value = (object)model.GrantExpen ?? DBNull.Value;
			parameters[24].Value = (object)model.TotalGrant ?? DBNull.Value;
			parameters[25].Value = (object)model.TotalRecharge ?? DBNull.Value;
			parameters[26].Value = (object)model.ShouldMoney ?? DBNull.Value;
			parameters[27].Value = (object)model.FactMoney ?? DBNull.Value;
			parameters[28].Value = (object)model.XianJinMoney ?? DBNull.Value;
			parameters[29].Value = (object)model.YinLianMoney ?? DBNull.Value;
			parameters[30].Value = (object)model.QuanMoney ?? DBNull.Value;
			parameters[31].Value = (object)model.QiTaMoney ?? DBNull.Value;
			parameters[32].Value = (object)model.DeductEmp ?? DBNull.Value;
			parameters[33].Value = (object)model.DeductName ?? DBNull.Value;
			parameters[34].Value = (object)model.DeductScale ?? DBNull.Value;
			parameters[35].Value = (object)model.Deductmoney ?? DBNull.Value;
			parameters[36].Value = (object)model.IsShow ?? DBNull.Value;
			parameters[37].Value = (object)model.IsEnable ?? DBNull.Value;
			parameters[38].Value = (object)model.IsLoss ?? DBNull.Value;
			parameters[39].Value = (object)model.LossTime ?? DBNull.Value;
			parameters[40].Value = (object)model.Remark ?? DBNull.Value;
			parameters[41].Value = (object)model.Pic_Client ?? DBNull.Value;
			parameters[42].Value = (object)model.Tuijianman1 ?? DBNull.Value;
			parameters[43].Value = (object)model.Tuijianman2 ?? DBNull.Value;
			parameters[44].Value = (object)model.Tuijianman3 ?? DBNull.Value;
			parameters[45].Value = (object)model.Tuijianman4 ?? DBNull.Value;
			parameters[46].Value = (object)model.Tuijianmanyi ?? DBNull.Value;
			parameters[47].Value = (object)model.Tuijianmaner ?? DBNull.Value;
			parameters[48].Value = (object)model.Tuijianmansan ?? DBNull.Value;
			parameters[49].Value = (object)model.Tuijianmansi ?? DBNull.Value;
			parameters[50].Value = (object)model.Tuijianmanremark ?? DBNull.Value;
			parameters[51].Value = (object)model.Koubeibi ?? DBNull.Value;
			parameters[52].Value = (object)model.TiXFS ?? DBNull.Value;
			parameters[53].Value = (object)model.TiXTS ?? DBNull.Value;
			parameters[54].Value = (object)model.YuJLaiD ?? DBNull.Value;
			parameters[55].Value = (object)model.BeiZ ?? DBNull.Value;
			parameters[56].Value = (object)model.QiYyxq ?? DBNull.Value;
			parameters[57].Value = (object)model.Daoqsj ?? DBNull.Value;
			parameters[58].Value = (object)model.QianK ?? DBNull.Value;
			parameters[59].Value = (object)model.ZhuanS ?? DBNull.Value;
			parameters[60].Value = (object)model.Zidongfaduanxin ?? DBNull.Value;
			parameters[61].Value = (object)model.Zidongfashijian ?? DBNull.Value;
			parameters[62].Value = (object)model.Dianma ?? DBNull.Value;
			parameters[63].Value = (object)model.Dianming ?? DBNull.Value;
			parameters[64].Value = (object)model.Luming ?? DBNull.Value;
			parameters[65].Value = (object)model.WaiBuKa ?? DBNull.Value;
			parameters[66].Value = (object)model.CreateID ?? DBNull.Value;
			parameters[67].Value = (object)model.CreateName ?? DBNull.Value;
			parameters[68].Value = (object)model.CreateTime ?? DBNull.Value;
			// The array is returned as a list so that Update can append @ID and InsertCommand can
			// change one value by index.
			return new List<OleDbParameter>(parameters);
		}

		/// <summary>
		/// 增加一个会员的语句和参数
		/// </summary>
		private static KeyValuePair<string, OleDbParameter[]> InsertCommand(MRMFMDL.VipInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into VipInfo(");
			strSql.Append("VipCode,VipName,VipSpell,VipMobile,VipBirth,BirthNote,Sex,VipNote,CardType,CardName,CardNum,CardPwd,KaType,CreateMoney,CardMoney,CardIntegral,JiFen,CardTimes,ExpenseTimes,ExpenseMoney,ExpenseCycle,LastTime,CardGrant,GrantExpen,TotalGrant,TotalRecharge,ShouldMoney,FactMoney,XianJinMoney,YinLianMoney,QuanMoney,QiTaMoney,DeductEmp,DeductName,DeductScale,Deductmoney,IsShow,IsEnable,IsLoss,LossTime,Remark,Pic_Client,Tuijianman1,Tuijianman2,Tuijianman3,Tuijianman4,Tuijianmanyi,Tuijianmaner,Tuijianmansan,Tuijianmansi,Tuijianmanremark,Koubeibi,TiXFS,TiXTS,YuJLaiD,BeiZ,QiYyxq,Daoqsj,QianK,ZhuanS,Zidongfaduanxin,Zidongfashijian,Dianma,Dianming,Luming,WaiBuKa,CreateID,CreateName,CreateTime)");
			strSql.Append(" values (");
			strSql.Append("@VipCode,@VipName,@VipSpell,@VipMobile,@VipBirth,@BirthNote,@Sex,@VipNote,@CardType,@CardName,@CardNum,@CardPwd,@KaType,@CreateMoney,@CardMoney,@CardIntegral,@JiFen,@CardTimes,@ExpenseTimes,@ExpenseMoney,@ExpenseCycle,@LastTime,@CardGrant,@GrantExpen,@TotalGrant,@TotalRecharge,@ShouldMoney,@FactMoney,@XianJinMoney,@YinLianMoney,@QuanMoney,@QiTaMoney,@DeductEmp,@DeductName,@DeductScale,@Deductmoney,@IsShow,@IsEnable,@IsLoss,@LossTime,@Remark,@Pic_Client,@Tuijianman1,@Tuijianman2,@Tuijianman3,@Tuijianman4,@Tuijianmanyi,@Tuijianmaner,@Tuijianmansan,@Tuijianmansi,@Tuijianmanremark,@Koubeibi,@TiXFS,@TiXTS,@YuJLaiD,@BeiZ,@QiYyxq,@Daoqsj,@QianK,@ZhuanS,@Zidongfaduanxin,@Zidongfashijian,@Dianma,@Dianming,@Luming,@WaiBuKa,@CreateID,@CreateName,@CreateTime)");
			// The column list, the values list and ColumnParameters must stay in the same order,
			// since OLE DB binds by position.
			List<OleDbParameter> parameters = ColumnParameters(model);
			// Only a null IsLoss is replaced. Any value the caller set is kept as given.
			if (model.IsLoss == null)
			{
				parameters[38].Value = "否";  // 新卡未挂失;条件 IsLoss<>'退卡' 不认 NULL
			}
			return new KeyValuePair<string, OleDbParameter[]>(strSql.ToString(), parameters.ToArray());
		}

		/// <summary>
		/// 套餐项目的参数
		/// </summary>
		private static OleDbParameter[] TcSubParameters(MRMFMDL.VipTcSub sub)
		{
			// Seven parameters in the order of the VipTcSub values list in Add. Null fields are
			// stored as NULL.
			OleDbParameter[] parameters = {
			        new OleDbParameter("@VipCode", OleDbType.VarChar, 255),
			        new OleDbParameter("@PackageNum", OleDbType.Integer, 4),
			        new OleDbParameter("@ItemsCode", OleDbType.VarChar, 255),
			        new OleDbParameter("@ItemsName", OleDbType.VarChar, 255),
			        new OleDbParameter("@Times", OleDbType.Integer, 4),
			        new OleDbParameter("@ValidTime", OleDbType.Date),
			        new OleDbParameter("@ItemsNote", OleDbType.VarChar, 255) };
			parameters[0].Value = (object)sub.VipCode ?? DBNull.Value;
			parameters[1].Value = (object)sub.PackageNum ?? DBNull.Value;
			parameters[2].Value = (object)sub.ItemsCode ?? DBNull.Value;
			parameters[3].Value = (object)sub.ItemsName ?? DBNull.Value;
			parameters[4].Value = (object)sub.Times ?? DBNull.Value;
			parameters[5].Value = (object)sub.ValidTime ?? DBNull.Value;
			parameters[6].Value = (object)sub.ItemsNote ?? DBNull.Value;
			return parameters;
		}

		/// <summary>
		/// 按ID更新一条数据(充值后的余额、次数、累计等都已在model里)。
		/// factMoney、isWangluoban:调用处的本次实付和网络版开关,写入的数据与它们无关
		/// </summary>
		public bool Update(MRMFMDL.VipInfo model, decimal factMoney, bool isWangluoban)
		{
			// Every column, CardNum included, is overwritten on the row with model.ID. A model
			// that was not loaded in full will blank every column it left null.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update VipInfo set ");
			strSql.Append("VipCode=@VipCode,VipName=@VipName,VipSpell=@VipSpell,VipMobile=@VipMobile,VipBirth=@VipBirth,BirthNote=@BirthNote,Sex=@Sex,VipNote=@VipNote,CardType=@CardType,CardName=@CardName,CardNum=@CardNum,CardPwd=@CardPwd,KaType=@KaType,CreateMoney=@CreateMoney,CardMoney=@CardMoney,CardIntegral=@CardIntegral,JiFen=@JiFen,CardTimes=@CardTimes,ExpenseTimes=@ExpenseTimes,ExpenseMoney=@ExpenseMoney,ExpenseCycle=@ExpenseCycle,LastTime=@LastTime,CardGrant=@CardGrant,GrantExpen=@GrantExpen,TotalGrant=@TotalGrant,TotalRecharge=@TotalRecharge,ShouldMoney=@ShouldMoney,FactMoney=@FactMoney,XianJinMoney=@XianJinMoney,YinLianMoney=@YinLianMoney,QuanMoney=@QuanMoney,QiTaMoney=@QiTaMoney,DeductEmp=@DeductEmp,DeductName=@DeductName,DeductScale=@DeductScale,Deductmoney=@Deductmoney,IsShow=@IsShow,IsEnable=@IsEnable,IsLoss=@IsLoss,LossTime=@LossTime,Remark=@Remark,Pic_Client=@Pic_Client,Tuijianman1=@Tuijianman1,Tuijianman2=@Tuijianman2,Tuijianman3=@Tuijianman3,Tuijianman4=@Tuijianman4,Tuijianmanyi=@Tuijianmanyi,Tuijianmaner=@Tuijianmaner,Tuijianmansan=@Tuijianmansan,Tuijianmansi=@Tuijianmansi,Tuijianmanremark=@Tuijianmanremark,Koubeibi=@Koubeibi,TiXFS=@TiXFS,TiXTS=@TiXTS,YuJLaiD=@YuJLaiD,BeiZ=@BeiZ,QiYyxq=@QiYyxq,Daoqsj=@Daoqsj,QianK=@QianK,ZhuanS=@ZhuanS,Zidongfaduanxin=@Zidongfaduanxin,Zidongfashijian=@Zidongfashijian,Dianma=@Dianma,Dianming=@Dianming,Luming=@Luming,WaiBuKa=@WaiBuKa,CreateID=@CreateID,CreateName=@CreateName,CreateTime=@CreateTime");
			strSql.Append(" where ID=@ID");
			// ColumnParameters already matches the SET order, so @ID only has to be appended last
			// for the where. If model.ID matches no row, the method returns false and nothing is
			// inserted.
			List<OleDbParameter> parameters = ColumnParameters(model);
			OleDbParameter id = new OleDbParameter("@ID", OleDbType.Integer, 4);
			id.Value = model.ID;
			parameters.Add(id);

			int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			return rows > 0;
		}

		/// <summary>
		/// 网络版:按卡号把总部的卡内数据(卡类、余额、次数、累计、状态等)写到本地会员
		/// </summary>
		public bool ZbUpdatebendi(MRMFMDL.VipInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update VipInfo set ");
			// Only these 29 columns are written, and every row holding the card number gets them.
			// Notes, deduction, referrer and creation columns keep their stored values;
			// UpdateQitainfo writes those.
			strSql.Append("VipCode=@VipCode,VipName=@VipName,VipSpell=@VipSpell,VipMobile=@VipMobile,CardType=@CardType,CardName=@CardName,CardMoney=@CardMoney,CardTimes=@CardTimes,CardGrant=@CardGrant,TotalGrant=@TotalGrant,CardIntegral=@CardIntegral,ExpenseTimes=@ExpenseTimes,TotalRecharge=@TotalRecharge,ExpenseMoney=@ExpenseMoney,LossTime=@LossTime,IsEnable=@IsEnable,KaType=@KaType,JiFen=@JiFen,Koubeibi=@Koubeibi,Dianming=@Dianming,Luming=@Luming,Dianma=@Dianma,IsLoss=@IsLoss,CardPwd=@CardPwd,QianK=@QianK,QiYyxq=@QiYyxq,Daoqsj=@Daoqsj,LastTime=@LastTime,WaiBuKa=@WaiBuKa");
			strSql.Append(" where CardNum=@CardNum");
			// There are 30 parameters: the SET columns in SET order, then @CardNum last for the
			// where.
			OleDbParameter[] parameters = {
			        new OleDbParameter("@VipCode", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipName", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipSpell", OleDbType.VarChar, 255),
			        new OleDbParameter("@VipMobile", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardType", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardName", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardMoney", OleDbType.Decimal),
			        new OleDbParameter("@CardTimes", OleDbType.Decimal),
			        new OleDbParameter("@CardGrant", OleDbType.Decimal),
			        new OleDbParameter("@TotalGrant", OleDbType.Decimal),
			        new OleDbParameter("@CardIntegral", OleDbType.Decimal),
			        new OleDbParameter("@ExpenseTimes", OleDbType.Decimal),
			        new OleDbParameter("@TotalRecharge", OleDbType.Decimal),
			        new OleDbParameter("@ExpenseMoney", OleDbType.Decimal),
			        new OleDbParameter("@LossTime", OleDbType.Date),
			        new OleDbParameter("@IsEnable", OleDbType.VarChar, 255),
			        new OleDbParameter("@KaType", OleDbType.VarChar, 255),
			        new OleDbParameter("@JiFen", OleDbType.Integer, 4),
			        new OleDbParameter("@Koubeibi", OleDbType.Decimal),
			        new OleDbParameter("@Dianming", OleDbType.VarChar, 255),
			        new OleDbParameter("@Luming", OleDbType.VarChar, 255),
			        new OleDbParameter("@Dianma", OleDbType.VarChar, 255),
			        new OleDbParameter("@IsLoss", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardPwd", OleDbType.VarChar, 255),
			        new OleDbParameter("@QianK", OleDbType.Decimal),
			        new OleDbParameter("@QiYyxq", OleDbType.Integer, 4),
			        new OleDbParameter("@Daoqsj", OleDbType.Date),
			        new OleDbParameter("@LastTime", OleDbType.Date),
			        new OleDbParameter("@WaiBuKa", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardNum", OleDbType.VarChar, 255) };
			parameters[0].Value = (object)model.VipCode ?? DBNull.Value;
			parameters[1].Value = (object)model.VipName ?? DBNull.Value;
			parameters[2].Value = (object)model.VipSpell ?? DBNull.Value;
			parameters[3].Value = (object)model.VipMobile ?? DBNull.Value;
			parameters[4].Value = (object)model.CardType ?? DBNull.Value;
			parameters[5].Value = (object)model.CardName ?? DBNull.Value;
			parameters[6].Value = (object)model.CardMoney ?? DBNull.Value;
			parameters[7].Value = (object)model.CardTimes ?? DBNull.Value;
			parameters[8].Value = (object)model.CardGrant ?? DBNull.Value;
			parameters[9].Value = (object)model.TotalGrant ?? DBNull.Value;
			parameters[10].Value = (object)model.CardIntegral ?? DBNull.Value;
			parameters[11].Value = (object)model.ExpenseTimes ?? DBNull.Value;
			parameters[12].Value = (object)model.TotalRecharge ?? DBNull.Value;
			parameters[13].Value = (object)model.ExpenseMoney ?? DBNull.Value;
			parameters[14].Value = (object)model.LossTime ?? DBNull.Value;
			parameters[15].Value = (object)model.IsEnable ?? DBNull.Value;
			parameters[16].Value = (object)model.KaType ?? DBNull.Value;
			parameters[17].Value = (object)model.JiFen ?? DBNull.Value;
			parameters[18].Value = (object)model.Koubeibi ?? DBNull.Value;
			parameters[19].Value = (object)model.Dianming ?? DBNull.Value;
			parameters[20].Value = (object)model.Luming ?? DBNull.Value;
			parameters[21].Value = (object)model.Dianma ?? DBNull.Value;
			parameters[22].Value = (object)model.IsLoss ?? DBNull.Value;
			parameters[23].Value = (object)model.CardPwd ?? DBNull.Value;
			parameters[24].Value = (object)model.QianK ?? DBNull.Value;
			parameters[25].Value = (object)model.QiYyxq ?? DBNull.Value;
			parameters[26].Value = (object)model.Daoqsj ?? DBNull.Value;
			parameters[27].Value = (object)model.LastTime ?? DBNull.Value;
			parameters[28].Value = (object)model.WaiBuKa ?? DBNull.Value;
			parameters[29].Value = (object)model.CardNum ?? DBNull.Value;

			int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			// False when no local row has that card number. Nothing is inserted in that case.
			return rows > 0;
		}

		/// <summary>
		/// 网络版:按卡号把总部的其他资料(备注、提成人、推荐人、开卡信息等)写到本地会员
		/// </summary>
		public bool UpdateQitainfo(MRMFMDL.VipInfo model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update VipInfo set ");
			// Writes a different set of columns from ZbUpdatebendi, again on every row with the
			// card number. Even together, the two leave some columns as stored, such as VipBirth,
			// BirthNote, TiXFS and TiXTS.
			strSql.Append("VipNote=@VipNote,Sex=@Sex,IsShow=@IsShow,Remark=@Remark,DeductEmp=@DeductEmp,Deductmoney=@Deductmoney,DeductName=@DeductName,ExpenseCycle=@ExpenseCycle,ShouldMoney=@ShouldMoney,QiTaMoney=@QiTaMoney,QuanMoney=@QuanMoney,FactMoney=@FactMoney,CreateID=@CreateID,CreateMoney=@CreateMoney,CreateName=@CreateName,CreateTime=@CreateTime,Tuijianman1=@Tuijianman1,Tuijianman2=@Tuijianman2,Tuijianman3=@Tuijianman3,Tuijianman4=@Tuijianman4,Tuijianmanremark=@Tuijianmanremark,Tuijianmanyi=@Tuijianmanyi,Tuijianmaner=@Tuijianmaner,Tuijianmansan=@Tuijianmansan,Tuijianmansi=@Tuijianmansi");
			strSql.Append(" where CardNum=@CardNum");
			// There are 26 parameters in SET order, with @CardNum last for the where.
			OleDbParameter[] parameters = {
			        new OleDbParameter("@VipNote", OleDbType.VarChar),
			        new OleDbParameter("@Sex", OleDbType.VarChar, 255),
			        new OleDbParameter("@IsShow", OleDbType.VarChar, 255),
			        new OleDbParameter("@Remark", OleDbType.VarChar, 255),
			        new OleDbParameter("@DeductEmp", OleDbType.VarChar, 255),
			        new OleDbParameter("@Deductmoney", OleDbType.Decimal),
			        new OleDbParameter("@DeductName", OleDbType.VarChar, 255),
			        new OleDbParameter("@ExpenseCycle", OleDbType.Decimal),
			        new OleDbParameter("@ShouldMoney", OleDbType.Decimal),
			        new OleDbParameter("@QiTaMoney", OleDbType.Decimal),
			        new OleDbParameter("@QuanMoney", OleDbType.Decimal),
			        new OleDbParameter("@FactMoney", OleDbType.Decimal),
			        new OleDbParameter("@CreateID", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateMoney", OleDbType.Decimal),
			        new OleDbParameter("@CreateName", OleDbType.VarChar, 255),
			        new OleDbParameter("@CreateTime", OleDbType.Date),
			        new OleDbParameter("@Tuijianman1", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianman2", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianman3", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianman4", OleDbType.Integer, 4),
			        new OleDbParameter("@Tuijianmanremark", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmanyi", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmaner", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmansan", OleDbType.VarChar, 255),
			        new OleDbParameter("@Tuijianmansi", OleDbType.VarChar, 255),
			        new OleDbParameter("@CardNum", OleDbType.VarChar, 255) };
			parameters[0].Value = (object)model.VipNote ?? DBNull.Value;
			parameters[1].Value = (object)model.Sex ?? DBNull.Value;
			parameters[2].Value = (object)model.IsShow ?? DBNull.Value;
			parameters[3].Value = (object)model.Remark ?? DBNull.Value;
			parameters[4].Value = (object)model.DeductEmp ?? DBNull.Value;
			parameters[5].Value = (object)model.Deductmoney ?? DBNull.Value;
			parameters[6].Value = (object)model.DeductName ?? DBNull.Value;
			parameters[7].Value = (object)model.ExpenseCycle ?? DBNull.Value;
			parameters[8].Value = (object)model.ShouldMoney ?? DBNull.Value;
			parameters[9].Value = (object)model.QiTaMoney ?? DBNull.Value;
			parameters[10].Value = (object)model.QuanMoney ?? DBNull.Value;
			parameters[11].Value = (object)model.FactMoney ?? DBNull.Value;
			parameters[12].Value = (object)model.CreateID ?? DBNull.Value;
			parameters[13].Value = (object)model.CreateMoney ?? DBNull.Value;
			parameters[14].Value = (object)model.CreateName ?? DBNull.Value;
			parameters[15].Value = (object)model.CreateTime ?? DBNull.Value;
			parameters[16].Value = (object)model.Tuijianman1 ?? DBNull.Value;
			parameters[17].Value = (object)model.Tuijianman2 ?? DBNull.Value;
			parameters[18].Value = (object)model.Tuijianman3 ?? DBNull.Value;
			parameters[19].Value = (object)model.Tuijianman4 ?? DBNull.Value;
			parameters[20].Value = (object)model.Tuijianmanremark ?? DBNull.Value;
			parameters[21].Value = (object)model.Tuijianmanyi ?? DBNull.Value;
			parameters[22].Value = (object)model.Tuijianmaner ?? DBNull.Value;
			parameters[23].Value = (object)model.Tuijianmansan ?? DBNull.Value;
			parameters[24].Value = (object)model.Tuijianmansi ?? DBNull.Value;
			parameters[25].Value = (object)model.CardNum ?? DBNull.Value;

			int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
			return rows > 0;
		}

		/// <summary>
		/// 按关键字查找未退卡的会员:key 不为空时只要卡号、会员编号、姓名、简拼或电话含 key 的;
		/// cardType 不为空时只要该卡类的。按 ID 排序
		/// </summary>
		public DataSet GetListByKey(string key, string cardType)
		{
			StringBuilder strSql = new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("select * FROM VipInfo ");
			// Rows with a NULL IsLoss are kept explicitly, because IsLoss<>'退卡' alone is not true
			// for NULL.
			strSql.Append(" where (IsLoss is null or IsLoss<>'退卡')");
			if (!string.IsNullOrEmpty(key))
			{
				strSql.Append(" and (CardNum like @CardNum or VipCode like @VipCode or VipName like @VipName or VipSpell like @VipSpell or VipMobile like @VipMobile)");
				// The five parameters are added in the order of the placeholders above, and before
				// @CardType, because OLE DB binds by position. A key of 138 becomes %138% in each
				// of the five.
				foreach (string name in new string[] { "@CardNum", "@VipCode", "@VipName", "@VipSpell", "@VipMobile" })
				{
					OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
					like.Value = "%" + key + "%";
					parameters.Add(like);
				}
			}
			// With both key and cardType empty, the result is every member whose IsLoss is not 退卡,
			// ordered by ID.
			if (!string.IsNullOrEmpty(cardType))
			{
				strSql.Append(" and CardType=@CardType");
				OleDbParameter type = new OleDbParameter("@CardType", OleDbType.VarChar, 255);
				type.Value = cardType;
				parameters.Add(type);
			}
			strSql.Append(" order by ID");
			return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
		}

		/// <summary>
		/// 一段时间内的补卡记录(VipChange)连同新卡号会员的信息,最新的在前;补卡的列以 V 开头(VOldCardNum、
		/// VNewCardNum、VShouldMoney、VFactMoney、VCreateTime),CreateID/CreateName 是补卡的操作员。
		/// key 不为空时只要新旧卡号、姓名或电话含 key 的
		/// </summary>
		public DataSet GetListForChange(DateTime start, DateTime end, string key)
		{
			StringBuilder strSql = new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append(ChangeListSql());
			// between includes both ends. An end value at midnight leaves out any records later
			// that day.
			strSql.Append(" where VCreateTime between @Start and @End");
			OleDbParameter startTime = new OleDbParameter("@Start", OleDbType.Date);
			startTime.Value = start;
			OleDbParameter endTime = new OleDbParameter("@End", OleDbType.Date);
			endTime.Value = end;
			// @Start and @End are added first because their placeholders come before the LIKE
			// ones.
			parameters.Add(startTime);
			parameters.Add(endTime);
			if (!string.IsNullOrEmpty(key))
			{
				// The aliases VOldCardNum and VNewCardNum can be used here because ChangeListSql
				// wraps the join in a derived table.
				strSql.Append(" and (VOldCardNum like @OldCardNum or VNewCardNum like @NewCardNum or VipName like @VipName or VipMobile like @VipMobile)");
				foreach (string name in new string[] { "@OldCardNum", "@NewCardNum", "@VipName", "@VipMobile" })
				{
					OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
					like.Value = "%" + key + "%";
					parameters.Add(like);
				}
			}
			// The newest change comes first.
			strSql.Append(" order by VCreateTime desc");
			return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
		}

		/// <summary>
		/// 补卡记录的查询(一个子查询,外层条件直接用列名)
		/// </summary>
		private static string ChangeListSql()
		{
			StringBuilder strSql = new StringBuilder();
			// The V prefix keeps the VipChange columns apart from the VipInfo columns of the same
			// name. Selecting from the derived table T lets the outer where and order by use those
			// aliases, which a single-level select would not allow in its own where.
			strSql.Append("select * from (select C.ID, C.OldCardNum as VOldCardNum, C.NewCardNum as VNewCardNum, C.ShouldMoney as VShouldMoney,");
			strSql.Append(" C.FactMoney as VFactMoney, C.PayWays, C.IsSend, C.ShopNum, C.CreateID, C.CreateName, C.CreateTime as VCreateTime,");
			strSql.Append(" V.VipCode, V.VipName, V.VipSpell, V.VipMobile, V.VipBirth, V.BirthNote, V.CardType, V.CardName, V.LastTime,");
			strSql.Append(" V.CardMoney, V.CardIntegral, V.ExpenseMoney, V.CardTimes, V.CardGrant, V.TotalRecharge");
			// The left join keeps a change record even when no member holds its new card number,
			// and the member columns are then NULL. If several members share that card number, the
			// record appears once for each of them.
			strSql.Append(" from VipChange C left join VipInfo V on V.CardNum = C.NewCardNum) as T ");
			return strSql.ToString();
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			// A Top of 0 or less gives no row limit, while Top 10 yields select top 10 *.
			// filedOrder is appended after order by and must name at least one column. A null
			// strWhere throws at Trim.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ");
			if (Top > 0)
			{
				strSql.Append(" top " + Top.ToString());
			}
			strSql.Append(" * FROM VipInfo ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 办卡小票的数据:会员各列连同店铺的名称、电话、地址、顾客须知。
		/// strWhereAndOrder 是条件,可带 order by,原样接在 where 后面
		/// </summary>
		public DataSet GetForPrintCreate(string strWhereAndOrder)
		{
			StringBuilder strSql = new StringBuilder();
			// VipInfo and ShopInfo are listed with no join condition, so each member row is paired
			// with every ShopInfo row. With a single shop row, each member appears once, carrying
			// the shop fields.
			strSql.Append("select VipInfo.*, ShopInfo.ShopName, ShopInfo.ShopTel, ShopInfo.ShopAddress, ShopInfo.CustomerInfo");
			strSql.Append(" FROM VipInfo, ShopInfo ");
			if (strWhereAndOrder.Trim() != "")
			{
				strSql.Append(" where " + strWhereAndOrder);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 套餐卡小票的数据:每个套餐项目一行(项目名、次数、到期),带会员各列和店铺信息。
		/// strWhereAndOrder 是条件,可带 order by,原样接在 where 后面
		/// </summary>
		public DataSet Get4TT(string strWhereAndOrder)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select VipInfo.*, VipTcSub.ItemsCode, VipTcSub.ItemsName, VipTcSub.Times, VipTcSub.ValidTime, VipTcSub.ItemsNote,");
			strSql.Append(" ShopInfo.ShopName, ShopInfo.ShopTel, ShopInfo.ShopAddress, ShopInfo.CustomerInfo");
			// The inner join drops members with no VipTcSub rows and gives one row per package
			// item. Each of those rows is also paired with every ShopInfo row.
			strSql.Append(" FROM (VipInfo INNER JOIN VipTcSub ON VipInfo.VipCode = VipTcSub.VipCode), ShopInfo ");
			if (strWhereAndOrder.Trim() != "")
			{
				strSql.Append(" where " + strWhereAndOrder);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 换卡号:把旧卡号改为新卡号
		/// </summary>
		public bool Update(string oldCardNum, string newCardNum)
		{
			// Parameters follow SET order, then WHERE order. Every row with the old card number
			// gets the new one, and the result is true when at least one row changed. VipChange
			// records are not touched here; VipChange.Update rewrites those.
			OleDbParameter[] parameters = {
					new OleDbParameter("@NewCardNum", OleDbType.VarChar, 255),
					new OleDbParameter("@OldCardNum", OleDbType.VarChar, 255) };
			parameters[0].Value = (object)newCardNum ?? DBNull.Value;
			parameters[1].Value = (object)oldCardNum ?? DBNull.Value;
			return DbHelperOleDb.ExecuteSql("update VipInfo set CardNum=@NewCardNum where CardNum=@OldCardNum", parameters) > 0;
		}


		/// <summary>
		/// 消费明细与消费单据(视图 V_VipExpenseInfo,每条明细一行,CreateTime 为单据时间);条件由调用处给出,可带 order by
		/// </summary>
		public DataSet GetCustSpendListByView(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			// A blank strWhere returns the whole view. Because the text is appended verbatim, it
			// may end with an order by.
			strSql.Append("select * FROM V_VipExpenseInfo ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 补卡记录(条件直接用列名,可带 order by,如 "VCreateTime BETWEEN #…# AND #…#")
		/// </summary>
		public DataSet GetListForChange(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			// strWhere applies to the outer select over T, so it must use the aliased names such
			// as VCreateTime and VNewCardNum.
			strSql.Append(ChangeListSql());
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 会员消费记录(消费单和明细,带会员卡类;条件可带 order by)
		/// </summary>
		public DataSet GetListVipSpend(string strWhere)
		{
			// Same query and result as GetCustSpendListByView.
			return GetCustSpendListByView(strWhere);
		}

		/// <summary>
		/// 套餐卡会员消费记录(消费单和明细,带会员卡类,及该项目在会员套餐中的剩余次数 Times、有效期 ValidTime;条件可带 order by)
		/// </summary>
		public DataSet GetListTcVipSpend(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			// The left join keeps expense lines that match no package item, with Times and
			// ValidTime left NULL. A member with two VipTcSub rows for the same ItemsCode doubles
			// that line. The outer select over X lets the caller's condition use plain column
			// names.
			strSql.Append("select * FROM (select E.*, T.Times, T.ValidTime FROM V_VipExpenseInfo E LEFT JOIN VipTcSub T ON T.VipCode = E.VipCode AND T.ItemsCode = E.ItemsCode) AS X ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 一张消费单的明细(散客小票用):单号、时间、项目(第3列)、数量、单价、应收,及单据的付款;条件如 "SaleNum='…'"
		/// </summary>
		public DataSet GetListForCust(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			// The fixed column order is part of the result, and code that reads columns by
			// position depends on it.
			strSql.Append("select SaleNum,CreateTime,ItemsName,SaleAmount,SalePrice,SaleMoney,ItemsRebate,ShouldMoney,ItemsNote,AppointName,ZlSerName,");
			strSql.Append("ClientName,ClientTel,TotalMoney,TotalShould,Rebate,TotalFact,CardPay,CashPay,YinLianMoney,QuanMoney,QiTaMoney,CreateName,SgNum ");
			strSql.Append("FROM V_VipExpenseInfo ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 一张会员消费单的明细(会员小票用):同 GetListForCust,另带卡号、卡类和卡名
		/// </summary>
		public DataSet GetListForVipSale(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select SaleNum,CreateTime,ItemsName,SaleAmount,SalePrice,SaleMoney,ItemsRebate,ShouldMoney,ItemsNote,AppointName,ZlSerName,");
			strSql.Append("ClientName,ClientTel,TotalMoney,TotalShould,Rebate,TotalFact,CardPay,CashPay,YinLianMoney,QuanMoney,QiTaMoney,CreateName,SgNum,");
			// The three card columns come after the same 24 columns that GetListForCust returns,
			// so positions 1 to 24 line up between the two methods.
			strSql.Append("CardNum,CardType,CardName ");
			strSql.Append("FROM V_VipExpenseInfo ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 消费后设来店提醒:会员设了提醒天数(TiXTS)时,预计来店日期(YuJLaiD)为今天加这些天
		/// </summary>
		public bool SetTX(string cardNum)
		{
			// The model comes from the lowest-ID row with this card number. A missing member, a
			// null TiXTS, or a TiXTS of 0 or less returns false without writing anything.
			MRMFMDL.VipInfo model = GetModel(cardNum);
			if (model == null || model.TiXTS == null || model.TiXTS.Value <= 0)
			{
				return false;
			}
			OleDbParameter[] parameters = {
					new OleDbParameter("@YuJLaiD", OleDbType.Date),
					new OleDbParameter("@CardNum", OleDbType.VarChar, 255) };
			// Date drops the time of day. With a TiXTS of 7, YuJLaiD becomes midnight seven days
			// after today.
			parameters[0].Value = DateTime.Now.Date.AddDays(model.TiXTS.Value);
			parameters[1].Value = cardNum;
			// The date is written to every row with this card number. The result is true when at
			// least one row was updated.
			return DbHelperOleDb.ExecuteSql("update VipInfo set YuJLaiD=@YuJLaiD where CardNum=@CardNum", parameters) > 0;
		}

		#endregion  BasicMethod
	}
}
