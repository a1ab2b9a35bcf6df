/*
 * Reads and writes rows of the t_regite table as MRMFMDL.t_regite objects through the static
 * DbHelperOleDb helper, which opens a new connection on each call, so nothing is held between
 * calls. Writes build the SQL text field by field and fill an OleDbParameter list in the same
 * order, because DbHelperOleDb binds parameters by position. Add and the three update methods
 * decide for each field whether to send a value or a literal null. GetModel reads rows through
 * DataRowToModel, while GetList, GetRecordCount and GetListByPage append the caller's where and
 * order text to the SQL unchanged.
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
	/// 数据访问类:t_regite
	/// </summary>
	public class t_regite
	{
		public t_regite()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			// DbHelperOleDb.GetMaxID returns the highest ID plus one, or 1 when the table is
			// empty.
			return DbHelperOleDb.GetMaxID("ID", "t_regite");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) returns a single number; DbHelperOleDb.Exists treats any count above zero
			// as true.
			strSql.Append("select count(1) from t_regite");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			return DbHelperOleDb.Exists(strSql.ToString(), parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(MRMFMDL.t_regite model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Only non-null fields become columns. strSql1 collects column names and strSql2 the
			// matching placeholders, each with a trailing comma, and parameters are added in that
			// same order. An empty string passes this test and is inserted, while null leaves the
			// column out. ID is never part of the insert.
			if (model.Createtime != null)
			{
				strSql1.Append("Createtime,");
				strSql2.Append("@Createtime,");
				parameters.Add(new OleDbParameter("@Createtime", model.Createtime));
			}
			if (model.Zhucetime != null)
			{
				strSql1.Append("Zhucetime,");
				strSql2.Append("@Zhucetime,");
				parameters.Add(new OleDbParameter("@Zhucetime", model.Zhucetime));
			}
			if (model.CurrentTime != null)
			{
				strSql1.Append("CurrentTime,");
				strSql2.Append("@CurrentTime,");
				parameters.Add(new OleDbParameter("@CurrentTime", model.CurrentTime));
			}
			if (model.Jihuoma != null)
			{
				strSql1.Append("Jihuoma,");
				strSql2.Append("@Jihuoma,");
				parameters.Add(new OleDbParameter("@Jihuoma", model.Jihuoma));
			}
			if (model.Remark != null)
			{
				strSql1.Append("Remark,");
				strSql2.Append("@Remark,");
				parameters.Add(new OleDbParameter("@Remark", model.Remark));
			}
			if (model.MachineCode != null)
			{
				strSql1.Append("MachineCode,");
				strSql2.Append("@MachineCode,");
				parameters.Add(new OleDbParameter("@MachineCode", model.MachineCode));
			}
			if (model.Daoqitime != null)
			{
				strSql1.Append("Daoqitime,");
				strSql2.Append("@Daoqitime,");
				parameters.Add(new OleDbParameter("@Daoqitime", model.Daoqitime));
			}
			if (model.EndTime_Wechat != null)
			{
				strSql1.Append("EndTime_Wechat,");
				strSql2.Append("@EndTime_Wechat,");
				parameters.Add(new OleDbParameter("@EndTime_Wechat", model.EndTime_Wechat));
			}
			if (model.intSMS_Count != null)
			{
				strSql1.Append("intSMS_Count,");
				strSql2.Append("@intSMS_Count,");
				parameters.Add(new OleDbParameter("@intSMS_Count", model.intSMS_Count));
			}
			if (model.intCount_Cloud != null)
			{
				strSql1.Append("intCount_Cloud,");
				strSql2.Append("@intCount_Cloud,");
				parameters.Add(new OleDbParameter("@intCount_Cloud", model.intCount_Cloud));
			}
			strSql.Append("insert into t_regite(");
			// Remove(Length - 1) drops the trailing comma. If every field is null, both builders
			// are empty and Remove(-1) throws ArgumentOutOfRangeException, so at least one field
			// must be set. Example: with only Jihuoma and Remark set, the text is insert into
			// t_regite(Jihuoma,Remark) values (@Jihuoma,@Remark).
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
			// Database errors are not caught here; they propagate from ExecuteSql.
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
		/// 更新一条数据(注册信息)
		/// </summary>
		public bool Update(MRMFMDL.t_regite model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update t_regite set ");
			// Unlike Add, all seven columns are written. A null field becomes a literal null in
			// the SQL and adds no parameter, so the parameters still line up with the placeholders
			// that remain. EndTime_Wechat, intSMS_Count and intCount_Cloud are not touched here;
			// Update_Two writes those.
			if (model.Createtime != null)
			{
				strSql.Append("Createtime=@Createtime,");
				parameters.Add(new OleDbParameter("@Createtime", model.Createtime));
			}
			else
			{
				strSql.Append("Createtime= null ,");
			}
			if (model.Zhucetime != null)
			{
				strSql.Append("Zhucetime=@Zhucetime,");
				parameters.Add(new OleDbParameter("@Zhucetime", model.Zhucetime));
			}
			else
			{
				strSql.Append("Zhucetime= null ,");
			}
			if (model.CurrentTime != null)
			{
				strSql.Append("CurrentTime=@CurrentTime,");
				parameters.Add(new OleDbParameter("@CurrentTime", model.CurrentTime));
			}
			else
			{
				strSql.Append("CurrentTime= null ,");
			}
			if (model.Jihuoma != null)
			{
				strSql.Append("Jihuoma=@Jihuoma,");
				parameters.Add(new OleDbParameter("@Jihuoma", model.Jihuoma));
			}
			else
			{
				strSql.Append("Jihuoma= null ,");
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
			if (model.MachineCode != null)
			{
				strSql.Append("MachineCode=@MachineCode,");
				parameters.Add(new OleDbParameter("@MachineCode", model.MachineCode));
			}
			else
			{
				strSql.Append("MachineCode= null ,");
			}
			if (model.Daoqitime != null)
			{
				strSql.Append("Daoqitime=@Daoqitime,");
				parameters.Add(new OleDbParameter("@Daoqitime", model.Daoqitime));
			}
			else
			{
				strSql.Append("Daoqitime= null ,");
			}
			// Every branch ends with a comma, so there is always one to remove before the where
			// clause is added.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// @ID comes last in both the text and the list, which keeps positional binding
			// aligned. Example: with Remark null and the rest set, six value parameters come
			// first, followed by @ID.
			strSql.Append(" where ID=@ID");
			OleDbParameter id = new OleDbParameter("@ID", OleDbType.Integer, 4);
			id.Value = model.ID;
			parameters.Add(id);
			int rows=DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// False means no row has this ID; it does not signal an error.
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
		/// 更新一条数据(微信到期时间、短信条数、云备份条数)
		/// </summary>
		public bool Update_Two(MRMFMDL.t_regite model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update t_regite set ");
			// Same pattern as Update, so a null field sets that column to NULL rather than leaving
			// it as it was.
			if (model.EndTime_Wechat != null)
			{
				strSql.Append("EndTime_Wechat=@EndTime_Wechat,");
				parameters.Add(new OleDbParameter("@EndTime_Wechat", model.EndTime_Wechat));
			}
			else
			{
				strSql.Append("EndTime_Wechat= null ,");
			}
			if (model.intSMS_Count != null)
			{
				strSql.Append("intSMS_Count=@intSMS_Count,");
				parameters.Add(new OleDbParameter("@intSMS_Count", model.intSMS_Count));
			}
			else
			{
				strSql.Append("intSMS_Count= null ,");
			}
			if (model.intCount_Cloud != null)
			{
				strSql.Append("intCount_Cloud=@intCount_Cloud,");
				parameters.Add(new OleDbParameter("@intCount_Cloud", model.intCount_Cloud));
			}
			else
			{
				strSql.Append("intCount_Cloud= null ,");
			}
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID=@ID");
			OleDbParameter id = new OleDbParameter("@ID", OleDbType.Integer, 4);
			id.Value = model.ID;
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
		/// 更新用时限(当前时间)
		/// </summary>
		public bool Updatecurrtime(MRMFMDL.t_regite model)
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update t_regite set ");
			// Only CurrentTime is changed; with a single column, the comma removal takes out the
			// only comma.
			if (model.CurrentTime != null)
			{
				strSql.Append("CurrentTime=@CurrentTime,");
				parameters.Add(new OleDbParameter("@CurrentTime", model.CurrentTime));
			}
			else
			{
				strSql.Append("CurrentTime= null ,");
			}
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			strSql.Append(" where ID=@ID");
			OleDbParameter id = new OleDbParameter("@ID", OleDbType.Integer, 4);
			id.Value = model.ID;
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
			// An ID that is not present gives false rather than an exception.
			strSql.Append("delete from t_regite ");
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("delete from t_regite ");
			// BuildIdParameters turns the comma-separated IDlist into one integer parameter per
			// entry, so the IDs never enter the SQL text. Example: "3, 5,7" gives where ID in
			// (@ID0,@ID1,@ID2) with the values 3, 5 and 7.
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


		/// <summary>
		/// Each name comes from parameters.Count at the moment it is added, so names stay unique
		/// and follow the list order. int.Parse throws FormatException on an empty or non-numeric
		/// entry, such as one left by a trailing comma, before any SQL runs.
		/// </summary>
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
		public MRMFMDL.t_regite GetModel(int ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// top 1 returns at most one row; when there is none the method returns null, so
			// callers must check the result.
			strSql.Append("select  top 1  ");
			strSql.Append(" ID,Createtime,Zhucetime,CurrentTime,Jihuoma,Remark,MachineCode,Daoqitime,EndTime_Wechat,intSMS_Count,intCount_Cloud ");
			strSql.Append(" from t_regite ");
			strSql.Append(" where ID=@ID");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
			parameters[0].Value = ID;

			DataSet ds=DbHelperOleDb.Query(strSql.ToString(), parameters);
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
		public MRMFMDL.t_regite DataRowToModel(DataRow row)
		{
			// A null row gives an empty model, not null.
			MRMFMDL.t_regite model=new MRMFMDL.t_regite();
			if (row != null)
			{
				// The DataRow indexer returns DBNull.Value, not null, for a database NULL, so
				// these null checks pass and DBNull.ToString gives an empty string. Only ID is
				// also tested against "", so a NULL ID leaves model.ID at its default. Every other
				// column, intSMS_Count and intCount_Cloud included, is stored as text.
				if(row["ID"]!=null && row["ID"].ToString()!="")
				{
					model.ID=int.Parse(row["ID"].ToString());
				}
				if(row["Createtime"]!=null)
				{
					model.Createtime=row["Createtime"].ToString();
				}
				if(row["Zhucetime"]!=null)
				{
					model.Zhucetime=row["Zhucetime"].ToString();
				}
				if(row["CurrentTime"]!=null)
				{
					model.CurrentTime=row["CurrentTime"].ToString();
				}
				if(row["Jihuoma"]!=null)
				{
					model.Jihuoma=row["Jihuoma"].ToString();
				}
				if(row["Remark"]!=null)
				{
					model.Remark=row["Remark"].ToString();
				}
				if(row["MachineCode"]!=null)
				{
					model.MachineCode=row["MachineCode"].ToString();
				}
				if(row["Daoqitime"]!=null)
				{
					model.Daoqitime=row["Daoqitime"].ToString();
				}
				if(row["EndTime_Wechat"]!=null)
				{
					model.EndTime_Wechat=row["EndTime_Wechat"].ToString();
				}
				if(row["intSMS_Count"]!=null)
				{
					model.intSMS_Count=row["intSMS_Count"].ToString();
				}
				if(row["intCount_Cloud"]!=null)
				{
					model.intCount_Cloud=row["intCount_Cloud"].ToString();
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
			strSql.Append("select ID,Createtime,Zhucetime,CurrentTime,Jihuoma,Remark,MachineCode,Daoqitime,EndTime_Wechat,intSMS_Count,intCount_Cloud ");
			strSql.Append(" FROM t_regite ");
			// A blank strWhere returns the whole table; a null strWhere throws on Trim.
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
			strSql.Append("select count(1) FROM t_regite ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// GetSingle turns both no row and DBNull into null, which becomes 0 here.
			object obj = DbHelperOleDb.GetSingle(strSql.ToString());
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
			// An empty order defaults to the highest IDs first.
			if (orderby.Trim() == "")
			{
				orderby = "ID desc";
			}
			// Paging fetches the first endIndex rows in order, then drops the first startIndex - 1
			// rows in memory. Example: startIndex 11 and endIndex 20 fetch top 20 and remove 10
			// rows, leaving rows 11 to 20. A startIndex of 1 or less removes nothing.
			strSql.Append("select top " + endIndex + " ID,Createtime,Zhucetime,CurrentTime,Jihuoma,Remark,MachineCode,Daoqitime,EndTime_Wechat,intSMS_Count,intCount_Cloud ");
			strSql.Append(" FROM t_regite ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			strSql.Append(" order by " + orderby);
			DataSet ds = DbHelperOleDb.Query(strSql.ToString());
			// The loop also stops once the table is empty, so a startIndex past the end returns an
			// empty table.
			for (int i = 1; i < startIndex && ds.Tables[0].Rows.Count > 0; i++)
			{
				ds.Tables[0].Rows.RemoveAt(0);
			}
			return ds;
		}

		#endregion  BasicMethod
	}
}
