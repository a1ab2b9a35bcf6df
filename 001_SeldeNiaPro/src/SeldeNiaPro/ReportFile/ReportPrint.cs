namespace SeldeNiaPro.ReportFile
{
    /// <summary>
    /// 报表打印(会员办卡只创建它的实例,打印由 ZhiJiePrint.MiPrint 完成)
    /// </summary>
    public class ReportPrint
    {
        public ReportPrint()
        { }
    }
}
