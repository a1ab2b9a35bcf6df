/*
 * Holds one sale header record as a serializable bag of values. Each public property reads and
 * writes its own private field, with no validation, conversion or cross-field rule. Totals and the
 * payment split are nullable decimals, so an unset amount stays null rather than zero. Nothing
 * here checks that the payment parts add up to the received total. Text fields start as null and
 * ID starts as 0 until a caller assigns them.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 销售主单
    /// </summary>
    [Serializable]
    public class SaleMain
    {
        /// <summary>
        /// Because the class is marked Serializable, runtime serialization records these private
        /// fields by name. Renaming or removing one changes the serialized shape and can stop
        /// stored instances from being read back.
        /// </summary>
        private int _id;
        private string _salenum;
        private string _sgnum;
        private string _vipcode;
        private string _clientname;
        private string _clienttel;
        private string _cardnum;
        /// <summary>
        /// The amounts from here on are nullable, so null means never set and must be told apart
        /// from an explicit 0 before summing. A decimal? sum with a null operand is null: CardPay
        /// 50 plus CashPay null gives null, not 50.
        /// </summary>
        private decimal? _totalmoney;
        private decimal? _totalshould;
        /// <summary>
        /// Rebate is held as a plain decimal with no stated scale. The class neither computes it
        /// from nor applies it to TotalShould or TotalFact.
        /// </summary>
        private decimal? _rebate;
        private decimal? _totalfact;
        private decimal? _cardpay;
        private decimal? _cashpay;
        private string _createid;
        private string _createname;
        /// <summary>
        /// CreateTime is nullable, so a new instance carries no timestamp until one is assigned.
        /// </summary>
        private DateTime? _createtime;
        /// <summary>
        /// YinLianMoney and the later YinLian are backed by separate fields, so setting one leaves
        /// the other unchanged.
        /// </summary>
        private decimal? _yinlianmoney;
        private decimal? _quanmoney;
        private decimal? _qitamoney;
        private string _remark;
        private string _waidiandaima;
        /// <summary>
        /// The post-sale balance is stored as a string, not a number. It must be parsed before any
        /// arithmetic and can hold any text, including text that is not an amount.
        /// </summary>
        private string _xiaofeihouye;
        private string _sex;
        private string _clientclass;
        private string _danjuremark;
        /// <summary>
        /// ZhiFuBaoM and WeiXinM join the other payment fields as independent nullable decimals. No
        /// property here keeps a combined payment total.
        /// </summary>
        private decimal? _zhifubaom;
        private decimal? _weixinm;
        private decimal? _yinlian;

        /// <summary>
        /// 主键ID
        /// </summary>
        public int ID
        {
            // The setter accepts any int, including 0 and negatives, and 0 is also the value of a
            // new instance.
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 销售单号
        /// </summary>
        public string SaleNum
        {
            // SaleNum and SgNum are independent strings. The class enforces neither uniqueness nor
            // any relation between them.
            get { return this._salenum; }
            set { this._salenum = value; }
        }

        /// <summary>
        /// 手工单号
        /// </summary>
        public string SgNum
        {
            get { return this._sgnum; }
            set { this._sgnum = value; }
        }

        /// <summary>
        /// 会员编号
        /// </summary>
        public string VipCode
        {
            get { return this._vipcode; }
            set { this._vipcode = value; }
        }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string ClientName
        {
            get { return this._clientname; }
            set { this._clientname = value; }
        }

        /// <summary>
        /// 客户电话
        /// </summary>
        public string ClientTel
        {
            get { return this._clienttel; }
            set { this._clienttel = value; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNum
        {
            get { return this._cardnum; }
            set { this._cardnum = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal? TotalMoney
        {
            get { return this._totalmoney; }
            set { this._totalmoney = value; }
        }

        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal? TotalShould
        {
            get { return this._totalshould; }
            set { this._totalshould = value; }
        }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal? Rebate
        {
            get { return this._rebate; }
            set { this._rebate = value; }
        }

        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal? TotalFact
        {
            get { return this._totalfact; }
            set { this._totalfact = value; }
        }

        /// <summary>
        /// 卡内支付
        /// </summary>
        public decimal? CardPay
        {
            get { return this._cardpay; }
            set { this._cardpay = value; }
        }

        /// <summary>
        /// 现金支付
        /// </summary>
        public decimal? CashPay
        {
            get { return this._cashpay; }
            set { this._cashpay = value; }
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
        /// 银联金额
        /// </summary>
        public decimal? YinLianMoney
        {
            get { return this._yinlianmoney; }
            set { this._yinlianmoney = value; }
        }

        /// <summary>
        /// 券金额
        /// </summary>
        public decimal? QuanMoney
        {
            get { return this._quanmoney; }
            set { this._quanmoney = value; }
        }

        /// <summary>
        /// 其他金额
        /// </summary>
        public decimal? QiTaMoney
        {
            get { return this._qitamoney; }
            set { this._qitamoney = value; }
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
        /// 外店代码
        /// </summary>
        public string WaiDianDaiMa
        {
            get { return this._waidiandaima; }
            set { this._waidiandaima = value; }
        }

        /// <summary>
        /// 消费后余额
        /// </summary>
        public string XiaoFeiHouYE
        {
            get { return this._xiaofeihouye; }
            set { this._xiaofeihouye = value; }
        }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            // Sex and ClientClass are free text, and no set of allowed values is enforced here.
            get { return this._sex; }
            set { this._sex = value; }
        }

        /// <summary>
        /// 客户类别
        /// </summary>
        public string ClientClass
        {
            get { return this._clientclass; }
            set { this._clientclass = value; }
        }

        /// <summary>
        /// 单据备注
        /// </summary>
        public string Danjuremark
        {
            get { return this._danjuremark; }
            set { this._danjuremark = value; }
        }

        /// <summary>
        /// 支付宝金额
        /// </summary>
        public decimal? ZhiFuBaoM
        {
            get { return this._zhifubaom; }
            set { this._zhifubaom = value; }
        }

        /// <summary>
        /// 微信金额
        /// </summary>
        public decimal? WeiXinM
        {
            get { return this._weixinm; }
            set { this._weixinm = value; }
        }

        /// <summary>
        /// 银联
        /// </summary>
        public decimal? YinLian
        {
            get { return this._yinlian; }
            set { this._yinlian = value; }
        }
    }
}
