/*
 * Converts the rows of a data-layer query into a list of model objects: the filter string goes
 * unchanged to the data layer's GetList, and each returned row is mapped by its DataRowToModel.
 */
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    /// <summary>
    /// Zidongfaduanxin(自动发短信设置)
    /// </summary>
    public class Zidongfaduanxin
    {
        private readonly MRMFDAL.Zidongfaduanxin dal = new MRMFDAL.Zidongfaduanxin();
        public Zidongfaduanxin()
        { }
        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model.Zidongfaduanxin> GetModelList(string strWhere)
        {
            // Only the first table of the returned set is read. When that table has no rows the
            // method returns an empty list, and list order follows row order.
            DataTable dt = dal.GetList(strWhere).Tables[0];
            List<Model.Zidongfaduanxin> modelList = new List<Model.Zidongfaduanxin>();
            foreach (DataRow row in dt.Rows)
            {
                modelList.Add(dal.DataRowToModel(row));
            }
            return modelList;
        }

        #endregion  BasicMethod
    }
}
