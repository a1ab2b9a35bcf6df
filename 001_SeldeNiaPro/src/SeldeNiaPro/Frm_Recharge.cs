namespace SeldeNiaPro
{
    /// <summary>
    /// 结账时卡内余额不足去充值:会员充值窗体(Frm_VipRecharge),打开时已查出这张卡;
    /// 关闭后调用处重新读卡内余额
    /// </summary>
    public class Frm_Recharge : Frm_VipRecharge
    {
        /// <param name="cardCode">会员卡号</param>
        public Frm_Recharge(string cardCode)
            : base(cardCode)
        {
        }
    }
}
