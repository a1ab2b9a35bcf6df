/*
 * Forwards filter strings to MRMFDAL.EmpInfo.GetList and returns its DataSet as it is. The class
 * holds nothing but its DAL instance.
 */
using System.Data;

namespace BLL
{
    /// <summary>
    /// EmpInfo
    /// </summary>
    public class EmpInfo
    {
        private readonly MRMFDAL.EmpInfo dal = new MRMFDAL.EmpInfo();
        public EmpInfo()
        { }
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
