/*
 * Serializable header record of a purchase: number, date, buyer, total, note and creator fields,
 * each a plain get/set property. Line items are separate BuyDetail objects that carry the same
 * BuyMainNum string, and this class holds no collection of them.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 商品采购单(表BuyMain)
    /// </summary>
    [Serializable]
    public class BuyMain
    {
        private int _id;
        private string _buymainnum;
        /// <summary>
        /// BuyDate and CreateTime are separate nullable values. Neither is filled in automatically,
        /// unlike DianBill's Createtime.
        /// </summary>
        private DateTime? _buydate;
        private string _buyer;
        /// <summary>
        /// TotalMoney is stored, not summed. Two BuyDetail objects with BuyDetailMoney 7.50 and
        /// 2.50 under this BuyMainNum leave it null until a caller assigns 10.00.
        /// </summary>
        private decimal? _totalmoney;
        private string _buynote;
        private string _createid;
        private string _createname;
        private DateTime? _createtime;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 采购单号
        /// </summary>
        public string BuyMainNum
        {
            get { return this._buymainnum; }
            set { this._buymainnum = value; }
        }

        /// <summary>
        /// 采购日期
        /// </summary>
        public DateTime? BuyDate
        {
            get { return this._buydate; }
            set { this._buydate = value; }
        }

        /// <summary>
        /// 采购人
        /// </summary>
        public string Buyer
        {
            get { return this._buyer; }
            set { this._buyer = value; }
        }

        /// <summary>
        /// 采购总金额
        /// </summary>
        public decimal? TotalMoney
        {
            get { return this._totalmoney; }
            set { this._totalmoney = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string BuyNote
        {
            get { return this._buynote; }
            set { this._buynote = value; }
        }

        /// <summary>
        /// 操作员编号
        /// </summary>
        public string CreateID
        {
            get { return this._createid; }
            set { this._createid = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public string CreateName
        {
            get { return this._createname; }
            set { this._createname = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }
    }
}
