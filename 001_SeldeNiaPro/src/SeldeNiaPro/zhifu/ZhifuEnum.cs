/*
 * Each member's ToString() name is the exact Mkey that Frmzhifu stores, so renaming a member
 * orphans its saved row.
 */
namespace SeldeNiaPro.zhifu
{
    /// <summary>
    /// 支付参数(表Tbkeyvalues的Mkey)
    /// </summary>
    public enum ZhifuEnum
    {
        微信公众号Id,
        微信商户号,
        微信应用密匙,
        支付宝APPID,
        支付宝PID
    }
}
