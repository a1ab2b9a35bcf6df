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

        #endregion  BasicMethod
    }
}
