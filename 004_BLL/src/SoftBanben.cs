/*
 * Wraps MRMFDAL.SoftBanben. Add forwards a model and returns the DAL's bool. GetModelList builds
 * MRMFMDL.SoftBanben objects from Tables[0] of the DAL's GetList, one object per row.
 */
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    /// <summary>
    /// SoftBanben(软件版本:注册版/加密狗)
    /// </summary>
    public class SoftBanben
    {
        private readonly MRMFDAL.SoftBanben dal = new MRMFDAL.SoftBanben();
        public SoftBanben()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(MRMFMDL.SoftBanben model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MRMFMDL.SoftBanben> GetModelList(string strWhere)
        {
            DataTable dt = dal.GetList(strWhere).Tables[0];
            List<MRMFMDL.SoftBanben> modelList = new List<MRMFMDL.SoftBanben>();
            // Rows are converted in their table order, and no rows gives an empty list.
            foreach (DataRow row in dt.Rows)
            {
                modelList.Add(dal.DataRowToModel(row));
            }
            return modelList;
        }

        #endregion  BasicMethod
    }
}
