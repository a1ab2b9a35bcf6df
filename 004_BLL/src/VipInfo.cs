/*
 * Forwards a filter string to MRMFDAL.VipInfo.GetList and returns the resulting DataSet without
 * changes.
 */
using System.Data;

namespace BLL
{
	/// <summary>
	/// VipInfo
	/// </summary>
	public class VipInfo
	{
        private readonly MRMFDAL.VipInfo dal = new MRMFDAL.VipInfo();
        public VipInfo()
		{}
		#region  BasicMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
		#endregion  BasicMethod
	}
}
