namespace ET_Model
{
    /// <summary>
    /// 服务、商品的类别名称:结账时按项目所在类别(树的父节点名)选会员折扣。
    /// 即登录时(Frm_Login.SoftConfig)读进 SeldeNiaPro.Comment 的那几个名称
    /// </summary>
    public static class Comment
    {
        /// <summary>普通商品类别(SPLB001),用商品折扣</summary>
        public static string Shangpin1 { get { return SeldeNiaPro.Comment.Shangpin1; } }
        /// <summary>定价商品类别(SPLB002),用定价折扣</summary>
        public static string Shangpin2 { get { return SeldeNiaPro.Comment.Shangpin2; } }
        /// <summary>美容类服务(FWLB001)</summary>
        public static string Fuwu1 { get { return SeldeNiaPro.Comment.Fuwu1; } }
        /// <summary>洗剪吹类服务(FWLB002)</summary>
        public static string Fuwu2 { get { return SeldeNiaPro.Comment.Fuwu2; } }
        /// <summary>烫染类服务(FWLB0029)</summary>
        public static string Fuwu3 { get { return SeldeNiaPro.Comment.Fuwu3; } }
        /// <summary>其它服务(FWLB003)</summary>
        public static string Fuwu4 { get { return SeldeNiaPro.Comment.Fuwu4; } }
    }
}
