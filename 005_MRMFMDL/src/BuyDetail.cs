/*
 * Serializable record for one purchase line. It refers to a purchase through the BuyMainNum string
 * and carries goods code, quantity, prices and notes, all through plain get/set properties with no
 * logic.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 进货明细
    /// </summary>
    [Serializable]
    public class BuyDetail
    {
        private int _id;
        private string _buymainnum;
        private string _buydetailnum;
        private string _buygoodscode;
        private decimal? _buyamount;
        private string _goodsbuynum;
        private decimal? _buyprice;
        /// <summary>
        /// BuyDetailMoney is not computed. Setting BuyAmount to 3 and BuyPrice to 2.50 leaves it
        /// null, so callers must store 7.50 themselves if they want the product there.
        /// </summary>
        private decimal? _buydetailmoney;
        /// <summary>
        /// GoodsIndate is a string, not a DateTime, so no date parsing or range check happens on
        /// assignment.
        /// </summary>
        private string _goodsindate;
        /// <summary>
        /// SalePrice sits beside BuyPrice with no relation enforced, so a sale price lower than the
        /// buy price is accepted.
        /// </summary>
        private decimal? _saleprice;
        /// <summary>
        /// SuppName holds a name string, whereas BuyCancel carries a SuppCode. Nothing here maps
        /// one to the other.
        /// </summary>
        private string _suppname;
        private string _buynote;

        /// <summary>
        /// 主键ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 进货单号
        /// </summary>
        public string BuyMainNum
        {
            get { return this._buymainnum; }
            set { this._buymainnum = value; }
        }

        /// <summary>
        /// 明细单号
        /// </summary>
        public string BuyDetailNum
        {
            get { return this._buydetailnum; }
            set { this._buydetailnum = value; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string BuyGoodsCode
        {
            get { return this._buygoodscode; }
            set { this._buygoodscode = value; }
        }

        /// <summary>
        /// 进货数量
        /// </summary>
        public decimal? BuyAmount
        {
            get { return this._buyamount; }
            set { this._buyamount = value; }
        }

        /// <summary>
        /// 商品批号
        /// </summary>
        public string GoodsBuyNum
        {
            get { return this._goodsbuynum; }
            set { this._goodsbuynum = value; }
        }

        /// <summary>
        /// 进货价格
        /// </summary>
        public decimal? BuyPrice
        {
            get { return this._buyprice; }
            set { this._buyprice = value; }
        }

        /// <summary>
        /// 进货金额
        /// </summary>
        public decimal? BuyDetailMoney
        {
            get { return this._buydetailmoney; }
            set { this._buydetailmoney = value; }
        }

        /// <summary>
        /// 有效期
        /// </summary>
        public string GoodsIndate
        {
            get { return this._goodsindate; }
            set { this._goodsindate = value; }
        }

        /// <summary>
        /// 销售价格
        /// </summary>
        public decimal? SalePrice
        {
            get { return this._saleprice; }
            set { this._saleprice = value; }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        public string SuppName
        {
            get { return this._suppname; }
            set { this._suppname = value; }
        }

        /// <summary>
        /// 进货备注
        /// </summary>
        public string BuyNote
        {
            get { return this._buynote; }
            set { this._buynote = value; }
        }
    }
}
