/*
 * Holds one employee's commission record as plain data. Each public property reads and writes its
 * own private field with no checks or conversion, so whatever a caller assigns is returned
 * unchanged. Amounts use nullable decimals, so an unset figure stays null rather than becoming
 * zero. Several commission entries, including the signed other commission, are kept as text, and
 * parsing them is left to callers. The [Serializable] attribute lets instances be serialized by
 * their private fields, so renaming or retyping a field changes the serialized shape. There is no
 * required call order and no state shared between instances.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 员工每日提成
    /// </summary>
    [Serializable]
    public class EmpDeduct
    {
        /// <summary>
        /// ID is a non-nullable int, so a freshly constructed record reports 0 until a value is
        /// assigned.
        /// </summary>
        private int _id;
        private string _empcode;
        private string _deductcode;
        /// <summary>
        /// Nullable total: null means no total was set, which differs from an explicit 0, and code
        /// that sums these must decide how to treat null.
        /// </summary>
        private decimal? _totaldeduct;
        /// <summary>
        /// Card-issue commission is stored as a string beside the decimal amount in _bcdeductmoney;
        /// this class does not keep the two in step.
        /// </summary>
        private string _carddeduct;
        private decimal? _bcdeductmoney;
        /// <summary>
        /// Same pairing as the card entry: text here, decimal amount in _xfdeductmoney, and each is
        /// set independently.
        /// </summary>
        private string _salededuct;
        private decimal? _xfdeductmoney;
        /// <summary>
        /// Text rather than a number, so a value such as "-15" must be parsed by the reader; a null
        /// or empty string reaches callers unchanged.
        /// </summary>
        private string _elsededuct;
        /// <summary>
        /// Recharge pair: the decimal amount is here and the matching text entry is in
        /// _chongzhiticheng, with nothing linking them.
        /// </summary>
        private decimal? _chongzhimoney;
        private string _chongzhiticheng;
        /// <summary>
        /// DeductNote and Remark are two separate text fields; this class never merges or copies
        /// one into the other.
        /// </summary>
        private string _deductnote;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Both audit timestamps are nullable, so a record that was never saved can carry null for
        /// creation and update times alike.
        /// </summary>
        private DateTime? _createtime;
        private string _updateid;
        private string _updatename;
        private DateTime? _updatetime;
        /// <summary>
        /// Nothing here sets a default, so a new record starts with null, and any check for the
        /// not-uploaded case must cover null as well as an empty string.
        /// </summary>
        private string _state;
        /// <summary>
        /// Employee name sits beside _empcode with nothing keeping the two matched; changing one
        /// does not update the other.
        /// </summary>
        private string _empname;
        private string _remark;
        /// <summary>
        /// Bill date is independent of CreateTime and may be null on its own.
        /// </summary>
        private DateTime? _billtime;
        private string _shuoming;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmpCode
        {
            get { return this._empcode; }
            set { this._empcode = value; }
        }

        /// <summary>
        /// 提成编号
        /// </summary>
        public string DeductCode
        {
            get { return this._deductcode; }
            set { this._deductcode = value; }
        }

        /// <summary>
        /// 提成合计
        /// </summary>
        public decimal? TotalDeduct
        {
            get { return this._totaldeduct; }
            set { this._totaldeduct = value; }
        }

        /// <summary>
        /// "办卡提成"
        /// </summary>
        public string CardDeduct
        {
            get { return this._carddeduct; }
            set { this._carddeduct = value; }
        }

        /// <summary>
        /// 办卡提成金额
        /// </summary>
        public decimal? BCDeductMoney
        {
            get { return this._bcdeductmoney; }
            set { this._bcdeductmoney = value; }
        }

        /// <summary>
        /// "消费提成"
        /// </summary>
        public string SaleDeduct
        {
            get { return this._salededuct; }
            set { this._salededuct = value; }
        }

        /// <summary>
        /// 消费提成金额
        /// </summary>
        public decimal? XfDeductMoney
        {
            get { return this._xfdeductmoney; }
            set { this._xfdeductmoney = value; }
        }

        /// <summary>
        /// 其他提成(带符号文本,如 "15"、"-15")
        /// </summary>
        public string ElseDeduct
        {
            get { return this._elsededuct; }
            set { this._elsededuct = value; }
        }

        /// <summary>
        /// 充值提成金额
        /// </summary>
        public decimal? ChongZhiMoney
        {
            get { return this._chongzhimoney; }
            set { this._chongzhimoney = value; }
        }

        /// <summary>
        /// "充值提成"
        /// </summary>
        public string ChongZhiTiCheng
        {
            get { return this._chongzhiticheng; }
            set { this._chongzhiticheng = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string DeductNote
        {
            get { return this._deductnote; }
            set { this._deductnote = value; }
        }

        /// <summary>
        /// 创建者ID
        /// </summary>
        public string CreateID
        {
            get { return this._createid; }
            set { this._createid = value; }
        }

        /// <summary>
        /// 创建者姓名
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
        /// 修改者ID
        /// </summary>
        public string UpdateID
        {
            get { return this._updateid; }
            set { this._updateid = value; }
        }

        /// <summary>
        /// 修改者姓名
        /// </summary>
        public string UpdateName
        {
            get { return this._updatename; }
            set { this._updatename = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return this._updatetime; }
            set { this._updatetime = value; }
        }

        /// <summary>
        /// 上传状态(空为未上传)
        /// </summary>
        public string State
        {
            get { return this._state; }
            set { this._state = value; }
        }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmpName
        {
            get { return this._empname; }
            set { this._empname = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// 账单日期
        /// </summary>
        public DateTime? BillTime
        {
            get { return this._billtime; }
            set { this._billtime = value; }
        }

        /// <summary>
        /// 说明
        /// </summary>
        public string Shuoming
        {
            get { return this._shuoming; }
            set { this._shuoming = value; }
        }
    }
}
