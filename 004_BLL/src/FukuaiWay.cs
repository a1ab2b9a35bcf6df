/*
 * Delegates records to MRMFDAL.FukuaiWay in two ways: AddData saves at once and returns the DAL's
 * bool, while Add returns the text from the DAL's AddNo.
 */
namespace BLL
{
    /// <summary>
    /// 付款方式记录
    /// </summary>
    public class FukuaiWay
    {
        private readonly MRMFDAL.FukuaiWay dal = new MRMFDAL.FukuaiWay();
        public FukuaiWay()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据(立即保存)
        /// </summary>
        public bool AddData(Maticsoft.Model.FukuaiWay model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 得到增加一条数据的SQL语句(不执行),由调用处放进结账的事务里
        /// </summary>
        public string Add(Maticsoft.Model.FukuaiWay model)
        {
            // The names cross over: this Add calls the DAL's AddNo, and AddData calls the DAL's
            // Add.
            return dal.AddNo(model);
        }

        #endregion  BasicMethod
    }
}
