/*
 * Reads and writes rows of the IntegralCard table through DbHelperOleDb by building SQL text with
 * StringBuilder and concatenating values into it. Write methods map an MRMFMDL.IntegralCard model
 * to column lists or assignments, pass every text value through SqlText so single quotes are
 * doubled, and turn the helper's affected-row count into a bool. GetModel maps one result row back
 * into a model. No state is held between calls, so the methods can be called in any order on one
 * instance. Callers of GetList and DeleteList supply raw SQL fragments that are inserted as
 * written.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using MRMFMDL;
using MRMFDB;
namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:IntegralCard
	/// </summary>
	public class IntegralCard
	{
		public IntegralCard()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from IntegralCard");
			
			strSql.Append(" where ");
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.IntegralCard model)
		{
			// Column names go into strSql1 and matching values into strSql2 in the same order,
			// each followed by a comma; a null model value leaves its column out of the insert
			// entirely, and ID is never written.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			if (model.CardName != null)
			{
				strSql1.Append("CardName,");
				// Text values are quoted and escaped through SqlText, while the numeric values
				// below are written unquoted in their default string form.
				strSql2.Append("'"+SqlText(model.CardName)+"',");
			}
			if (model.CreateMoney != null)
			{
				strSql1.Append("CreateMoney,");
				strSql2.Append(""+model.CreateMoney+",");
			}
			if (model.JfDeduct != null)
			{
				strSql1.Append("JfDeduct,");
				strSql2.Append(""+model.JfDeduct+",");
			}

			if (model.GoodsIntegral != null)
			{
				strSql1.Append("GoodsIntegral,");
				strSql2.Append(""+model.GoodsIntegral+",");
			}
			if (model.GoodsMoney != null)
			{
				strSql1.Append("GoodsMoney,");
				strSql2.Append(""+model.GoodsMoney+",");
			}
			if (model.ServeIntegral != null)
			{
				strSql1.Append("ServeIntegral,");
				strSql2.Append(""+model.ServeIntegral+",");
			}
			if (model.ServeMoney != null)
			{
				strSql1.Append("ServeMoney,");
				strSql2.Append(""+model.ServeMoney+",");
			}
			if (model.IntegralUseTime != null)
			{
				strSql1.Append("IntegralUseTime,");
				strSql2.Append("'"+SqlText(model.IntegralUseTime)+"',");
			}
			if (model.IntegralNote != null)
			{
				strSql1.Append("IntegralNote,");
				strSql2.Append("'"+SqlText(model.IntegralNote)+"',");
			}
			if (model.CreateID != null)
			{
				strSql1.Append("CreateID,");
				strSql2.Append("'"+SqlText(model.CreateID)+"',");
			}
			if (model.CreateName != null)
			{
				strSql1.Append("CreateName,");
				strSql2.Append("'"+SqlText(model.CreateName)+"',");
			}
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
				// CreateTime is quoted but not passed through SqlText, so its text comes straight
				// from the value's ToString.
				strSql2.Append("'"+model.CreateTime+"',");
			}
			// TiCjsfs is appended unconditionally, so neither builder is ever empty and the
			// trailing-comma trim below always has a character to remove.
			strSql1.Append("TiCjsfs,");
			strSql2.Append(model.TiCjsfs+",");
			strSql.Append("insert into IntegralCard(");
			// Example: with only CardName and TiCjsfs set, strSql1 is "CardName,TiCjsfs," and
			// strSql2 is "'Gold',2,", and the trims give "CardName,TiCjsfs" and "'Gold',2".
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// Returns the count reported by ExecuteSql, which the other methods treat as the
			// number of affected rows.
			return DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.IntegralCard model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every listed column is assigned, and a null model value writes SQL null rather than
			// keeping the stored value, so callers should pass a fully loaded model such as one
			// from GetModel; IntegralUseTime is not touched here.
			strSql.Append("update IntegralCard set ");
			if (model.CardName != null)
			{
				strSql.Append("CardName='"+SqlText(model.CardName)+"',");
			}
			else
			{
                strSql.Append("CardName= null ,");
			}
			if (model.CreateMoney != null)
			{
				strSql.Append("CreateMoney="+model.CreateMoney+",");
			}
			else
			{
                strSql.Append("CreateMoney= null ,");
			}
			if (model.GoodsIntegral != null)
			{
				strSql.Append("GoodsIntegral="+model.GoodsIntegral+",");
			}
			else
			{
                strSql.Append("GoodsIntegral= null ,");
			}
			if (model.GoodsMoney != null)
			{
				strSql.Append("GoodsMoney="+model.GoodsMoney+",");
			}
			else
			{
                strSql.Append("GoodsMoney= null ,");
			}
			if (model.ServeIntegral != null)
			{
				strSql.Append("ServeIntegral="+model.ServeIntegral+",");
			}
			else
			{
                strSql.Append("ServeIntegral= null ,");
			}
			if (model.ServeMoney != null)
			{
				strSql.Append("ServeMoney="+model.ServeMoney+",");
			}
			else
			{
                strSql.Append("ServeMoney= null ,");
			}
			if (model.JfDeduct != null)
			{
				strSql.Append("JfDeduct="+model.JfDeduct+",");
			}
			else
			{
                strSql.Append("JfDeduct= null ,");
			}
			if (model.IntegralNote != null)
			{
				strSql.Append("IntegralNote='"+SqlText(model.IntegralNote)+"',");
			}
			else
			{
                strSql.Append("IntegralNote= null ,");
			}
			if (model.CreateID != null)
			{
				strSql.Append("CreateID='"+SqlText(model.CreateID)+"',");
			}
			else
			{
                strSql.Append("CreateID= null ,");
			}
			if (model.CreateName != null)
			{
				strSql.Append("CreateName='"+SqlText(model.CreateName)+"',");
			}
			else
			{
                strSql.Append("CreateName= null ,");
			}
			if (model.CreateTime != null)
			{
				strSql.Append("CreateTime='"+model.CreateTime+"',");
			}
			else
			{
                strSql.Append("CreateTime= null ,");
			}
			// TiCjsfs is the last assignment, so its trailing comma is the last comma in the
			// statement.
			strSql.Append("TiCjsfs="+model.TiCjsfs+" ,");
            // Removes that final comma, so "...TiCjsfs=2 ," becomes "...TiCjsfs=2 " before the
            // where clause is added.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			strSql.Append(" where ID="+model.ID);
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            // True when at least one row with this ID was changed, and false when none matched.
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
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from IntegralCard ");
			// Deletes by primary key and returns false when no row had this ID.
			strSql.Append(" where ID="+ID+"" );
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from IntegralCard ");
			// IDlist is placed inside the IN list as written, so it must be a comma-separated list
			// of numeric IDs such as "3,7,9"; the result is true if any of them was deleted.
			strSql.Append(" where ID in ("+IDlist + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.IntegralCard GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" ID,CardName,CreateMoney,GoodsIntegral,GoodsMoney,ServeIntegral,JfDeduct,ServeMoney,IntegralNote,CreateID,CreateName,CreateTime,TiCjsfs ");
			strSql.Append(" from IntegralCard ");
			strSql.Append(" where ID="+ID+"" );
			// The model is created before the query but is returned only when a row is found;
			// otherwise the method returns null.
			MRMFMDL.IntegralCard model=new MRMFMDL.IntegralCard();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database null becomes an empty string through ToString, so each number or date
				// is parsed only when its text is non-empty and otherwise keeps the model's
				// default.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied without a check, so a null column arrives as an empty
				// string rather than null, which Update then writes back as '' instead of null.
				model.CardName=ds.Tables[0].Rows[0]["CardName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateMoney"].ToString()!="")
				{
					model.CreateMoney=decimal.Parse(ds.Tables[0].Rows[0]["CreateMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JfDeduct"].ToString()!="")
				{
					model.JfDeduct=decimal.Parse(ds.Tables[0].Rows[0]["JfDeduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GoodsIntegral"].ToString()!="")
				{
					model.GoodsIntegral=decimal.Parse(ds.Tables[0].Rows[0]["GoodsIntegral"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GoodsMoney"].ToString()!="")
				{
					model.GoodsMoney=decimal.Parse(ds.Tables[0].Rows[0]["GoodsMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ServeIntegral"].ToString()!="")
				{
					model.ServeIntegral=decimal.Parse(ds.Tables[0].Rows[0]["ServeIntegral"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ServeMoney"].ToString()!="")
				{
					model.ServeMoney=decimal.Parse(ds.Tables[0].Rows[0]["ServeMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TiCjsfs"].ToString()!="")
				{
					model.TiCjsfs=int.Parse(ds.Tables[0].Rows[0]["TiCjsfs"].ToString());
				}
				model.IntegralNote=ds.Tables[0].Rows[0]["IntegralNote"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					model.CreateTime=DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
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
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM IntegralCard ");
			// strWhere is a raw SQL condition without the where keyword; pass an empty string to
			// get all rows, since Trim is called on it and null would throw.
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
			// A Top of zero or less drops the top clause and returns every matching row.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			// Unlike GetModel, this column list has no TiCjsfs, so rows from this overload lack
			// that column.
			strSql.Append(" ID,CardName,CreateMoney,GoodsIntegral,GoodsMoney,JfDeduct,ServeIntegral,ServeMoney,IntegralNote,CreateID,CreateName,CreateTime ");
			strSql.Append(" FROM IntegralCard ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended after order by without a check, so it must always name at
			// least one column, for example "ID desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 更新一条数据信息
        /// </summary>
        public bool UpdateByName(MRMFMDL.IntegralCard model)
        {
            StringBuilder strSql = new StringBuilder();
            // Works like Update except that CardName is the match key instead of ID, so every row
            // with that card name receives the same values, and neither CardName nor TiCjsfs is
            // assigned.
            strSql.Append("update IntegralCard set ");
            if (model.CreateMoney != null)
            {
                strSql.Append("CreateMoney=" + model.CreateMoney + ",");
            }
            else
            {
                strSql.Append("CreateMoney= null ,");
            }
            if (model.GoodsIntegral != null)
            {
                strSql.Append("GoodsIntegral=" + model.GoodsIntegral + ",");
            }
            else
            {
                strSql.Append("GoodsIntegral= null ,");
            }
            if (model.GoodsMoney != null)
            {
                strSql.Append("GoodsMoney=" + model.GoodsMoney + ",");
            }
            else
            {
                strSql.Append("GoodsMoney= null ,");
            }
            if (model.ServeIntegral != null)
            {
                strSql.Append("ServeIntegral=" + model.ServeIntegral + ",");
            }
            else
            {
                strSql.Append("ServeIntegral= null ,");
            }
            if (model.JfDeduct != null)
            {
                strSql.Append("JfDeduct=" + model.JfDeduct + ",");
            }
            else
            {
                strSql.Append("JfDeduct= null ,");
            }
            if (model.ServeMoney != null)
            {
                strSql.Append("ServeMoney=" + model.ServeMoney + ",");
            }
            else
            {
                strSql.Append("ServeMoney= null ,");
            }
            if (model.IntegralNote != null)
            {
                strSql.Append("IntegralNote='" + SqlText(model.IntegralNote) + "',");
            }
            else
            {
                strSql.Append("IntegralNote= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID='" + SqlText(model.CreateID) + "',");
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName='" + SqlText(model.CreateName) + "',");
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            // Here the final assignment is CreateTime, ending in "'," or " null ,", and its
            // trailing comma is the one removed.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // CardName is escaped with SqlText; a null name becomes an empty string through
            // Convert.ToString, so it matches only rows whose name is ''.
            strSql.Append(" where CardName='" + SqlText(model.CardName) + "'");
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

		#endregion  BasicMethod

		/// <summary>
		/// 文本值中的单引号转义
		/// </summary>
		private static string SqlText(object value)
		{
			// Doubling each single quote keeps the text inside its quoted SQL literal, so it's
			// becomes it''s; a null value yields an empty string.
			return Convert.ToString(value).Replace("'", "''");
		}
	}
}
