/*
 * Forwards t_regite record operations to a data-access object, adding only typed-list conversion.
 * These cover reads, inserts, two update variants, a time-limit update, deletes and paged queries.
 * GetModelList fetches rows with a filter and hands the first table to DataTableToList. That
 * method converts the rows one by one through DataRowToModel and skips null results.
 */
using System.Data;
using System.Collections.Generic;
using MRMFMDL;
using MRMFDAL;
using System.Data.SqlClient;


namespace BLL
{
	/// <summary>
	/// t_regite
    /// MRMFBLL.regite
	/// </summary>
	public class t_regite
	{
        /// <summary>
        /// Every method below delegates to this single data-access object.
        /// </summary>
        private readonly MRMFDAL.t_regite dal = new MRMFDAL.t_regite(); 
		public t_regite()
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
		public bool Add(MRMFMDL.t_regite model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(MRMFMDL.t_regite model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update_Two(MRMFMDL.t_regite model)
		{
			// This goes to the data layer's separate Update_Two, and which fields it writes
			// compared with Update is decided there.
			return dal.Update_Two(model);
		}
		/// <summary>
		/// 更新用时限
		/// </summary>
		public bool Updatecurrtime(MRMFMDL.t_regite model)
		{
			return dal.Updatecurrtime(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
			
			return dal.Delete(ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
			// IDlist is forwarded as given, so its format is set by the data layer.
			return dal.DeleteList(IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public MRMFMDL.t_regite GetModel(int ID)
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
		public List<MRMFMDL.t_regite> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<MRMFMDL.t_regite> DataTableToList(DataTable dt)
		{
			List<MRMFMDL.t_regite> modelList = new List<MRMFMDL.t_regite>();
			int rowsCount = dt.Rows.Count;
			// An empty table returns an empty list rather than null.
			if (rowsCount > 0)
			{
				MRMFMDL.t_regite model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = dal.DataRowToModel(dt.Rows[n]);
					// Null models are skipped, so the list may hold fewer entries than the table
					// has rows.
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
			// An empty filter string means GetList receives no condition.
			return GetList("");
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Returns the data layer's row count for the kind of filter string that GetList takes.
			return dal.GetRecordCount(strWhere);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// The bounds and ordering text are passed unchanged.
			return dal.GetListByPage(strWhere,orderby,startIndex,endIndex);
		}
		#endregion  BasicMethod
	}
}
