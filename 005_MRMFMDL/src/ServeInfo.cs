/*
 * Holds one service item's catalogue data together with several groups of discount, selection and
 * deduction figures. It has no logic, only fields and pass-through properties, so every value is
 * whatever the caller last assigned. The class is marked serializable, so its private fields, not
 * its properties, make up the serialized state. Nullable decimals start as null rather than zero
 * and the three bool flags start as false, so code that reads amounts must handle null before
 * doing arithmetic.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class ServeInfo
    {
        /// <summary>
        /// Backing fields for the catalogue properties further down. SfDeduct and ZlDeduct are
        /// backed here, while XzDeduct uses a compiler-generated field, so renaming any of these
        /// changes the names stored by serialization.
        /// </summary>
        private int _id;
        private string _servesort;
        private string _servecode;
        private string _servename;
        private string _servespell;
        private decimal? _serveprice;
        private string _servenote;
        private string _createid;
        private string _createname;
        private DateTime? _createtime;
        private decimal? _sfDeduct;
        private decimal? _zlDeduct;
        //储值卡消费金额
        private decimal? sfselected;
        /// <summary>
        /// SfSelected, XzSelected and ZlSelected repeat the Sf/Xz/Zl grouping used by the Deduct
        /// properties. None is derived from another or from ServePrice, so callers must keep the
        /// set consistent themselves.
        /// </summary>
        public decimal? SfSelected
        {
            get { return sfselected; }
            set { sfselected = value; }
        }

        //储值卡消费金额
        private decimal? xzselected;
        public decimal? XzSelected
        {
            get { return xzselected; }
            set { xzselected = value; }
        }

        //次卡消费金额
        private decimal? zlselected;
        public decimal? ZlSelected
        {
            get { return zlselected; }
            set { zlselected = value; }
        }

        //消费次数
        private decimal? sfzdeduct;
        /// <summary>
        /// The ZDeduct trio here and the ZSelected trio below repeat the same Sf/Xz/Zl grouping.
        /// Each is an independent nullable value with no initializer, so an unset one reads as
        /// null.
        /// </summary>
        public decimal? SfZDeduct
        {
            get { return sfzdeduct; }
            set { sfzdeduct = value; }
        }

        //消费次数
        private decimal? xzzdeduct;
        public decimal? XzZDeduct
        {
            get { return xzzdeduct; }
            set { xzzdeduct = value; }
        }

        //消费次数
        private decimal? zlzdeduct;
        public decimal? ZlZDeduct
        {
            get { return zlzdeduct; }
            set { zlzdeduct = value; }
        }

        //储值卡消费次数
        private decimal? sfzselected;
        public decimal? SfZSelected
        {
            get { return sfzselected; }
            set { sfzselected = value; }
        }

        //储值卡消费次数
        private decimal? xzzselected;
        public decimal? XzZSelected
        {
            get { return xzzselected; }
            set { xzzselected = value; }
        }

        //次卡消费次数
        private decimal? zlzselected;
        public decimal? ZlZSelected
        {
            get { return zlzselected; }
            set { zlzselected = value; }
        }


        private decimal? _costing;
        /// <summary>
        /// Costing has no default and no link to ServePrice. A margin computed from the two needs
        /// both to be non-null first; for example, 100 minus a null Costing gives null, not 100.
        /// </summary>
        public decimal? Costing
        {
            get { return _costing; }
            set { _costing = value; }
        }

        //是否参与结账折
        private bool fwzhz;
        /// <summary>
        /// fwzhz relies on the bool default of false, the same value the next two flags set
        /// explicitly, so all three flags read false on a new object.
        /// </summary>
        public bool FwZhz
        {
            get { return fwzhz; }
            set { fwzhz = value; }
        }

        //是否参与结账折
        private bool spzhz = false;
        public bool SpZhz
        {
            get { return spzhz; }
            set { spzhz = value; }
        }

        //是否参与整单折扣
        private bool zgzhz = false;
        public bool ZgZhz
        {
            get { return zgzhz; }
            set { zgzhz = value; }
        }

        /// <summary>
        /// 非会员折扣
        /// </summary>
        public decimal? SfDeduct
        {
            get { return _sfDeduct; }
            set { _sfDeduct = value; }
        }

        /// <summary>
        /// 新客折扣
        /// </summary>
        public decimal? XzDeduct
        {
            // Unlike SfDeduct and ZlDeduct, XzDeduct is an auto-property with no named backing
            // field, so it is serialized under a compiler-generated field name.
            get;
            set;
        }

        /// <summary>
        /// 普通次卡折扣
        /// </summary>
        public decimal? ZlDeduct
        {
            get { return _zlDeduct; }
            set { _zlDeduct = value; }
        }

        /// <summary>
        /// 项目备注
        /// </summary>
        public string ServeNote
        {
            get { return _servenote; }
            set { _servenote = value; }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ID
        {
            // ID is a plain int, so it reads 0 until assigned.
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 项目分类
        /// </summary>
        public string ServeSort
        {
            get { return this._servesort; }
            set { this._servesort = value; }
        }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string ServeCode
        {
            get { return this._servecode; }
            set { this._servecode = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ServeName
        {
            get { return this._servename; }
            set { this._servename = value; }
        }
        /// <summary>
        /// 项目简拼
        /// </summary>
        public string ServeSpell
        {
            get { return this._servespell; }
            set { this._servespell = value; }
        }
        /// <summary>
        /// 项目价格
        /// </summary>
        public decimal? ServePrice
        {
            // ServePrice is nullable, so a price that was never set (null) stays distinct from a
            // price of 0.
            get { return this._serveprice; }
            set { this._serveprice = value; }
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
            // Unlike several sibling classes that initialise creation time to DateTime.Now, this
            // field has no initializer and stays null until set.
            get { return this._createtime; }
            set { this._createtime = value; }
        }
    }
}
