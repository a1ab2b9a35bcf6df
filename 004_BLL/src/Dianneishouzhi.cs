/*
 * Passes a filter string unchanged to MRMFDAL.Dianneishouzhi.GetList and returns its DataSet. Each
 * instance holds one DAL object and adds no logic of its own.
 */
using System.Data;

namespace BLL
{
    /// <summary>
    /// 店内收支
    /// </summary>
    public class Dianneishouzhi
    {
        private readonly MRMFDAL.Dianneishouzhi dal = new MRMFDAL.Dianneishouzhi();
        public Dianneishouzhi()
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
