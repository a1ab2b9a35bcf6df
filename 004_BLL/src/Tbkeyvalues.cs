/*
 * Forwards each call for Tbkeyvalues records to a data-access object it holds, adding only the
 * conversion of query results into typed model lists. GetModelList runs the data layer's GetList
 * with a filter and passes the first table to DataTableToList. That method turns each row into a
 * model through the data layer's DataRowToModel.
 */
using System.Data;
using System.Collections.Generic;
using MRMFMDL;

namespace BLL
{
	/// <summary>
	/// Tbkeyvalues
	/// </summary>
	public class Tbkeyvalues
	{
		/// <summary>
		/// Every method below delegates to this one data-access object.
		/// </summary>
		private readonly MRMFDAL.Tbkeyvalues dal=new MRMFDAL.Tbkeyvalues();
		public Tbkeyvalues()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(MRMFMDL.Tbkeyvalues model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.Tbkeyvalues model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			return dal.Delete(ID);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string remark)
		{
			
			// This overload deletes by a remark string rather than an ID, and both go straight to
			// the data layer.
			return dal.Delete(remark);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			// IDlist is passed through untouched, so its expected format is set by the data layer.
			return dal.DeleteList(IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.Tbkeyvalues GetModel(int ID)
		{
			
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public List<MRMFMDL.Tbkeyvalues> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table in the DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<MRMFMDL.Tbkeyvalues> DataTableToList(DataTable dt)
		{
			List<MRMFMDL.Tbkeyvalues> modelList = new List<MRMFMDL.Tbkeyvalues>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop and returns an empty list, never null.
			if (rowsCount > 0)
			{
				MRMFMDL.Tbkeyvalues model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = dal.DataRowToModel(dt.Rows[n]);
					// Rows for which DataRowToModel returns null are dropped, so five rows with
					// one null model give four entries.
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// An empty filter string is passed, so GetList receives no condition text.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// All four arguments are forwarded unchanged, and how the index bounds are read is
			// decided by the data layer.
			return dal.GetListByPage(strWhere,orderby,startIndex,endIndex);
		}

		#endregion  BasicMethod
	}
}
