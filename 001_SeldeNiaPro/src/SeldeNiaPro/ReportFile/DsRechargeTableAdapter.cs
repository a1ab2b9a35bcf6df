namespace SeldeNiaPro.ReportFile.DsRechargeTableAdapters
{
    /// <summary>
    /// 充值报表数据集(DsRecharge)的表适配器:结账窗体的设计器放着一个,不取数据
    /// </summary>
    public class DsRechargeTableAdapter : System.ComponentModel.Component
    {
        /// <summary>填充前是否清空表</summary>
        public bool ClearBeforeFill { get; set; }
    }
}
