/*
 * Lists the card type choices; their values run 0 to 6 in declaration order.
 */
namespace SeldeNiaPro
{
    /// <summary>
    /// 卡类型(短信样本;会员卡类型名按名字转换)
    /// </summary>
    public enum FaCardType
    {
        计次卡,
        储折卡,
        赠款卡,
        积分卡,
        套餐卡,
        实体会员卡,
        无卡
    }
}
