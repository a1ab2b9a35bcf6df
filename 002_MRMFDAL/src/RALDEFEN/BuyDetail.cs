/*
 * Reads and writes purchase-detail rows in the BuyDetail table through the static DbHelperOleDb
 * helper, and keeps no state between calls. Add, Update, the delete methods, GetModel,
 * GetListByView and the GetList overloads build SQL by concatenation: they double single quotes in
 * string values and splice caller filters in verbatim. GetListByMainNum, GetListByGoods and
 * GetListBuyGoods bind OleDbParameter values instead. The SuppName column holds a supplier code,
 * which the joined queries match against SuppInfo.SuppCode to get the supplier's name. Lines of
 * one purchase document share BuyMainNum, which DeleteByNum and GetListByMainNum use to act on a
 * whole document.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using MRMFDB;
using MRMFMDL;
namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:BuyDetail
	/// </summary>
	public class BuyDetail
	{
		public BuyDetail()
		{}


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BuyDetail");
            strSql.Append(" where ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }
        
        
        /// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(MRMFMDL.BuyDetail model)
		{
			// Builds the column and value lists side by side from the non-null properties only. At
			// least one property must be set, or Remove(-1) throws ArgumentOutOfRangeException.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.BuyMainNum != null)
			{
				strSql1.Append("BuyMainNum,");
				strSql2.Append("'"+model.BuyMainNum.Replace("'", "''")+"',");
			}
			if (model.BuyDetailNum != null)
			{
				strSql1.Append("BuyDetailNum,");
				strSql2.Append("'"+model.BuyDetailNum.Replace("'", "''")+"',");
			}
			if (model.BuyGoodsCode != null)
			{
				strSql1.Append("BuyGoodsCode,");
				strSql2.Append("'"+model.BuyGoodsCode.Replace("'", "''")+"',");
			}
			// BuyAmount, BuyPrice, BuyDetailMoney and SalePrice are numeric and written unquoted;
			// the other columns are quoted text with ' doubled.
			if (model.BuyAmount != null)
			{
				strSql1.Append("BuyAmount,");
				strSql2.Append(model.BuyAmount+",");
			}
			if (model.GoodsBuyNum != null)
			{
				strSql1.Append("GoodsBuyNum,");
				strSql2.Append("'"+model.GoodsBuyNum.Replace("'", "''")+"',");
			}
			if (model.BuyPrice != null)
			{
				strSql1.Append("BuyPrice,");
				strSql2.Append(model.BuyPrice+",");
			}
			if (model.BuyDetailMoney != null)
			{
				strSql1.Append("BuyDetailMoney,");
				strSql2.Append(model.BuyDetailMoney+",");
			}
            // GoodsIndate is treated as text here and quoted like the other strings.
            if (model.GoodsIndate != null)
            {
                strSql1.Append("GoodsIndate,");
                strSql2.Append("'"+model.GoodsIndate.Replace("'", "''")+"',");
            }
            if (model.SalePrice != null)
            {
                strSql1.Append("SalePrice,");
                strSql2.Append(model.SalePrice + ",");
            }
			if (model.SuppName!= null)
			{
                strSql1.Append("SuppName,");
				strSql2.Append("'"+model.SuppName.Replace("'", "''")+"',");
			}
			if (model.BuyNote!= null)
			{
				strSql1.Append("BuyNote,");
				strSql2.Append("'"+model.BuyNote.Replace("'", "''")+"',");
			}
			strSql.Append("insert into BuyDetail(");
			// Remove(Length - 1) strips the trailing comma, e.g. "BuyMainNum,BuyAmount," becomes
			// "BuyMainNum,BuyAmount".
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");       
			return DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(MRMFMDL.BuyDetail model)
		{
			// Overwrites every listed column, writing null for each null property. GoodsIndate is
			// not in the SET list, so its stored value is kept.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update BuyDetail set ");
			if (model.BuyMainNum!= null)
			{
				strSql.Append("BuyMainNum='"+ model.BuyMainNum.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("BuyMainNum= null ,");
			}
			if (model.BuyDetailNum!= null)
			{
				strSql.Append("BuyDetailNum='"+ model.BuyDetailNum.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("BuyDetailNum= null ,");
			}
			if (model.BuyGoodsCode!= null)
			{
				strSql.Append("BuyGoodsCode='"+ model.BuyGoodsCode.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("BuyGoodsCode= null ,");
			}
            if (model.BuyAmount != null)
            {
                strSql.Append("BuyAmount=" + model.BuyAmount + ",");
			}
			else
			{
				strSql.Append("BuyAmount= null ,");
			}
			if (model.GoodsBuyNum!= null)
			{
				strSql.Append("GoodsBuyNum='"+ model.GoodsBuyNum.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("GoodsBuyNum= null ,");
			}
            if (model.BuyPrice != null)
            {
                strSql.Append("BuyPrice=" + model.BuyPrice + ",");
			}
			else
			{
				strSql.Append("BuyPrice= null ,");
			}
            if (model.BuyDetailMoney != null)
            {
                strSql.Append("BuyDetailMoney=" + model.BuyDetailMoney + ",");
			}
			else
			{
				strSql.Append("BuyDetailMoney= null ,");
			}           
          
            if (model.SalePrice != null)
            {
                strSql.Append("SalePrice=" + model.SalePrice + ",");
            }
            else
            {
                strSql.Append("SalePrice= null ,");
            }  
			if (model.SuppName!= null)
			{
                strSql.Append("SuppName='" + model.SuppName.Replace("'", "''") + "',");
			}
			else
			{
				strSql.Append("SuppName= null ,");
			}
			if (model.BuyNote!= null)
			{
				strSql.Append("BuyNote='"+ model.BuyNote.Replace("'", "''")+"',");
			}
			else
			{
				strSql.Append("BuyNote= null ,");
			}
			// Every branch ends with a comma, so the last comma is the separator after BuyNote,
			// and removing it leaves valid SET syntax.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID="+ model.ID+"");
			// True when a row with model.ID was updated, and false when none matched.
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			// Returns true only if a row with that ID was deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BuyDetail ");
			strSql.Append(" where ID=" + ID + "" );
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BuyDetail ");
			// IDlist goes verbatim into IN (...), so "4,9" deletes IDs 4 and 9.
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rows= DbHelperOleDb.ExecuteSql(strSql.ToString());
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
		/// 得到一个对象实体
		/// </summary>
        public MRMFMDL.BuyDetail GetModel(int ID)
		{
			
			// Returns null when no row has this ID. GoodsIndate is not selected, so it stays at
			// the model's default, and text columns holding null come back as empty strings.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" ID,BuyMainNum,BuyDetailNum,BuyGoodsCode,BuyAmount,SuppName,GoodsBuyNum,BuyPrice,BuyDetailMoney,BuyNote,SalePrice ");
			strSql.Append(" from BuyDetail ");
			strSql.Append(" where ID=" + ID + "" );
            MRMFMDL.BuyDetail model = new MRMFMDL.BuyDetail();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				model.SuppName=ds.Tables[0].Rows[0]["SuppName"].ToString();
				model.BuyMainNum=ds.Tables[0].Rows[0]["BuyMainNum"].ToString();
				model.BuyDetailNum=ds.Tables[0].Rows[0]["BuyDetailNum"].ToString();
				model.BuyGoodsCode=ds.Tables[0].Rows[0]["BuyGoodsCode"].ToString();
				model.BuyNote=ds.Tables[0].Rows[0]["BuyNote"].ToString();
				// Numeric columns are parsed only when their text is non-empty, leaving the
				// property at its default for a database null.
				if(ds.Tables[0].Rows[0]["BuyAmount"].ToString()!="")
				{
					model.BuyAmount=decimal.Parse(ds.Tables[0].Rows[0]["BuyAmount"].ToString());
				}
				model.GoodsBuyNum=ds.Tables[0].Rows[0]["GoodsBuyNum"].ToString();
				if(ds.Tables[0].Rows[0]["BuyPrice"].ToString()!="")
				{
					model.BuyPrice=decimal.Parse(ds.Tables[0].Rows[0]["BuyPrice"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BuyDetailMoney"].ToString()!="")
				{
					model.BuyDetailMoney=decimal.Parse(ds.Tables[0].Rows[0]["BuyDetailMoney"].ToString());
				}
                if (ds.Tables[0].Rows[0]["SalePrice"].ToString() != "")
                {
                    model.SalePrice = decimal.Parse(ds.Tables[0].Rows[0]["SalePrice"].ToString());
                }
                return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// A blank filter returns every row, and a null strWhere throws on Trim.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,BuyMainNum,BuyDetailNum,BuyGoodsCode,BuyAmount,SuppName,GoodsBuyNum,BuyPrice,BuyDetailMoney,BuyNote,SalePrice ");
			strSql.Append(" FROM BuyDetail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less omits TOP; filedOrder is then appended verbatim and is required.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,BuyMainNum,BuyDetailNum,BuyGoodsCode,BuyAmount,SuppName,GoodsBuyNum,BuyPrice,BuyDetailMoney,BuyNote,SalePrice ");
			strSql.Append(" FROM BuyDetail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}
     
        /// <summary>
        /// 联合查询 SortCode, GoodsName, GoodsSpell,BuyNote, salePrice, B.ID AS ID,BuyMainNum, BuyDetailNum, BuyGoodsCode, BuyAmount, GoodsBuyNum, BuyPrice, BuyDetailMoney
        /// </summary>
        public DataSet GetListByView(string strWhere)
        {
            // The inner joins drop detail lines whose goods code has no GoodsInfo row or whose
            // SuppName code has no SuppInfo row. B.SuppName holds the code, while
            // SuppInfo.SuppName is the name returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SortCode, GoodsName, GoodsSpell,BuyNote, salePrice, B.ID AS ID,BuyMainNum, BuyDetailNum, BuyGoodsCode, BuyAmount, GoodsBuyNum, BuyPrice, BuyDetailMoney,SuppCode,SuppInfo.SuppName as SuppName, B.SalePrice as SalePrice");
            strSql.Append(" from ((GoodsInfo G inner join BuyDetail B on G.GoodsCode=B.BuyGoodsCode) inner join SuppInfo on SuppInfo.SuppCode =B.SuppName) ");

            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }
        public bool DeleteByNum(string GetNum)
        {
            // Deletes every detail line of one purchase document. A null number becomes '' with
            // quotes doubled, and the result is true when at least one line was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BuyDetail ");
            strSql.Append(" where BuyMainNum='" + (GetNum ?? "").Replace("'", "''") + "'");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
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
        /// 一张采购单的明细,带商品名称(GoodsName)、供应商编码(SuppCode)和名称(SuppName)
        /// </summary>
        public DataSet GetListByMainNum(string BuyMainNum)
        {
            // The left joins keep a line even when its goods or supplier is missing, leaving
            // GoodsName or P.SuppName null. B.SuppName is renamed SuppCode so the stored code and
            // the looked-up name sit side by side, and lines are ordered by ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select B.ID, B.BuyMainNum, B.BuyDetailNum, B.BuyGoodsCode, G.GoodsName, B.BuyAmount, B.GoodsBuyNum, B.BuyPrice, B.BuyDetailMoney, B.GoodsIndate, B.SalePrice, B.SuppName as SuppCode, P.SuppName, B.BuyNote");
            strSql.Append(" from (BuyDetail B left join GoodsInfo G on G.GoodsCode=B.BuyGoodsCode) left join SuppInfo P on P.SuppCode=B.SuppName");
            strSql.Append(" where B.BuyMainNum=@BuyMainNum order by B.ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@BuyMainNum", OleDbType.VarChar, 255) };
            parameters[0].Value = BuyMainNum;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 某商品从某供应商的已保存采购(视图V_BuyMain_Detail_Goods),新的在前
        /// </summary>
        public DataSet GetListByGoods(string goodsCode, string suppCode)
        {
            // Parameters bind by position, so GoodsCode must come before SuppCode here, as in the
            // SQL; the newest BuyDate comes first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from V_BuyMain_Detail_Goods");
            strSql.Append(" where GoodsCode=@GoodsCode and SuppCode=@SuppCode order by BuyDate desc");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar, 255),
                    new OleDbParameter("@SuppCode", OleDbType.VarChar, 255) };
            parameters[0].Value = goodsCode;
            parameters[1].Value = suppCode;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 某时间段的采购记录(视图V_BuyMain_Detail_Goods),商品名称(包含)为空时不限,新的在前
        /// </summary>
        public DataSet GetListBuyGoods(DateTime start, DateTime end, string goodsName)
        {
            // BETWEEN includes both ends, so a row dated exactly at end is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from V_BuyMain_Detail_Goods");
            strSql.Append(" where BuyDate between @Start and @End");
            if (!string.IsNullOrEmpty(goodsName))
            {
                strSql.Append(" and GoodsName like @GoodsName");
            }
            strSql.Append(" order by BuyDate desc");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Start", OleDbType.Date),
                    new OleDbParameter("@End", OleDbType.Date),
                    new OleDbParameter("@GoodsName", OleDbType.VarChar, 255) };
            parameters[0].Value = start;
            parameters[1].Value = end;
            // A name of "rice" becomes "%rice%"; an empty or null name gives "%%".
            parameters[2].Value = "%" + goodsName + "%";
            // Without a name filter the SQL has only two placeholders, so only the first two
            // parameters are passed, which keeps the positional binding aligned.
            if (string.IsNullOrEmpty(goodsName))
            {
                return DbHelperOleDb.Query(strSql.ToString(), parameters[0], parameters[1]);
            }
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
	}
}
