/*
 * Carries one member top-up record as a serializable object whose properties each wrap a private
 * field, with no checks or derived values. Amounts are nullable decimals and the top-up count is a
 * nullable int, so every value can be absent as well as zero. Commission staff and ratios are
 * packed into slash-terminated strings. A WaiDian group holds a second set of card and member
 * details alongside the local card fields. No property computes one amount from others, so values
 * such as paid versus payable must be reconciled by whoever fills the object.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 会员充值记录(表VipRecharge)
    /// </summary>
    [Serializable]
    public class VipRecharge
    {
        /// <summary>
        /// Private field names form the Serializable shape, so renaming one changes what runtime
        /// serialization writes and reads.
        /// </summary>
        private int _id;
        private string _vipcode;
        private string _vipname;
        private string _cardnum;
        private string _cardname;
        private string _cardtype;
        /// <summary>
        /// RechargeMoney, GrantMoney and CardMoney are separate values. Nothing here makes
        /// CardMoney the sum of the other two, so a caller relying on that must set it itself.
        /// </summary>
        private decimal? _rechargemoney;
        private decimal? _grantmoney;
        /// <summary>
        /// Null means no count was supplied, which is distinct from 0. Lifted arithmetic on it
        /// yields null, so null + 5 is null rather than 5.
        /// </summary>
        private int? _granttimes;
        private decimal? _cardmoney;
        /// <summary>
        /// ShouldMoney and FactMoney are stored independently. The class requires neither that they
        /// match nor that XinJinMoney through QiTaMoney add up to FactMoney.
        /// </summary>
        private decimal? _shouldmoney;
        private decimal? _factmoney;
        /// <summary>
        /// XinJinMoney holds the cash part. YinLianMoney, per its comment, lumps several non-cash
        /// channels into one figure, so they cannot be told apart from this object.
        /// </summary>
        private decimal? _xinjinmoney;
        private decimal? _yinlianmoney;
        private decimal? _quanmoney;
        private decimal? _qitamoney;
        /// <summary>
        /// DeductEmp and DeductScale each hold a slash-terminated list. Splitting on '/' without
        /// options yields a trailing empty entry, and nothing here checks that both lists have the
        /// same number of entries.
        /// </summary>
        private string _deductemp;
        private string _deductname;
        private string _deductscale;
        /// <summary>
        /// Deductmoney is a single nullable amount, not derived from DeductScale, so no per-person
        /// share is available from this class directly.
        /// </summary>
        private decimal? _deductmoney;
        /// <summary>
        /// Remark is free text, and the class does not tie its value to whether the WaiDian fields
        /// are filled.
        /// </summary>
        private string _remark;
        /// <summary>
        /// The WaiDian group parallels CardName, CardNum and CardType for a second card. Each is an
        /// independent string and may be null while the local fields are set.
        /// </summary>
        private string _waidiancardname;
        private string _waidiancardnum;
        private string _waidiancardtype;
        private string _waidiandaima;
        private string _waidianname;
        private string _waidianphone;
        private string _createid;
        private string _createname;
        /// <summary>
        /// CreateTime is nullable, so a new record has no top-up time until one is assigned.
        /// </summary>
        private DateTime? _createtime;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // ID starts at 0 and accepts any int.
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 会员代码
        /// </summary>
        public string VipCode
        {
            get { return this._vipcode; }
            set { this._vipcode = value; }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string VipName
        {
            get { return this._vipname; }
            set { this._vipname = value; }
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string CardNum
        {
            get { return this._cardnum; }
            set { this._cardnum = value; }
        }

        /// <summary>
        /// 卡名
        /// </summary>
        public string CardName
        {
            get { return this._cardname; }
            set { this._cardname = value; }
        }

        /// <summary>
        /// 卡类
        /// </summary>
        public string CardType
        {
            get { return this._cardtype; }
            set { this._cardtype = value; }
        }

        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal? RechargeMoney
        {
            get { return this._rechargemoney; }
            set { this._rechargemoney = value; }
        }

        /// <summary>
        /// 赠款金额
        /// </summary>
        public decimal? GrantMoney
        {
            get { return this._grantmoney; }
            set { this._grantmoney = value; }
        }

        /// <summary>
        /// 充值次数(计次卡)
        /// </summary>
        public int? GrantTimes
        {
            get { return this._granttimes; }
            set { this._granttimes = value; }
        }

        /// <summary>
        /// 卡内金额
        /// </summary>
        public decimal? CardMoney
        {
            get { return this._cardmoney; }
            set { this._cardmoney = value; }
        }

        /// <summary>
        /// 应付金额
        /// </summary>
        public decimal? ShouldMoney
        {
            get { return this._shouldmoney; }
            set { this._shouldmoney = value; }
        }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal? FactMoney
        {
            get { return this._factmoney; }
            set { this._factmoney = value; }
        }

        /// <summary>
        /// 现金
        /// </summary>
        public decimal? XinJinMoney
        {
            get { return this._xinjinmoney; }
            set { this._xinjinmoney = value; }
        }

        /// <summary>
        /// 银联/微信/支付宝
        /// </summary>
        public decimal? YinLianMoney
        {
            get { return this._yinlianmoney; }
            set { this._yinlianmoney = value; }
        }

        /// <summary>
        /// 券支付
        /// </summary>
        public decimal? QuanMoney
        {
            get { return this._quanmoney; }
            set { this._quanmoney = value; }
        }

        /// <summary>
        /// 其他支付
        /// </summary>
        public decimal? QiTaMoney
        {
            get { return this._qitamoney; }
            set { this._qitamoney = value; }
        }

        /// <summary>
        /// 提成员工编号("001/002/")
        /// </summary>
        public string DeductEmp
        {
            get { return this._deductemp; }
            set { this._deductemp = value; }
        }

        /// <summary>
        /// 提成员工姓名
        /// </summary>
        public string DeductName
        {
            get { return this._deductname; }
            set { this._deductname = value; }
        }

        /// <summary>
        /// 提成比例("60/40/")
        /// </summary>
        public string DeductScale
        {
            get { return this._deductscale; }
            set { this._deductscale = value; }
        }

        /// <summary>
        /// 提成金额
        /// </summary>
        public decimal? Deductmoney
        {
            get { return this._deductmoney; }
            set { this._deductmoney = value; }
        }

        /// <summary>
        /// 备注("外店卡")
        /// </summary>
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// 外店卡卡名
        /// </summary>
        public string WaiDianCardName
        {
            get { return this._waidiancardname; }
            set { this._waidiancardname = value; }
        }

        /// <summary>
        /// 外店卡卡号
        /// </summary>
        public string WaiDianCardNum
        {
            get { return this._waidiancardnum; }
            set { this._waidiancardnum = value; }
        }

        /// <summary>
        /// 外店卡卡类
        /// </summary>
        public string WaiDianCardType
        {
            get { return this._waidiancardtype; }
            set { this._waidiancardtype = value; }
        }

        /// <summary>
        /// 外店店码
        /// </summary>
        public string WaiDianDaiMa
        {
            get { return this._waidiandaima; }
            set { this._waidiandaima = value; }
        }

        /// <summary>
        /// 外店卡会员姓名
        /// </summary>
        public string WaiDianName
        {
            get { return this._waidianname; }
            set { this._waidianname = value; }
        }

        /// <summary>
        /// 外店卡会员电话
        /// </summary>
        public string WaiDianPhone
        {
            get { return this._waidianphone; }
            set { this._waidianphone = value; }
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
        /// 充值时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }
    }
}
