/*
 * Wraps MRMFDAL.DuanxinKeys. GetModel forwards an ID, and GetModelList turns the rows returned by
 * the DAL's GetList into MRMFMDL.DuanxinKeys objects, calling the DAL's DataRowToModel once per
 * row.
 */
using System.Collections.Generic;
using System.Data;

namespace BLL
{
    /// <summary>
    /// DuanxinKeys(短信模板)
    /// </summary>
    public class DuanxinKeys
    {
        private readonly MRMFDAL.DuanxinKeys dal = new MRMFDAL.DuanxinKeys();
        public DuanxinKeys()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.DuanxinKeys GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<MRMFMDL.DuanxinKeys> GetModelList(string strWhere)
        {
            // Only Tables[0] is read. Rows keep their order, and an empty table gives an empty
            // list rather than null.
            DataTable dt = dal.GetList(strWhere).Tables[0];
            List<MRMFMDL.DuanxinKeys> modelList = new List<MRMFMDL.DuanxinKeys>();
            foreach (DataRow row in dt.Rows)
            {
                modelList.Add(dal.DataRowToModel(row));
            }
            return modelList;
        }

        #endregion  BasicMethod
    }
}
