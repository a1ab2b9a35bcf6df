/*
 * Lists the SMS template kinds; declaration order fixes each underlying value, starting at 0.
 */
namespace SeldeNiaPro
{
    /// <summary>
    /// 短信类型(短信样本)
    /// </summary>
    public enum DuanxinType
    {
        消费,
        充值,
        办卡,
        退卡,
        会员消费提示
    }
}
