namespace SeldeNiaPro
{
    /// <summary>
    /// 备份数据委托(frm_DBbackup异步备份)
    /// </summary>
    public delegate bool BenFenDataDele();
}
