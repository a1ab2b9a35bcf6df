namespace SeldeNiaPro
{
    /// <summary>
    /// 软件版本(表SoftBanben的Banben值)
    /// </summary>
    public enum SoftBanben
    {
        注册版,
        加密狗
    }
}
