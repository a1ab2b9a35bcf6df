/*
 * Reads and writes rows of the SendList table, keyed by SendID and holding the NoteContent,
 * Accepter, AccepterPhone, CreateTime, Creater and SendState columns, through the static
 * DbHelperOleDb helper. Add inserts only the non-null fields of an MRMFMDL.SendList, and Update
 * rewrites all six data columns for one SendID. The delete and query methods address rows by
 * SendID or by a caller-written where clause. The class keeps no fields, so its methods can be
 * called in any order.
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
	/// 数据访问类:SendList
	/// </summary>
	public class SendList
	{
		public SendList()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists()
		{
			// The count runs over the whole table with no filter, so the answer only says whether
			// SendList has any row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SendList");
			return DbHelperOleDb.Exists(strSql.ToString());
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(MRMFMDL.SendList model)
		{
			// Column names and value expressions are appended in matching order. Text fields are
			// bound as positional parameters, CreateTime is inlined as a quoted literal, and a
			// field left null is omitted from the insert.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.NoteContent != null)
            {
                strSql1.Append("NoteContent,");
                strSql2.Append("@NoteContent,");
                parameters.Add(new OleDbParameter("@NoteContent", model.NoteContent));
            }
            if (model.Accepter != null)
            {
                strSql1.Append("Accepter,");
                strSql2.Append("@Accepter,");
                parameters.Add(new OleDbParameter("@Accepter", model.Accepter));
            }
            if (model.AccepterPhone != null)
            {
                strSql1.Append("AccepterPhone,");
                strSql2.Append("@AccepterPhone,");
                parameters.Add(new OleDbParameter("@AccepterPhone", model.AccepterPhone));
            }
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.Creater != null)
            {
                strSql1.Append("Creater,");
                strSql2.Append("@Creater,");
                parameters.Add(new OleDbParameter("@Creater", model.Creater));
            }
            if (model.SendState != null)
            {
                strSql1.Append("SendState,");
                strSql2.Append("@SendState,");
                parameters.Add(new OleDbParameter("@SendState", model.SendState));
            }
            strSql.Append("insert into SendList(");
            // Removing the trailing comma throws ArgumentOutOfRangeException when every field is
            // null, since the builder is then empty.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.SendList model)
		{
			// Every field is written, null ones as SQL null, so a partly filled model clears the
			// columns it leaves null. SendState is always appended last, so the last comma removed
			// below is always its trailing one.
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update SendList set ");
			if (model.NoteContent != null)
			{
                strSql.Append("NoteContent=@NoteContent,");
                parameters.Add(new OleDbParameter("@NoteContent", model.NoteContent));
			}
			else
			{
				strSql.Append("NoteContent= null ,");
			}
			if (model.Accepter != null)
			{
				strSql.Append("Accepter=@Accepter,");
				parameters.Add(new OleDbParameter("@Accepter", model.Accepter));
			}
			else
			{
				strSql.Append("Accepter= null ,");
			}
			if (model.AccepterPhone != null)
			{
                strSql.Append("AccepterPhone=@AccepterPhone,");
                parameters.Add(new OleDbParameter("@AccepterPhone", model.AccepterPhone));
			}
			else
			{
				strSql.Append("AccepterPhone= null ,");
			}
			if (model.CreateTime != null)
			{
                strSql.Append("CreateTime='" + model.CreateTime + "',");
			}
			else
			{
				strSql.Append("CreateTime= null ,");
			}
			if (model.Creater != null)
			{
                strSql.Append("Creater=@Creater,");
                parameters.Add(new OleDbParameter("@Creater", model.Creater));
			}
			else
			{
				strSql.Append("Creater= null ,");
			}
			if (model.SendState != null)
			{
                strSql.Append("SendState=@SendState,");
                parameters.Add(new OleDbParameter("@SendState", model.SendState));
			}
			else
			{
				strSql.Append("SendState= null ,");
			}
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is picked by model.SendID alone; the result is true only when the reported
            // count is positive.
            strSql.Append(" where SendID=" + model.SendID + "");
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
		public bool Delete(int SendID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SendList ");
			strSql.Append(" where SendID=" + SendID + "");
			// Deleting a SendID that matches no row yields a count of zero and returns false.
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
		public bool DeleteList(string SendIDlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from SendList ");
			// The id list becomes one integer parameter per entry, named @ID0, @ID1 and so on. An
			// empty entry or a non-number throws FormatException while the parameters are built.
			strSql.Append(" where SendID in ("+BuildIdParameters(SendIDlist, parameters) + ")  ");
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
				p.Value = int.Parse(part.Trim());
				parameters.Add(p);
			}
			return names.ToString();
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.SendList GetModel(int SendID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  ");
			strSql.Append(" SendID,NoteContent,Accepter,AccepterPhone,CreateTime,Creater,SendState ");
			strSql.Append(" from SendList ");
			strSql.Append(" where SendID=" + SendID + "");
			MRMFMDL.SendList model=new MRMFMDL.SendList();
			DataSet ds=DbHelperOleDb.Query(strSql.ToString());
			// Returns null when no row has that SendID. Database nulls in text columns come back
			// as empty strings, and SendID and CreateTime are parsed only when non-empty.
			if(ds.Tables[0].Rows.Count>0)
			{
                if (ds.Tables[0].Rows[0]["SendID"].ToString() != "")
                {
                    model.SendID = int.Parse(ds.Tables[0].Rows[0]["SendID"].ToString());
                }
				model.NoteContent=ds.Tables[0].Rows[0]["NoteContent"].ToString();
				model.Accepter=ds.Tables[0].Rows[0]["Accepter"].ToString();
				model.AccepterPhone=ds.Tables[0].Rows[0]["AccepterPhone"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }
				model.Creater=ds.Tables[0].Rows[0]["Creater"].ToString();
				model.SendState=ds.Tables[0].Rows[0]["SendState"].ToString();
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
			// strWhere is raw SQL appended after where. A blank string returns all rows, and null
			// throws on Trim.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select SendID,NoteContent,Accepter,AccepterPhone,CreateTime,Creater,SendState ");
			strSql.Append(" FROM SendList ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// A Top of zero or less means no limit, and filedOrder must be non-empty because order
			// by is always appended.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" SendID,NoteContent,Accepter,AccepterPhone,CreateTime,Creater,SendState ");
			strSql.Append(" FROM SendList ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
			return DbHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
