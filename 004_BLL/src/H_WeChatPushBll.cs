/*
 * Passes each model straight to MRMFDAL.H_WeChatPush.Add and returns its bool. The class holds no
 * state beyond that DAL instance.
 */
namespace BLL
{
    /// <summary>
    /// 微信推送未成功时记下待补发的推送
    /// </summary>
    public class H_WeChatPushBll
    {
        private readonly MRMFDAL.H_WeChatPush dal = new MRMFDAL.H_WeChatPush();
        public H_WeChatPushBll()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条待补发的推送
        /// </summary>
        public bool Insert(H_WeChatPush model)
        {
            return dal.Add(model);
        }

        #endregion  BasicMethod
    }
}
