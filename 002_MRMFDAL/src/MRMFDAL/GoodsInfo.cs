/*
 * Maps goods records between the GoodsInfo table and the MRMFMDL.GoodsInfo model by building SQL
 * text and running it through the static DbHelperOleDb helper. Add, PiliangAdd and Update build
 * their column lists from model properties that are not null, with text passed through SafeSql.
 * PiliangAdd gathers one insert per model and runs them all in a single ExecuteOleDbTran call. The
 * GetModel overloads turn one result row back into a model, parsing only non-empty cells. The list
 * methods add caller filters to GoodsInfo, to a join with stockinfo, or to the V_Goods_SortInfo
 * and V_BuyMain_Detail_Goods views. The class keeps no state, so calls may come in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.OleDb;
using MRMFDB;
using MRMFMDL;
namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:GoodsInfo
	/// </summary>
	public class GoodsInfo
	{
		public GoodsInfo()
		{}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SafeSql(string value)
		{
			// Doubles every single quote so the value stays one literal inside the quotes the
			// callers put around it; for example O'Neil becomes O''Neil. A null value is returned
			// as null.
			return value == null ? null : value.Replace("'", "''");
		}

		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			// The text passed on is "select count(1) from GoodsInfo where " with nothing after
			// where, because the method takes no key.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GoodsInfo");
			strSql.Append(" where ");
		
			// The result is whatever DbHelperOleDb.Exists reports for that query text.
			return DbHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.GoodsInfo model)
		{
			// strSql1 collects column names and strSql2 the matching values, each followed by a
			// comma. Every non-null property appends to both at once, so the two lists stay the
			// same length and in the same order.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// A null property adds nothing, so its column is left out of the insert and the
			// database supplies its value.
			if (model.SortCode != null)
			{
				strSql1.Append("SortCode,");
                // Text columns go through SafeSql and are wrapped in single quotes.
                strSql2.Append("'" + SafeSql(model.SortCode) + "',");
			}
			if (model.GoodsCode != null)
			{
				strSql1.Append("GoodsCode,");
				strSql2.Append("'"+SafeSql(model.GoodsCode)+"',");
			}
			if (model.GoodsName != null)
			{
				strSql1.Append("GoodsName,");
				strSql2.Append("'"+SafeSql(model.GoodsName)+"',");
			}
			if (model.GoodsSpell != null)
			{
				strSql1.Append("GoodsSpell,");
				strSql2.Append("'"+SafeSql(model.GoodsSpell)+"',");
			}
			if (model.SfDeduct != null)
			{
				strSql1.Append("SfDeduct,");
				// Numeric values are written without quotes, using the value's default string
				// form, which follows the current culture. For example, a SfDeduct of 12.5 adds
				// "12.5," in a culture that uses a decimal point.
				strSql2.Append(""+model.SfDeduct+",");
			}
			if (model.ZlDeduct != null)
			{
				strSql1.Append("ZlDeduct,");
				strSql2.Append(""+model.ZlDeduct+",");
			}
			if (model.XzDeduct != null)
			{
				strSql1.Append("XzDeduct,");
				strSql2.Append(""+model.XzDeduct+",");
			}
			if (model.SalePrice != null)
			{
				strSql1.Append("SalePrice,");
				strSql2.Append(""+model.SalePrice+",");
			}
			if (model.GoodsNote != null)
			{
				strSql1.Append("GoodsNote,");
				strSql2.Append("'"+SafeSql(model.GoodsNote)+"',");
			}
			if (model.CreateID != null)
			{
				strSql1.Append("CreateID,");
				strSql2.Append("'"+SafeSql(model.CreateID)+"',");
			}
			if (model.CreateName != null)
			{
				strSql1.Append("CreateName,");
				strSql2.Append("'"+SafeSql(model.CreateName)+"',");
			}
			if (model.CreateTime != null)
			{
				strSql1.Append("CreateTime,");
				// CreateTime is quoted in the DateTime's default string form, and the database has
				// to parse that text into a date.
				strSql2.Append("'"+model.CreateTime+"',");
			}
			if (model.SfSelected != null)
			{
				strSql1.Append("SfSelected,");
				// These decimal columns are written inside quotes, unlike the deduction columns
				// above. The database converts the quoted text when it stores the value.
				strSql2.Append("'" + model.SfSelected + "',");
			}
			if (model.XzSelected != null)
			{
				strSql1.Append("XzSelected,");
				strSql2.Append("'" + model.XzSelected + "',");
			}
			if (model.ZlSelected != null)
			{
				strSql1.Append("ZlSelected,");
				strSql2.Append("'" + model.ZlSelected + "',");
			}
			if (model.SfZDeduct != null)
			{
				strSql1.Append("SfZDeduct,");
				strSql2.Append("'" + model.SfZDeduct + "',");
			}
			if (model.XzZDeduct != null)
			{
				strSql1.Append("XzZDeduct,");
				strSql2.Append("'" + model.XzZDeduct + "',");
			}
			if (model.ZlZDeduct != null)
			{
				strSql1.Append("ZlZDeduct,");
				strSql2.Append("'" + model.ZlZDeduct + "',");
			}
			if (model.SfZSelected != null)
			{
				strSql1.Append("SfZSelected,");
				strSql2.Append("'" + model.SfZSelected + "',");
			}
			if (model.XzZSelected != null)
			{
				strSql1.Append("XzZSelected,");
				strSql2.Append("'" + model.XzZSelected + "',");
			}
			if (model.ZlZSelected != null)
			{
				strSql1.Append("ZlZSelected,");
				strSql2.Append("'" + model.ZlZSelected + "',");
			}
			if (model.Costing != null)
			{
				strSql1.Append("Costing,");
				strSql2.Append("'" + model.Costing + "',");
			}
            #region 20170902 修改
            // MinimumStock and IsTiXing are quoted like the columns above.
            if (model.MinimumStock != null)
			{
				strSql1.Append("MinimumStock,");
				strSql2.Append("'" + model.MinimumStock + "',");
			}
			if (model.IsTiXing != null)
			{
				strSql1.Append("IsTiXing,");
				strSql2.Append("'" + model.IsTiXing + "',");
			}
			if (model.FwZhz != null)
			{
				strSql1.Append("FwZhz,");
				// The three flag values are written bare. A bool's ToString gives True or False,
				// so the statement holds the literal True or False.
				strSql2.Append("" + model.FwZhz + ",");
			}
			if (model.SpZhz != null)
			{
				strSql1.Append("SpZhz,");
				strSql2.Append("" + model.SpZhz + ",");
			}
			if (model.ZgZhz != null)
			{
				strSql1.Append("ZgZhz,");
				strSql2.Append("" + model.ZgZhz + ",");
			}
			#endregion
			// The two lists are placed into insert into GoodsInfo(cols) values (vals).
			strSql.Append("insert into GoodsInfo(");
			// Remove(Length-1) drops the trailing comma. If every property is null, Length is 0,
			// and Remove(-1) throws ArgumentOutOfRangeException before any SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			// Worked example: with SortCode "A1" and SalePrice 9.5, the two lists are
			// "SortCode,SalePrice," and "'A1',9.5,", and the statement becomes insert into
			// GoodsInfo(SortCode,SalePrice) values ('A1',9.5).
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			// Returns the value that DbHelperOleDb.ExecuteSql returns. Update and Delete treat
			// that value as a count of affected rows.
			return DbHelperOleDb.ExecuteSql(strSql.ToString());
		}
        /// <summary>
        /// 批量增加数据
        /// </summary>
        /// <param name="models"></param>
        public bool PiliangAdd(List<MRMFMDL.GoodsInfo> models)
        {
            // Collects one insert statement per model, built the same way as in Add. Nothing is
            // sent to the database until the loop has finished.
            List<string> dataStrList = new List<string>();
            for (int i = 0; i < models.Count; i++)
            {
                StringBuilder strSql = new StringBuilder();
                StringBuilder strSql1 = new StringBuilder();
                StringBuilder strSql2 = new StringBuilder();
                // A null entry in the list throws NullReferenceException at its first property
                // check.
                MRMFMDL.GoodsInfo model = models[i];
                if (model.SortCode != null)
                {
                    strSql1.Append("SortCode,");
                    strSql2.Append("'" + SafeSql(model.SortCode) + "',");
                }
                if (model.GoodsCode != null)
                {
                    strSql1.Append("GoodsCode,");
                    strSql2.Append("'" + SafeSql(model.GoodsCode) + "',");
                }
                if (model.GoodsName != null)
                {
                    strSql1.Append("GoodsName,");
                    strSql2.Append("'" + SafeSql(model.GoodsName) + "',");
                }
                if (model.GoodsSpell != null)
                {
                    strSql1.Append("GoodsSpell,");
                    strSql2.Append("'" + SafeSql(model.GoodsSpell) + "',");
                }
                if (model.SfDeduct != null)
                {
                    strSql1.Append("SfDeduct,");
                    strSql2.Append("" + model.SfDeduct + ",");
                }
                if (model.ZlDeduct != null)
                {
                    strSql1.Append("ZlDeduct,");
                    strSql2.Append("" + model.ZlDeduct + ",");
                }
                if (model.XzDeduct != null)
                {
                    strSql1.Append("XzDeduct,");
                    strSql2.Append("" + model.XzDeduct + ",");
                }
                if (model.SalePrice != null)
                {
                    strSql1.Append("SalePrice,");
                    strSql2.Append("" + model.SalePrice + ",");
                }
                if (model.GoodsNote != null)
                {
                    strSql1.Append("GoodsNote,");
                    strSql2.Append("'" + SafeSql(model.GoodsNote) + "',");
                }
                if (model.CreateID != null)
                {
                    strSql1.Append("CreateID,");
                    strSql2.Append("'" + SafeSql(model.CreateID) + "',");
                }
                if (model.CreateName != null)
                {
                    strSql1.Append("CreateName,");
                    strSql2.Append("'" + SafeSql(model.CreateName) + "',");
                }
                if (model.CreateTime != null)
                {
                    strSql1.Append("CreateTime,");
                    strSql2.Append("'" + model.CreateTime + "',");
                }
                if (model.SfSelected != null)
                {
                    strSql1.Append("SfSelected,");
                    strSql2.Append("'" + model.SfSelected + "',");
                }
                // ZlSelected comes before XzSelected here, while Add uses the other order. The
                // order does not matter, because each column and its value are appended together.
                if (model.ZlSelected != null)
                {
                    strSql1.Append("ZlSelected,");
                    strSql2.Append("'" + model.ZlSelected + "',");
                }
                if (model.XzSelected != null)
                {
                    strSql1.Append("XzSelected,");
                    strSql2.Append("'" + model.XzSelected + "',");
                }
                if (model.SfZDeduct != null)
                {
                    strSql1.Append("SfZDeduct,");
                    strSql2.Append("'" + model.SfZDeduct + "',");
                }
                if (model.XzZDeduct != null)
                {
                    strSql1.Append("XzZDeduct,");
                    strSql2.Append("'" + model.XzZDeduct + "',");
                }
                if (model.ZlZDeduct != null)
                {
                    strSql1.Append("ZlZDeduct,");
                    strSql2.Append("'" + model.ZlZDeduct + "',");
                }
                if (model.SfZSelected != null)
                {
                    strSql1.Append("SfZSelected,");
                    strSql2.Append("'" + model.SfZSelected + "',");
                }
                if (model.XzZSelected != null)
                {
                    strSql1.Append("XzZSelected,");
                    strSql2.Append("'" + model.XzZSelected + "',");
                }
                if (model.ZlZSelected != null)
                {
                    strSql1.Append("ZlZSelected,");
                    strSql2.Append("'" + model.ZlZSelected + "',");
                }
                if (model.Costing != null)
                {
                    strSql1.Append("Costing,");
                    strSql2.Append("'" + model.Costing + "',");
                }
                #region 20170902 修改
                if (model.MinimumStock != null)
                {
                    strSql1.Append("MinimumStock,");
                    strSql2.Append("'" + model.MinimumStock + "',");
                }
                if (model.IsTiXing != null)
                {
                    strSql1.Append("IsTiXing,");
                    strSql2.Append("'" + model.IsTiXing + "',");
                }
                if (model.FwZhz != null)
                {
                    strSql1.Append("FwZhz,");
                    strSql2.Append("" + model.FwZhz + ",");
                }
                if (model.SpZhz != null)
                {
                    strSql1.Append("SpZhz,");
                    strSql2.Append("" + model.SpZhz + ",");
                }
                if (model.ZgZhz != null)
                {
                    strSql1.Append("ZgZhz,");
                    strSql2.Append("" + model.ZgZhz + ",");
                }
                #endregion
                strSql.Append("insert into GoodsInfo(");
                // A model with every property null makes Remove(-1) throw here. Because of that
                // throw, no statement from the batch is executed.
                strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
                strSql.Append(")");
                strSql.Append(" values (");
                strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
                strSql.Append(")");
                dataStrList.Add(strSql.ToString());
            }
            // All statements go to ExecuteOleDbTran in one call. The method returns true only when
            // that call returns a positive number.
            return DbHelperOleDb.ExecuteOleDbTran(dataStrList) > 0;
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.GoodsInfo model)
		{
			// Text, price, cost, selection and stock columns are set only when the model value is
			// not null. SfDeduct, ZlDeduct and XzDeduct are set to null, and FwZhz, SpZhz and
			// ZgZhz to false, when their values are null. Those six columns are therefore written
			// every time, and the SET list always contains at least one comma.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GoodsInfo set ");
			if (model.SortCode != null)
			{
				strSql.Append("SortCode='"+SafeSql(model.SortCode)+"',");
			}
			if (model.GoodsCode != null)
			{
				strSql.Append("GoodsCode='"+SafeSql(model.GoodsCode)+"',");
			}
			if (model.GoodsName != null)
			{
				strSql.Append("GoodsName='"+SafeSql(model.GoodsName)+"',");
			}
			if (model.GoodsSpell != null)
			{
				strSql.Append("GoodsSpell='"+SafeSql(model.GoodsSpell)+"',");
			}
			if (model.SfDeduct != null)
			{
				// The deduction is written bare, in its default string form, the same way as in
				// Add.
				strSql.Append("SfDeduct=" + model.SfDeduct + ",");
			}
			else
			{
				// A null deduction clears the stored value rather than leaving it as it was.
				strSql.Append("SfDeduct= null ,");
			}
			if (model.ZlDeduct != null)
			{
				strSql.Append("ZlDeduct=" + model.ZlDeduct + ",");
			}
			else
			{
				strSql.Append("ZlDeduct= null ,");
			}
			if (model.XzDeduct != null)
			{
				strSql.Append("XzDeduct=" + model.XzDeduct + ",");
			}
			else
			{
				strSql.Append("XzDeduct= null ,");
			}
			if (model.SalePrice != null)
			{
				// Unlike the deductions, a null SalePrice leaves the stored price unchanged.
				strSql.Append("SalePrice="+model.SalePrice+",");
			}
			if (model.GoodsNote != null)
			{
				strSql.Append("GoodsNote='"+SafeSql(model.GoodsNote)+"',");
			}
			if (model.CreateID != null)
			{
				strSql.Append("CreateID='"+SafeSql(model.CreateID)+"',");
			}
			if (model.CreateName != null)
			{
				strSql.Append("CreateName='"+SafeSql(model.CreateName)+"',");
			}
			if (model.CreateTime != null)
			{
				// CreateTime is quoted in its default DateTime string form, as in Add.
				strSql.Append("CreateTime='"+model.CreateTime+"',");
			}
			if (model.SfSelected != null)
			{
				// The selection, sub-deduction and cost values are quoted here, as in Add.
				strSql.Append("SfSelected='" + model.SfSelected + "',");
			}
			if (model.ZlSelected != null)
			{
				strSql.Append("ZlSelected='" + model.ZlSelected + "',");
			}
			if (model.XzSelected != null)
			{
				strSql.Append("XzSelected='" + model.XzSelected + "',");
			}
			if (model.SfZDeduct != null)
			{
				strSql.Append("SfZDeduct='" + model.SfZDeduct + "',");
			}
			if (model.XzZDeduct != null)
			{
				strSql.Append("XzZDeduct='" + model.XzZDeduct + "',");
			}
			if (model.ZlZDeduct != null)
			{
				strSql.Append("ZlZDeduct='" + model.ZlZDeduct + "',");
			}
			if (model.SfZSelected != null)
			{
				strSql.Append("SfZSelected='" + model.SfZSelected + "',");
			}
			if (model.XzZSelected != null)
			{
				strSql.Append("XzZSelected='" + model.XzZSelected + "',");
			}
			if (model.ZlZSelected != null)
			{
				strSql.Append("ZlZSelected='" + model.ZlZSelected + "',");
			}
			if (model.Costing != null)
			{
				strSql.Append("Costing='" + model.Costing + "',");
			}
            #region 20170902 修改
            if (model.MinimumStock != null)
			{
				strSql.Append("MinimumStock='" + model.MinimumStock + "',");
			}
			if (model.IsTiXing != null)
			{
				strSql.Append("IsTiXing='" + model.IsTiXing + "',");
			}
			if (model.FwZhz != null)
			{
				// A bool is written as the bare literal True or False.
				strSql.Append("FwZhz=" + model.FwZhz + ",");
			}
			else
			{
				// A null flag is stored as false, so after an Update the three flag columns are
				// never left as they were.
				strSql.Append("FwZhz= false ,");
			}
			if (model.SpZhz != null)
			{
				strSql.Append("SpZhz=" + model.SpZhz + ",");
			}
			else
			{
				strSql.Append("SpZhz= false ,");
			}
			if (model.ZgZhz != null)
			{
				strSql.Append("ZgZhz=" + model.ZgZhz + ",");
			}
			else
			{
				strSql.Append("ZgZhz= false ,");
			}
			#endregion
			// Finds the last comma, which always exists because of the six columns that are always
			// written.
			int n = strSql.ToString().LastIndexOf(",");
			// Removes that comma. For example, "...ZgZhz= false ," becomes "...ZgZhz= false "
			// before the where clause is added.
			strSql.Remove(n, 1);
			// model.ID is an int, so it is added without quotes. With the default ID of 0, the
			// statement matches only a row whose ID is 0.
			strSql.Append(" where ID="+ model.ID);
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when at least one row changed. If no row has that ID, the result is false.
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
			strSql.Append("delete from GoodsInfo ");
			// ID is an int, so it is added directly without quotes.
			strSql.Append(" where ID=" + ID + "");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// False when no row had that ID.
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
			strSql.Append("delete from GoodsInfo ");
			// IDlist is put into the IN list exactly as given, with no escaping. The caller passes
			// comma-separated numeric IDs such as "3,5,8", which gives where ID in (3,5,8).
			strSql.Append(" where ID in ("+IDlist + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString());
			// True when at least one listed ID was deleted.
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
		public MRMFMDL.GoodsInfo GetModel(int ID)
		{
			
			// Reads the first row with this ID and maps it into a new model.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append("  *  ");
			strSql.Append(" from GoodsInfo ");
			strSql.Append(" where ID = " + ID + "");
			MRMFMDL.GoodsInfo model=new MRMFMDL.GoodsInfo();
			// DbHelperOleDb.Query's DataSet is read through Tables[0], so a result table is
			// expected even when the query finds no row.
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// If no row matches, the method returns null instead of an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() gives an empty string. Each numeric cell is therefore parsed
				// only when it has a value, and otherwise the model keeps its default.
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// Text columns are copied straight away, so a database null becomes an empty
				// string rather than null.
				model.SortCode=ds.Tables[0].Rows[0]["SortCode"].ToString();
				model.GoodsCode=ds.Tables[0].Rows[0]["GoodsCode"].ToString();
				model.GoodsName=ds.Tables[0].Rows[0]["GoodsName"].ToString();
				model.GoodsSpell=ds.Tables[0].Rows[0]["GoodsSpell"].ToString();
				if(ds.Tables[0].Rows[0]["SalePrice"].ToString()!="")
				{
					// decimal.Parse reads the cell's string form under the current culture.
					model.SalePrice=decimal.Parse(ds.Tables[0].Rows[0]["SalePrice"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SfDeduct"].ToString()!="")
				{
					model.SfDeduct=decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZlDeduct"].ToString()!="")
				{
					model.ZlDeduct=decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XzDeduct"].ToString()!="")
				{
					model.XzDeduct=decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
				{
					model.SfSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlSelected"].ToString() != "")
				{
					model.ZlSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzSelected"].ToString() != "")
				{
					model.XzSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfZDeduct"].ToString() != "")
				{
					model.SfZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzZDeduct"].ToString() != "")
				{
					model.XzZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlZDeduct"].ToString() != "")
				{
					model.ZlZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfZSelected"].ToString() != "")
				{
					model.SfZSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfZSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzZSelected"].ToString() != "")
				{
					model.XzZSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzZSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlZSelected"].ToString() != "")
				{
					model.ZlZSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlZSelected"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Costing"].ToString()!="")
				{
					model.Costing=decimal.Parse(ds.Tables[0].Rows[0]["Costing"].ToString());
				}
				if (ds.Tables[0].Rows[0]["MinimumStock"].ToString() != "")
				{
					// MinimumStock is converted from its string form with Convert.ToInt32.
					model.MinimumStock = Convert.ToInt32(ds.Tables[0].Rows[0]["MinimumStock"].ToString());
				}
				if (ds.Tables[0].Rows[0]["IsTiXing"].ToString() != "")
				{
					// Convert.ToBoolean accepts only the text True or False, in any letter case,
					// which is the string form of a boolean cell.
					model.IsTiXing = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsTiXing"].ToString());
				}
				// An empty flag cell, other text in a flag cell, or a missing flag column makes
				// the conversion throw, and the empty catch absorbs it. Flags set before the
				// failure keep their values, and later ones stay at the model's defaults. For
				// example, FwZhz "True" with an empty SpZhz leaves FwZhz true and SpZhz and ZgZhz
				// untouched.
				try
				{
					model.FwZhz = Convert.ToBoolean(ds.Tables[0].Rows[0]["FwZhz"].ToString());
					model.SpZhz = Convert.ToBoolean(ds.Tables[0].Rows[0]["SpZhz"].ToString());
					model.ZgZhz = Convert.ToBoolean(ds.Tables[0].Rows[0]["ZgZhz"].ToString());
					
				}
				catch
				{

				}

                // The note and creator fields are set after the try block, so they are filled even
                // when a flag conversion failed.
                model.GoodsNote = ds.Tables[0].Rows[0]["GoodsNote"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					// CreateTime is parsed from its string form under the current culture.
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
		/// 从DataRow中得到一个对象实体赋值
		/// </summary>
		public MRMFMDL.GoodsInfo GetModel(DataRow dr)
		{
			// Applies the same mapping to a row the caller supplies, without querying. Any column
			// read outside the try block must exist in the row, or the DataRow indexer throws
			// ArgumentException. Only the three flag columns may be absent.
			MRMFMDL.GoodsInfo model = new MRMFMDL.GoodsInfo();
			// DBNull cells give an empty string and are skipped, so the model keeps its default
			// for those properties.
			if(dr["ID"].ToString()!="")
			{
				model.ID=int.Parse(dr["ID"].ToString());
			}
			model.SortCode=dr["SortCode"].ToString();
			model.GoodsCode=dr["GoodsCode"].ToString();
			model.GoodsName=dr["GoodsName"].ToString();
			model.GoodsSpell=dr["GoodsSpell"].ToString();
			if (dr["SalePrice"].ToString() != "")
			{
				model.SalePrice = decimal.Parse(dr["SalePrice"].ToString());
			}
			if (dr["SfDeduct"].ToString() != "")
			{
				model.SfDeduct = decimal.Parse(dr["SfDeduct"].ToString());
			}
			if (dr["ZlDeduct"].ToString() != "")
			{
				model.ZlDeduct = decimal.Parse(dr["ZlDeduct"].ToString());
			}
			if (dr["XzDeduct"].ToString() != "")
			{
				model.XzDeduct = decimal.Parse(dr["XzDeduct"].ToString());
			}
			if (dr["SfSelected"].ToString() != "")
			{
				model.SfSelected = decimal.Parse(dr["SfSelected"].ToString());
			}
			if (dr["ZlSelected"].ToString() != "")
			{
				model.ZlSelected = decimal.Parse(dr["ZlSelected"].ToString());
			}
			if (dr["XzSelected"].ToString() != "")
			{
				model.XzSelected = decimal.Parse(dr["XzSelected"].ToString());
			}
			if (dr["SfZDeduct"].ToString() != "")
			{
				model.SfZDeduct = decimal.Parse(dr["SfZDeduct"].ToString());
			}
			if (dr["XzZDeduct"].ToString() != "")
			{
				model.XzZDeduct = decimal.Parse(dr["XzZDeduct"].ToString());
			}
			if (dr["ZlZDeduct"].ToString() != "")
			{
				model.ZlZDeduct = decimal.Parse(dr["ZlZDeduct"].ToString());
			}
			if (dr["SfZSelected"].ToString() != "")
			{
				model.SfZSelected = decimal.Parse(dr["SfZSelected"].ToString());
			}
			if (dr["XzZSelected"].ToString() != "")
			{
				model.XzZSelected = decimal.Parse(dr["XzZSelected"].ToString());
			}
			if (dr["ZlZSelected"].ToString() != "")
			{
				model.ZlZSelected = decimal.Parse(dr["ZlZSelected"].ToString());
			}
			if(dr["Costing"].ToString()!="")
			{
				model.Costing=decimal.Parse(dr["Costing"].ToString());
			}
			if (dr["MinimumStock"].ToString() != "")
			{
				model.MinimumStock = Convert.ToInt32(dr["MinimumStock"].ToString());
			}
			if (dr["IsTiXing"].ToString() != "")
			{
				model.IsTiXing = Convert.ToBoolean(dr["IsTiXing"].ToString());
			}
			// Text columns copy a database null as an empty string.
			model.GoodsNote=dr["GoodsNote"].ToString();
			model.CreateID=dr["CreateID"].ToString();
			model.CreateName=dr["CreateName"].ToString();
			if(dr["CreateTime"].ToString()!="")
			{
				model.CreateTime=DateTime.Parse(dr["CreateTime"].ToString());
			}
			// The same rule applies here: a failed or missing flag stops the remaining flag
			// assignments, and the empty catch hides the error.
			try
			{
				model.FwZhz = Convert.ToBoolean(dr["FwZhz"].ToString());
				model.SpZhz = Convert.ToBoolean(dr["SpZhz"].ToString());
				model.ZgZhz = Convert.ToBoolean(dr["ZgZhz"].ToString());

			}
			catch
			{

			}

            // The model is never null here, unlike the overloads that query the database.
            return model;
		}
		/// <summary>
		/// 从code中得到一个对象实体赋值
		/// </summary>
		public MRMFMDL.GoodsInfo GetModel(string code)
		{
			
			// Finds the first goods row whose GoodsCode equals code. The code is passed through
			// SafeSql before it goes into the quoted literal.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" * ");
			strSql.Append(" from GoodsInfo ");
			strSql.Append(" where GoodsCode='" + SafeSql(code) + "'");
			MRMFMDL.GoodsInfo model = new MRMFMDL.GoodsInfo();
			DataSet ds = DbHelperOleDb.Query(strSql.ToString());
			// If no goods has this code, the method returns null.
			if (ds.Tables[0].Rows.Count > 0)
			{
				if(ds.Tables[0].Rows[0]["ID"].ToString()!="")
				{
					model.ID=int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
				}
				// FwZhz, SpZhz and ZgZhz are never read in this overload, so the returned model
				// keeps its defaults for those three flags.
				model.SortCode=ds.Tables[0].Rows[0]["SortCode"].ToString();
				model.GoodsCode=ds.Tables[0].Rows[0]["GoodsCode"].ToString();
				model.GoodsName=ds.Tables[0].Rows[0]["GoodsName"].ToString();
				model.GoodsSpell=ds.Tables[0].Rows[0]["GoodsSpell"].ToString();
				if(ds.Tables[0].Rows[0]["SalePrice"].ToString()!="")
				{
					model.SalePrice=decimal.Parse(ds.Tables[0].Rows[0]["SalePrice"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SfDeduct"].ToString()!="")
				{
					model.SfDeduct=decimal.Parse(ds.Tables[0].Rows[0]["SfDeduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZlDeduct"].ToString()!="")
				{
					model.ZlDeduct=decimal.Parse(ds.Tables[0].Rows[0]["ZlDeduct"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XzDeduct"].ToString()!="")
				{
					model.XzDeduct=decimal.Parse(ds.Tables[0].Rows[0]["XzDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfSelected"].ToString() != "")
				{
					model.SfSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlSelected"].ToString() != "")
				{
					model.ZlSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzSelected"].ToString() != "")
				{
					model.XzSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfZDeduct"].ToString() != "")
				{
					model.SfZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["SfZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzZDeduct"].ToString() != "")
				{
					model.XzZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["XzZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlZDeduct"].ToString() != "")
				{
					model.ZlZDeduct = decimal.Parse(ds.Tables[0].Rows[0]["ZlZDeduct"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SfZSelected"].ToString() != "")
				{
					model.SfZSelected = decimal.Parse(ds.Tables[0].Rows[0]["SfZSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XzZSelected"].ToString() != "")
				{
					model.XzZSelected = decimal.Parse(ds.Tables[0].Rows[0]["XzZSelected"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZlZSelected"].ToString() != "")
				{
					model.ZlZSelected = decimal.Parse(ds.Tables[0].Rows[0]["ZlZSelected"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Costing"].ToString()!="")
				{
					model.Costing=decimal.Parse(ds.Tables[0].Rows[0]["Costing"].ToString());
				}
				if (ds.Tables[0].Rows[0]["MinimumStock"].ToString() != "")
				{
					model.MinimumStock = Convert.ToInt32(ds.Tables[0].Rows[0]["MinimumStock"].ToString());
				}
				if (ds.Tables[0].Rows[0]["IsTiXing"].ToString() != "")
				{
					model.IsTiXing = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsTiXing"].ToString());
				}
                // The note and creator fields are taken from the row as text, with a database null
                // becoming an empty string.
                model.GoodsNote = ds.Tables[0].Rows[0]["GoodsNote"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				model.GoodsNote=ds.Tables[0].Rows[0]["GoodsNote"].ToString();
				model.CreateID=ds.Tables[0].Rows[0]["CreateID"].ToString();
				model.CreateName=ds.Tables[0].Rows[0]["CreateName"].ToString();
				if(ds.Tables[0].Rows[0]["CreateTime"].ToString()!="")
				{
					// CreateTime is parsed only when the cell has a value, under the current
					// culture.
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
            // Selects a fixed set of goods columns plus GoodsAmount from stockinfo.
            strSql.Append("select a.ID,a.SortCode,a.GoodsCode,a.GoodsName,a.GoodsSpell,a.ZlDeduct,a.SfDeduct,a.XzDeduct,a.SalePrice,a.GoodsNote,a.CreateID,a.CreateName,a.CreateTime,b.GoodsAmount ");
            // The left join keeps goods that have no stockinfo row, with an empty GoodsAmount. A
            // goods code that matches several stockinfo rows appears once for each of them.
            strSql.Append(" FROM GoodsInfo a left join stockinfo b on a.GoodsCode=b.GoodsCode");
			// strWhere must not be null, because Trim throws on null; pass "" for no filter. The
			// condition is added as written, so columns in both tables need the a. or b. prefix.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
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
			// A Top of zero or less means no row limit.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM GoodsInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Worked example: Top 5, strWhere "" and filedOrder "ID desc" give the text "select
			// top 5 *  FROM GoodsInfo  order by ID desc".
			if(filedOrder!="")
			{
				strSql.Append(" order by " + filedOrder);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListByView(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads from the V_Goods_SortInfo view rather than the table.
            strSql.Append("  select * from V_Goods_SortInfo");
            // A blank strWhere returns every row of the view, and Return_GoodsInfos relies on
            // this. strWhere must not be null.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 按类别和关键字查商品(V_Goods_SortInfo,带类别名称):sortCode 不为空时只要该类别的,
        /// key 不为空时只要编号、名称或简拼含 key 的。按 ID 排序
        /// </summary>
        public DataSet GetListByView(string sortCode, string key)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // Starting with where 1=1 lets each optional condition begin with "and", whichever of
            // them are present.
            strSql.Append("select * from V_Goods_SortInfo where 1=1");
            if (!string.IsNullOrEmpty(sortCode))
            {
                strSql.Append(" and SortCode=@SortCode");
                // The OleDb provider binds parameters by position, not by name. Each parameter
                // must therefore be added in the same order as its placeholder appears in the
                // text.
                OleDbParameter sort = new OleDbParameter("@SortCode", OleDbType.VarChar, 255);
                sort.Value = sortCode;
                parameters.Add(sort);
            }
            if (!string.IsNullOrEmpty(key))
            {
                strSql.Append(" and (GoodsCode like @GoodsCode or GoodsName like @GoodsName or GoodsSpell like @GoodsSpell)");
                // The same key is added three times, once for each placeholder, because positional
                // binding cannot reuse one parameter.
                foreach (string name in new string[] { "@GoodsCode", "@GoodsName", "@GoodsSpell" })
                {
                    OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
                    // Putting % on both sides matches the key anywhere in the text; for example,
                    // key "ab" becomes "%ab%".
                    like.Value = "%" + key + "%";
                    parameters.Add(like);
                }
            }
            // Sorting by ID gives a stable order across calls.
            strSql.Append(" order by ID");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 返回全部商品
        /// </summary>
        /// <returns></returns>
        public List<MRMFMDL.GoodsInfo> Return_GoodsInfos()
        {
            List<MRMFMDL.GoodsInfo> goodsList = new List<MRMFMDL.GoodsInfo>();
            // Passes an empty filter, so every row of V_Goods_SortInfo is mapped through
            // GetModel(DataRow). The view must contain every column that method reads outside its
            // try block.
            DataSet ds = GetListByView("");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // An empty view gives an empty list, not null.
                goodsList.Add(GetModel(ds.Tables[0].Rows[i]));
            }
            return goodsList;
        }


        /// <summary>
        /// 视图V_BuyMain_Detail_Goods，进货单中商品
        /// </summary>
        public DataSet GetListBuyGoodsByView(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads from the V_BuyMain_Detail_Goods view. Its filter follows the same rules as the
            // other strWhere methods: it is added as written and must not be null.
            strSql.Append(" select * from V_BuyMain_Detail_Goods");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #region 20180311 增加 更新所有的套餐中子商品名称

        /// <summary>
        /// 更新所有的套餐中子商品名称
        /// </summary>
        /// <param name="goodName"></param>
        /// <param name="goodCode"></param>
        /// <returns></returns>
        public bool UpdatePackageSubGoodsName(string goodName, string goodCode)
        {
            // Renames the goods wherever it appears as a sub-item, matching on the goods code.
            List<string> dataStrList = new List<string>();
            //更新套餐中子商品的名称
            dataStrList.Add("update PackageItems set ItemsName='" + SafeSql(goodName) + "' where ItemsCode='" + SafeSql(goodCode) + "'");
            //更新VipTcSub
            dataStrList.Add("update VipTcSub set ItemsName='" + SafeSql(goodName) + "' where ItemsCode='" + SafeSql(goodCode) + "'");
          
            // Both updates go to ExecuteOleDbTran in one call. The method returns true only when
            // that call returns a positive number.
            return DbHelperOleDb.ExecuteOleDbTran(dataStrList) > 0;
        }

        #endregion
        #endregion  BasicMethod
    }
}
