/*
 * Gathers everything held for one member card in a single serializable object: identity and
 * contact text, card type and number, balances, counts and gifts, payment split amounts, reporting
 * totals, referral fields and scheduling dates. It has no methods beyond getters and setters, so
 * no balance is recomputed when another changes, and every relation between fields is left to the
 * code that fills them. No field has an initializer, so a new instance has ID 0 and every other
 * member null.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class VipInfo
    {
        /// <summary>
        /// Backing fields for most properties. The fields declared beside their properties later in
        /// the class are also part of the serialized state, as are the auto-properties DeductScale
        /// and Sex, which use compiler-generated field names.
        /// </summary>
        private int _id;
        private string _vipcode;
        private string _vipname;
        private string _vipspell;
        private string _vipmobile;
        /// <summary>
        /// _vipbirth is a string, so a birthday is stored as whatever text the caller supplies; any
        /// date parsing happens elsewhere.
        /// </summary>
        private string _vipbirth;
        private string _birthnote;
        private decimal? _expensecycle;
        private string _vipnote;
        private string _cardtype;
        private string _cardnum;
        private string _cardname;
        private string _cardpwd;
        private string _DeductName;
        private DateTime? _lasttime;
        /// <summary>
        /// Money amounts use decimal?, so null (never set) differs from zero. C# lifted arithmetic
        /// gives null if any operand is null: CardMoney 100 plus a null CardGrant yields null, not
        /// 100. Use ?? 0 or HasValue before summing.
        /// </summary>
        private decimal? _createmoney;
        private decimal? _cardmoney;
        /// <summary>
        /// _cardintegral is decimal? while _jifen is int?. They are separate fields, and neither is
        /// kept in step with the other here.
        /// </summary>
        private decimal? _cardintegral;
        private decimal? _expensemoney;
        private decimal? _cardtimes;
        private decimal? _expensetimes;
        private decimal? _cardgrant;
        private decimal? _grantexpen;
        private decimal? _totalgrant;
        private decimal? _totalrecharge;
        private string _deductemp;
        private decimal? _shouldmoney;
        private decimal? _factmoney;
        private decimal? _deductmoney;
        /// <summary>
        /// _isShow, _isEnable and _isloss are string flags, not bools. The set of accepted values
        /// is not defined here, so comparisons must match whatever text the writers use, including
        /// case.
        /// </summary>
        private string _isShow;
        private string _isEnable;
        private string _isloss;
        private DateTime? _losstime;
        private string _createid;
        private string _createname;
        private DateTime? _createtime;
        private decimal? _yinlianmoney;
        private decimal? _quanmoney;
        private decimal? _qitamoney;
        private string _katype;
        private string _remark;
        private string _Pic_Client;
        private decimal? _xianjinmoney;
        private int? _jifen;
        /// <summary>
        /// The four int? Tuijianman fields are separate from the string properties Tuijianmanyi to
        /// Tuijianmansi; nothing copies one set into the other.
        /// </summary>
        private int? _tuijianman1;
        private int? _tuijianman2;
        private int? _tuijianman3;
        private int? _tuijianman4;
        private string _tuijianmanremark;
        private decimal? _koubeibi;
        /// <summary>
        /// The totals from _TotalPerformance to _Other are independent nullable values.
        /// TotalPerformance is not computed from Recharge, Consumption or the others.
        /// </summary>
        private decimal? _TotalPerformance;
        private decimal? _LiftingAssembly;
        private decimal? _CardHandling;
        private decimal? _Recharge;
        private decimal? _Consumption;
        private decimal? _Other;

        //次数限制类型
        private int? tixfs;
        /// <summary>
        /// TiXFS and TiXTS are nullable ints with no range check. Null means unset, and any value,
        /// including a negative one, is accepted.
        /// </summary>
        public int? TiXFS
        {
            get { return tixfs; }
            set { tixfs = value; }
        }
        //次数限制天数
        private int? tixts;
        public int? TiXTS
        {
            get { return tixts; }
            set { tixts = value; }
        }

        //预计来店日期
        private DateTime? yujilaid;
        /// <summary>
        /// YuJLaiD is a DateTime?, so an absent date is null rather than DateTime.MinValue; Daoqsj
        /// works the same way.
        /// </summary>
        public DateTime? YuJLaiD
        {
            get { return yujilaid; }
            set { yujilaid = value; }
        }
        //备注
        private string beiZ;
        public string BeiZ
        {
            get { return beiZ; }
            set { beiZ = value; }
        }
        //启用预约日期段
        private int? qiYyxq;
        /// <summary>
        /// QiYyxq is an int? rather than a bool. What each number selects is decided outside this
        /// class.
        /// </summary>
        public int? QiYyxq
        {
            get { return qiYyxq; }
            set { qiYyxq = value; }
        }

        //到期时间
        private DateTime? daoqsj;
        public DateTime? Daoqsj
        {
            get { return daoqsj; }
            set { daoqsj = value; }
        }

        //欠款
        private decimal? qianK;
        /// <summary>
        /// QianK is decimal? with no sign rule enforced, so both positive and negative values are
        /// stored as given.
        /// </summary>
        public decimal? QianK
        {
            get { return qianK; }
            set { qianK = value; }
        }

        //转思
        private string zhuanS;
        public string ZhuanS
        {
            get { return zhuanS; }
            set { zhuanS = value; }
        }

        //自动发送短信
        private string zidongfaduanxin;
        /// <summary>
        /// Zidongfaduanxin is a string paired with the DateTime? Zidongfashijian. Neither setter
        /// checks the other, so a time can be present while the flag is null, or the reverse.
        /// </summary>
        public string Zidongfaduanxin
        {
            get { return zidongfaduanxin; }
            set { zidongfaduanxin = value; }
        }
        //自动发送时间
        private DateTime? zidongfashijian;
        public DateTime? Zidongfashijian
        {
            get { return zidongfashijian; }
            set { zidongfashijian = value; }
        }

        //店名
        private string dianming;
        /// <summary>
        /// Dianming, Luming and Dianma are independent free strings with no cross-check.
        /// </summary>
        public string Dianming
        {
            get { return dianming; }
            set { dianming = value; }
        }
        //录名
        private string luming;
        public string Luming
        {
            get { return luming; }
            set { luming = value; }
        }
        //店码
        private string dianma;
        public string Dianma
        {
            get { return dianma; }
            set { dianma = value; }
        }

        //推荐人一
        private string tuijianmanyi;
        /// <summary>
        /// Tuijianmanyi to Tuijianmansi are strings, separate from the int? Tuijianman1 to
        /// Tuijianman4 below. Assigning one set leaves the other unchanged.
        /// </summary>
        public string Tuijianmanyi
        {
            get { return tuijianmanyi; }
            set { tuijianmanyi = value; }
        }
        //推荐人二
        private string tuijianmaner;
        public string Tuijianmaner
        {
            get { return tuijianmaner; }
            set { tuijianmaner = value; }
        }
        //推荐人三
        private string tuijianmansan;
        public string Tuijianmansan
        {
            get { return tuijianmansan; }
            set { tuijianmansan = value; }
        }

        //推荐人四
        private string tuijianmansi;
        public string Tuijianmansi
        {
            get { return tuijianmansi; }
            set { tuijianmansi = value; }
        }

        //外部卡
        private string waibuka;
        public string WaiBuKa
        {
            get { return waibuka; }
            set { waibuka = value; }
        }

        /// <summary>
        /// 卡消费方式
        /// </summary>
        public string DeductName
        {
            // DeductName, Deductmoney, DeductEmp and DeductScale are set independently; changing
            // one does not update the others.
            get { return _DeductName; }
            set { _DeductName = value; }
        }
        /// <summary>
        /// 消费方式传来的折扣百分比
        /// </summary>
        public decimal? Deductmoney
        {
            // Deductmoney is decimal? while DeductScale is a string, and no conversion happens
            // between them. Setting Deductmoney to 80 leaves DeductScale as it was.
            get { return _deductmoney; }
            set { _deductmoney = value; }
        }
        /// <summary>
        /// 是否挂失
        /// </summary>
        public string IsLoss
        {
            // Setting IsLoss does not stamp LossTime, so callers must set both.
            get { return this._isloss; }
            set { this._isloss = value; }
        }
        /// <summary>
        /// 挂失时间
        /// </summary>
        public DateTime? LossTime
        {
            get { return this._losstime; }
            set { this._losstime = value; }
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        public string IsEnable
        {
            get { return this._isEnable; }
            set { this._isEnable = value; }
        }
        /// <summary>
        /// 是否显示
        /// </summary>
        public string IsShow
        {
            get { return this._isShow; }
            set { this._isShow = value; }
        }
        /// <summary>
        /// 消费周期
        /// </summary>
        public decimal? ExpenseCycle
        {
            // ExpenseCycle is decimal?; no unit or range is enforced here.
            get { return this._expensecycle; }
            set { this._expensecycle = value; }
        }
        /// <summary>
        /// 卡初始金额
        /// </summary>
        public decimal? CreateMoney
        {
            // CreateMoney is not adjusted when CardMoney changes. A card created with 500 still
            // reads 500 after CardMoney drops to 300.
            get { return this._createmoney; }
            set { this._createmoney = value; }
        }
        /// <summary>
        /// 会员ID
        /// </summary>
        public int ID
        {
            // A plain int, so ID reads 0 until assigned.
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// 编码
        /// </summary>
        public string VipCode
        {
            get { return this._vipcode; }
            set { this._vipcode = value; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string VipName
        {
            get { return this._vipname; }
            set { this._vipname = value; }
        }
        /// <summary>
        /// 会员简拼
        /// </summary>
        public string VipSpell
        {
            get { return this._vipspell; }
            set { this._vipspell = value; }
        }
        /// <summary>
        /// 手机号
        /// </summary>
        public string VipMobile
        {
            get { return this._vipmobile; }
            set { this._vipmobile = value; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        public string VipBirth
        {
            get { return this._vipbirth; }
            set { this._vipbirth = value; }
        }
        /// <summary>
        /// 生日备注
        /// </summary>
        public string BirthNote
        {
            get { return this._birthnote; }
            set { this._birthnote = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string VipNote
        {
            get { return this._vipnote; }
            set { this._vipnote = value; }
        }
        /// <summary>
        /// 卡类型（0.储值卡 1.计次卡 2.现金卡）
        /// </summary>
        public string CardType
        {
            // CardType is compared as text, so "0" and "00" are different values. Nothing here
            // validates the value.
            get { return this._cardtype; }
            set { this._cardtype = value; }
        }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNum
        {
            // CardNum is a string, so leading zeros are preserved exactly as entered.
            get { return this._cardnum; }
            set { this._cardnum = value; }
        }
        /// <summary>
        /// 卡名称
        /// </summary>
        public string CardName
        {
            get { return this._cardname; }
            set { this._cardname = value; }
        }
        /// <summary>
        /// 卡密码
        /// </summary>
        public string CardPwd
        {
            get { return this._cardpwd; }
            set { this._cardpwd = value; }
        }
        /// <summary>
        /// 最后消费时间
        /// </summary>
        public DateTime? LastTime
        {
            // LastTime is not updated automatically; whoever records a transaction must set it.
            get { return this._lasttime; }
            set { this._lasttime = value; }
        }
        /// <summary>
        /// 卡内金额
        /// </summary>
        public decimal? CardMoney
        {
            // CardMoney has no floor. Nothing in this class stops a negative balance or a null
            // one.
            get { return this._cardmoney; }
            set { this._cardmoney = value; }
        }
        /// <summary>
        /// 卡内积分
        /// </summary>
        public decimal? CardIntegral
        {
            get { return this._cardintegral; }
            set { this._cardintegral = value; }
        }
        /// <summary>
        /// 卡内现金消费单次最低值
        /// </summary>
        public decimal? ExpenseMoney
        {
            get { return this._expensemoney; }
            set { this._expensemoney = value; }
        }
        /// <summary>
        /// 卡内次数
        /// </summary>
        public decimal? CardTimes
        {
            // CardTimes and ExpenseTimes are decimal? counts, so fractional values and null are
            // both possible.
            get { return this._cardtimes; }
            set { this._cardtimes = value; }
        }
        /// <summary>
        /// 卡内消费单次最低值
        /// </summary>
        public decimal? ExpenseTimes
        {
            get { return this._expensetimes; }
            set { this._expensetimes = value; }
        }
        /// <summary>
        /// 卡赠送
        /// </summary>
        public decimal? CardGrant
        {
            get { return this._cardgrant; }
            set { this._cardgrant = value; }
        }
        /// <summary>
        /// 赠送消费单次最低值
        /// </summary>
        public decimal? GrantExpen
        {
            get { return this._grantexpen; }
            set { this._grantexpen = value; }
        }
        /// <summary>
        /// 总赠送
        /// </summary>
        public decimal? TotalGrant
        {
            // TotalGrant and TotalRecharge are not summed from CardGrant or Recharge. Each holds
            // only what was last assigned.
            get { return this._totalgrant; }
            set { this._totalgrant = value; }
        }
        /// <summary>
        /// 总充值
        /// </summary>
        public decimal? TotalRecharge
        {
            get { return this._totalrecharge; }
            set { this._totalrecharge = value; }
        }
        /// <summary>
        /// 扣款方式
        /// </summary>
        public string DeductEmp
        {
            get { return this._deductemp; }
            set { this._deductemp = value; }
        }
        /// <summary>
        /// 扣款折扣
        /// </summary>
        public string DeductScale
        {
            // DeductScale is an auto-property, so it starts as null and has a compiler-generated
            // backing field.
            get;
            set;
        }
        /// <summary>
        /// 应付
        /// </summary>
        public decimal? ShouldMoney
        {
            // ShouldMoney and FactMoney are independent. Any difference between them, such as a
            // discount of 20 when 100 is due and 80 is paid, must be computed by the caller.
            get { return this._shouldmoney; }
            set { this._shouldmoney = value; }
        }
        /// <summary>
        /// 实付
        /// </summary>
        public decimal? FactMoney
        {
            get { return this._factmoney; }
            set { this._factmoney = value; }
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
            // Unlike TimesCard and several other classes here, this creation time has no
            // DateTime.Now default and stays null until set.
            get { return this._createtime; }
            set { this._createtime = value; }
        }
        /// <summary>
        /// 银联卡付款
        /// </summary>
        public decimal? YinLianMoney
        {
            // YinLianMoney, QuanMoney, QiTaMoney and XianJinMoney are independent. Nothing checks
            // that they add up to FactMoney, and with lifted arithmetic one null part makes their
            // sum null.
            get { return this._yinlianmoney; }
            set { this._yinlianmoney = value; }
        }
        /// <summary>
        /// 抵扣卷
        /// </summary>
        public decimal? QuanMoney
        {
            get { return this._quanmoney; }
            set { this._quanmoney = value; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal? QiTaMoney
        {
            get { return this._qitamoney; }
            set { this._qitamoney = value; }
        }
        /// <summary>
        /// 卡状态（0.未开启 1.已开启）
        /// </summary>
        public string KaType
        {
            // KaType is a separate string from CardType, and neither is validated.
            get { return this._katype; }
            set { this._katype = value; }
        }
        /// <summary>
        /// 疗卡备注
        /// </summary>
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
        /// <summary>
        /// 会员图片
        /// </summary>
        public string Pic_Client
        {
            // Pic_Client is a string, so the image itself is not held here; only text is stored.
            get { return this._Pic_Client; }
            set { this._Pic_Client = value; }
        }
        /// <summary>
        /// 会员现金
        /// </summary>
        public decimal? XianJinMoney
        {
            get { return this._xianjinmoney; }
            set { this._xianjinmoney = value; }
        }

        /// <summary>
        /// 积分
        /// </summary>
        public int? JiFen
        {
            // JiFen is int?, so fractional points cannot be stored here, unlike CardIntegral.
            get { return this._jifen; }
            set { this._jifen = value; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            // Sex is an auto-property free string that starts as null.
            get;
            set;
        }
        /// <summary>
        /// Tuijianman1 to Tuijianman4 are nullable ints with no check that they refer to an
        /// existing record.
        /// </summary>
        public int? Tuijianman1
        {
            get { return this._tuijianman1; }
            set { this._tuijianman1 = value; }
        }
        public int? Tuijianman2
        {
            get { return this._tuijianman2; }
            set { this._tuijianman2 = value; }
        }
        public int? Tuijianman3
        {
            get { return this._tuijianman3; }
            set { this._tuijianman3 = value; }
        }
        public int? Tuijianman4
        {
            get { return this._tuijianman4; }
            set { this._tuijianman4 = value; }
        }
        public string Tuijianmanremark
        {
            get { return this._tuijianmanremark; }
            set { this._tuijianmanremark = value; }
        }
        /// <summary>
        /// Koubeibi is decimal?, so null and 0 stay distinct.
        /// </summary>
        public decimal? Koubeibi
        {
            get { return this._koubeibi; }
            set { this._koubeibi = value; }
        }
        /// <summary>
        /// 总业绩
        /// </summary>
        public decimal? TotalPerformance
        {
            // TotalPerformance and the totals that follow are plain stored values, never
            // recalculated from each other.
            get { return _TotalPerformance; }
            set { _TotalPerformance = value; }
        }
        /// <summary>
        /// 提拉总额
        /// </summary>
        public decimal? LiftingAssembly
        {
            get { return _LiftingAssembly; }
            set { _LiftingAssembly = value; }
        }
        /// <summary>
        /// 办卡手续费
        /// </summary>
        public decimal? CardHandling
        {
            get { return _CardHandling; }
            set { _CardHandling = value; }
        }
        /// <summary>
        /// 充值
        /// </summary>
        public decimal? Recharge
        {
            get { return _Recharge; }
            set { _Recharge = value; }
        }
        /// <summary>
        /// 消费
        /// </summary>
        public decimal? Consumption
        {
            get { return _Consumption; }
            set { _Consumption = value; }
        }
        /// <summary>
        /// 其他
        /// </summary>
        public decimal? Other
        {
            get { return _Other; }
            set { _Other = value; }
        }
    }
}
