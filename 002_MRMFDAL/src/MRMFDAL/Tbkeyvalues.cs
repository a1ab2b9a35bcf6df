/*
 * Keeps key/value rows with a remark in Tbkeyvalues and offers single-row and list operations on
 * them by ID. Add and Update build their SQL from the model's fields and add parameters in the
 * same order as the placeholders, because OleDb binds by position. DeleteList turns a
 * comma-separated ID text into integer parameters through BuildIdParameters. GetListByPage fetches
 * the top rows and drops the leading ones in memory to form a page.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using MRMFDB;
namespace MRMFDAL
{
	/// <summary>
	/// 数据访问类:Tbkeyvalues
	/// </summary>
	public class Tbkeyvalues
	{
		public Tbkeyvalues()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return DbHelperOleDb.GetMaxID("ID", "Tbkeyvalues");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from Tbkeyvalues");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(MRMFMDL.Tbkeyvalues model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Only non-null fields become columns, so a null field is left out of the insert. The
			// parameter type is inferred from the value's .NET type.
			if (model.Mkey != null)
			{
				strSql1.Append("Mkey,");
				strSql2.Append("@Mkey,");
				parameters.Add(new OleDbParameter("@Mkey", model.Mkey));
			}
			if (model.Mvalue != null)
			{
				strSql1.Append("Mvalue,");
				strSql2.Append("@Mvalue,");
				parameters.Add(new OleDbParameter("@Mvalue", model.Mvalue));
			}
			if (model.Remark != null)
			{
				strSql1.Append("Remark,");
				strSql2.Append("@Remark,");
				parameters.Add(new OleDbParameter("@Remark", model.Remark));
			}
			// Remove(Length - 1) drops the trailing comma. If Mkey, Mvalue and Remark are all
			// null, the builders are empty and Remove(-1) throws ArgumentOutOfRangeException. With
			// only Mkey and Remark set, the SQL reads insert into Tbkeyvalues(Mkey,Remark) values
			// (@Mkey,@Remark).
			strSql.Append("insert into Tbkeyvalues(");
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.Tbkeyvalues model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update Tbkeyvalues set ");
			// Unlike Add, a null field is written as a literal NULL and gets no parameter. This
			// keeps the remaining parameters in line with their placeholders.
			if (model.Mkey != null)
			{
				strSql.Append("Mkey=@Mkey,");
				parameters.Add(new OleDbParameter("@Mkey", model.Mkey));
			}
			else
			{
				strSql.Append("Mkey= null ,");
			}
			if (model.Mvalue != null)
			{
				strSql.Append("Mvalue=@Mvalue,");
				parameters.Add(new OleDbParameter("@Mvalue", model.Mvalue));
			}
			else
			{
				strSql.Append("Mvalue= null ,");
			}
			if (model.Remark != null)
			{
				strSql.Append("Remark=@Remark,");
				parameters.Add(new OleDbParameter("@Remark", model.Remark));
			}
			else
			{
				strSql.Append("Remark= null ,");
			}
			// Each of the three branches ends with a comma, so the last comma is always the
			// trailing separator, cut here before the where clause.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID=@ID");
			OleDbParameter id = new OleDbParameter("@ID", OleDbType.Integer, 4);
			id.Value = model.ID;
			// @ID is added last to match its place after the SET list.
			parameters.Add(id);
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
			strSql.Append("delete from Tbkeyvalues ");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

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
		/// 按备注删除数据
		/// </summary>
		public bool Delete(string remark)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from Tbkeyvalues ");
			// Deletes every row with this remark, not just one. The result is true if any rows
			// were removed.
			strSql.Append(" where Remark=@Remark");
			OleDbParameter[] parameters = {
					new OleDbParameter("@Remark", OleDbType.VarChar,255)			};
			parameters[0].Value = remark;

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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from Tbkeyvalues ");
			// IDlist is comma-separated text. For example, "3, 7" becomes ID in (@ID0,@ID1) with
			// the values 3 and 7.
			strSql.Append(" where ID in ("+BuildIdParameters(IDlist, parameters) + ")  ");
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			if (rows > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		private static string BuildIdParameters(string idList, List<OleDbParameter> parameters)
		{
			StringBuilder names = new StringBuilder();
			foreach (string part in idList.Split(','))
			{
				string name = "@ID" + parameters.Count;
				if (names.Length > 0)
				{
					names.Append(",");
				}
				names.Append(name);
				OleDbParameter p = new OleDbParameter(name, OleDbType.Integer);
				// Each piece is trimmed, then int.Parse throws FormatException on a blank or
				// non-numeric piece. So "3,,7" fails before anything is deleted, and a null IDlist
				// fails at Split.
				p.Value = int.Parse(part.Trim());
				parameters.Add(p);
			}
			return names.ToString();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.Tbkeyvalues GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" ID,Mkey,Mvalue,Remark ");
			strSql.Append(" from Tbkeyvalues ");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
			// When no row matches, the result is null rather than an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.Tbkeyvalues DataRowToModel(DataRow row)
		{
			MRMFMDL.Tbkeyvalues model=new MRMFMDL.Tbkeyvalues();
			if (row != null)
			{
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					// The ID text is parsed only when it is non-empty, so a NULL ID leaves the
					// model's default.
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["Mkey"]!=null)
				{
					model.Mkey=row["Mkey"].ToString();
				}
				if(row["Mvalue"]!=null)
				{
					model.Mvalue=row["Mvalue"].ToString();
				}
				if(row["Remark"]!=null)
				{
					model.Remark=row["Remark"].ToString();
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ID,Mkey,Mvalue,Remark ");
			strSql.Append(" FROM Tbkeyvalues ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM Tbkeyvalues ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = DbHelperOleDb.GetSingle(strSql.ToString());
			// A null result from GetSingle is returned as 0.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 分页获取数据列表(第startIndex到第endIndex条,从1起)
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			// orderby must not be null. An empty or blank value becomes newest ID first.
			if (orderby.Trim() == "")
			{
				orderby = "ID desc";
			}
			// Only the first endIndex rows in the chosen order are fetched. The page is cut from
			// these rows below.
			strSql.Append("select top " + endIndex + " ID,Mkey,Mvalue,Remark ");
			strSql.Append(" FROM Tbkeyvalues ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			strSql.Append(" order by " + orderby);
			DataSet ds = DbHelperOleDb.Query(strSql.ToString());
			// Removes startIndex − 1 rows from the front. For startIndex 11 and endIndex 20, ten
			// rows are removed and rows 11 to 20 remain. A startIndex of 1 or less removes
			// nothing, and the loop stops early if the rows run out.
			for (int i = 1; i < startIndex && ds.Tables[0].Rows.Count > 0; i++)
			{
				ds.Tables[0].Rows.RemoveAt(0);
			}
			return ds;
		}

		#endregion  BasicMethod
	}
}
