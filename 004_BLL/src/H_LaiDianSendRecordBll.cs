/*
 * Forwards calls to MRMFDAL.H_LaiDianSendRecord. Add passes the model and returns the DAL's int
 * result unchanged, and GetList passes the filter text and returns the DAL's DataSet.
 */
using System.Data;

namespace BLL
{
    /// <summary>
    /// 提醒发送记录(短信/微信提醒每天一次的依据)
    /// </summary>
    public class H_LaiDianSendRecordBll
    {
        private readonly MRMFDAL.H_LaiDianSendRecord dal = new MRMFDAL.H_LaiDianSendRecord();
        public H_LaiDianSendRecordBll()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.H_LaiDianSendRecord model)
        {
            return dal.Add(model);
        }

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
