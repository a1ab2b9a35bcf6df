namespace SeldeNiaPro.ReportFile
{
    /// <summary>
    /// 快捷消费小票的打印数据(Report13.rdlc)
    /// </summary>
    public class KuaiJieModal4Print
    {
        /// <summary>标题</summary>
        public string Title { get; set; }
        /// <summary>门店名称</summary>
        public string DianName { get; set; }
        /// <summary>门店电话</summary>
        public string DianHua { get; set; }
        /// <summary>门店地址</summary>
        public string Address { get; set; }
        /// <summary>顾客姓名</summary>
        public string GKName { get; set; }
        /// <summary>顾客电话</summary>
        public string GKPhnoe { get; set; }
        /// <summary>会员卡号</summary>
        public string CardNum { get; set; }
        /// <summary>卡内余额</summary>
        public string CardMoney { get; set; }
        /// <summary>消费项目</summary>
        public string XiangMu { get; set; }
        /// <summary>消费金额</summary>
        public string XiaoFeiMoney { get; set; }
        /// <summary>单据总额</summary>
        public string DanJuZongMoney { get; set; }
        /// <summary>实收金额</summary>
        public string ShiShouMoney { get; set; }
        /// <summary>操作人</summary>
        public string CaoZuoMan { get; set; }
        /// <summary>操作时间</summary>
        public string CaoZuoTime { get; set; }
        /// <summary>顾客须知</summary>
        public string GuKeXuZhi { get; set; }
    }
}
