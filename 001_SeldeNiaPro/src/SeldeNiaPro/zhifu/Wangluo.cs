/*
 * Its member names, as strings, serve as Tbkeyvalues keys for edition settings.
 */
namespace SeldeNiaPro.zhifu
{
    /// <summary>
    /// 单机版/网络版设置(表Tbkeyvalues,Remark='软件版本')
    /// </summary>
    public enum Wangluo
    {
        单机版,
        网络地址
    }
}
