/*
 * Describes one product or service item: its price, its cost, its stock-alert settings, and four
 * parallel groups of figures keyed by the Sf, Zl and Xz prefixes. Every property is a direct
 * read/write wrapper over a private field, with no validation and no value derived from another.
 * Most numbers are nullable decimals, so an unset value is null. The three discount-participation
 * flags are plain bools that default to false. The class is marked [Serializable].
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 商品信息
    /// </summary>
    [Serializable]
    public class GoodsInfo
    {
        private int _id;
        private string _sortcode;
        private string _goodscode;
        private string _goodsname;
        private string _goodsspell;
        /// <summary>
        /// Price and cost are independent nullable decimals; nothing checks that the price exceeds
        /// the cost or that either one is non-negative.
        /// </summary>
        private decimal? _saleprice;
        /// <summary>
        /// The Sf, Zl and Xz prefixes repeat across four groups (Deduct, Selected, ZDeduct and
        /// ZSelected), giving twelve parallel nullable decimals. Adding or renaming a prefix means
        /// touching every group, because nothing here links them.
        /// </summary>
        private decimal? _sfdeduct;
        private decimal? _zldeduct;
        private decimal? _xzdeduct;
        private string _goodsnote;
        private string _createid;
        private string _createname;
        private DateTime? _createtime;
        /// <summary>
        /// The Selected fields are declared decimal? rather than an int or enum, so any numeric
        /// value is accepted and readers must compare against values their own code defines.
        /// </summary>
        private decimal? _sfselected;
        private decimal? _xzselected;
        private decimal? _zlselected;
        /// <summary>
        /// The Z variants form a second set held apart from the plain deductions and selections,
        /// with no code relating the two sets.
        /// </summary>
        private decimal? _sfzdeduct;
        private decimal? _xzzdeduct;
        private decimal? _zlzdeduct;
        /// <summary>
        /// The ZSelected trio closes the fourth group, with the same unchecked decimal? type as the
        /// others.
        /// </summary>
        private decimal? _sfzselected;
        private decimal? _xzzselected;
        private decimal? _zlzselected;
        private decimal? _costing;
        /// <summary>
        /// Minimum stock and the reminder flag are independent. A threshold can be set while
        /// IsTiXing is null or false, and callers decide whether null counts as off.
        /// </summary>
        private int? _minimumstock;
        /// <summary>
        /// A nullable bool gives three states (true, false and null), unlike the three plain flags
        /// that follow.
        /// </summary>
        private bool? _istixing;
        /// <summary>
        /// Non-nullable bools: a new instance has all three flags set to false until assigned, so
        /// an item does not take part in those discounts unless the caller sets them.
        /// </summary>
        private bool _fwzhz;
        private bool _spzhz;
        private bool _zgzhz;

        /// <summary>
        /// 商品ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 商品分类
        /// </summary>
        public string SortCode
        {
            get { return this._sortcode; }
            set { this._sortcode = value; }
        }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode
        {
            get { return this._goodscode; }
            set { this._goodscode = value; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string GoodsName
        {
            get { return this._goodsname; }
            set { this._goodsname = value; }
        }

        /// <summary>
        /// 商品简拼
        /// </summary>
        public string GoodsSpell
        {
            get { return this._goodsspell; }
            set { this._goodsspell = value; }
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
        /// 非会员折扣
        /// </summary>
        public decimal? SfDeduct
        {
            get { return this._sfdeduct; }
            set { this._sfdeduct = value; }
        }

        /// <summary>
        /// 普通次卡折扣
        /// </summary>
        public decimal? ZlDeduct
        {
            get { return this._zldeduct; }
            set { this._zldeduct = value; }
        }

        /// <summary>
        /// 新客折扣
        /// </summary>
        public decimal? XzDeduct
        {
            get { return this._xzdeduct; }
            set { this._xzdeduct = value; }
        }

        /// <summary>
        /// 商品备注
        /// </summary>
        public string GoodsNote
        {
            get { return this._goodsnote; }
            set { this._goodsnote = value; }
        }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreateID
        {
            get { return this._createid; }
            set { this._createid = value; }
        }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateName
        {
            get { return this._createname; }
            set { this._createname = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }

        /// <summary>
        /// 储值卡消费金额
        /// </summary>
        public decimal? SfSelected
        {
            get { return this._sfselected; }
            set { this._sfselected = value; }
        }

        /// <summary>
        /// 储值卡消费金额
        /// </summary>
        public decimal? XzSelected
        {
            get { return this._xzselected; }
            set { this._xzselected = value; }
        }

        /// <summary>
        /// 次卡消费金额
        /// </summary>
        public decimal? ZlSelected
        {
            get { return this._zlselected; }
            set { this._zlselected = value; }
        }

        /// <summary>
        /// 消费次数
        /// </summary>
        public decimal? SfZDeduct
        {
            get { return this._sfzdeduct; }
            set { this._sfzdeduct = value; }
        }

        /// <summary>
        /// 消费次数
        /// </summary>
        public decimal? XzZDeduct
        {
            get { return this._xzzdeduct; }
            set { this._xzzdeduct = value; }
        }

        /// <summary>
        /// 消费次数
        /// </summary>
        public decimal? ZlZDeduct
        {
            get { return this._zlzdeduct; }
            set { this._zlzdeduct = value; }
        }

        /// <summary>
        /// 储值卡消费次数
        /// </summary>
        public decimal? SfZSelected
        {
            get { return this._sfzselected; }
            set { this._sfzselected = value; }
        }

        /// <summary>
        /// 储值卡消费次数
        /// </summary>
        public decimal? XzZSelected
        {
            get { return this._xzzselected; }
            set { this._xzzselected = value; }
        }

        /// <summary>
        /// 次卡消费次数
        /// </summary>
        public decimal? ZlZSelected
        {
            get { return this._zlzselected; }
            set { this._zlzselected = value; }
        }

        /// <summary>
        /// 成本
        /// </summary>
        public decimal? Costing
        {
            get { return this._costing; }
            set { this._costing = value; }
        }

        /// <summary>
        /// 最低库存
        /// </summary>
        public int? MinimumStock
        {
            get { return this._minimumstock; }
            set { this._minimumstock = value; }
        }

        /// <summary>
        /// 是否库存提醒
        /// </summary>
        public bool? IsTiXing
        {
            get { return this._istixing; }
            set { this._istixing = value; }
        }

        /// <summary>
        /// 是否参与结账折
        /// </summary>
        public bool FwZhz
        {
            get { return this._fwzhz; }
            set { this._fwzhz = value; }
        }

        /// <summary>
        /// 是否参与结账折
        /// </summary>
        public bool SpZhz
        {
            get { return this._spzhz; }
            set { this._spzhz = value; }
        }

        /// <summary>
        /// 是否参与整单折扣
        /// </summary>
        public bool ZgZhz
        {
            get { return this._zgzhz; }
            set { this._zgzhz = value; }
        }
    }
}
