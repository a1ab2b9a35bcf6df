namespace SeldeNiaPro.SomeClass
{
    /// <summary>
    /// 办卡/充值确认框(Frm_Add.Frm_Tip_CreateCard)显示的内容,都是显示用的文字
    /// </summary>
    public class Tip_CreateCard
    {
        /// <summary>标题("办卡确定"/"充值确定")</summary>
        public string textTip;
        /// <summary>卡名</summary>
        public string vipName;
        /// <summary>卡号</summary>
        public string vipCardid;
        /// <summary>提成员工</summary>
        public string fuwu;
        /// <summary>办卡/充值金额</summary>
        public string chongZhi;
        /// <summary>现金</summary>
        public string xianJin;
        /// <summary>微信</summary>
        public string weiXin;
        /// <summary>支付宝</summary>
        public string zhiFuBao;
        /// <summary>银联</summary>
        public string yinLian;
        /// <summary>券支付</summary>
        public string juanZhiFu;
        /// <summary>实收</summary>
        public string shiShou;
        /// <summary>其他</summary>
        public string qiTa;
    }
}
