/*
 * Holds one line of a suspended bill as plain data. It records the bill numbers, the customer, the
 * item with its price, amount and discount, and, for each of three staff roles, the person, a
 * designated flag, a ratio and several deduction and mode figures. Every property is a direct
 * get/set over a private field. Nothing computes SaleMoney, ShouldMoney or TotalDeduct from other
 * fields, so the writer must keep them consistent. The class is marked [Serializable].
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 挂单明细(表GuadanDetail):挂起未结账单据的消费明细,Remark 是这张挂单的名字
    /// </summary>
    [Serializable]
    public class GuadanDetail
    {
        /// <summary>
        /// Non-nullable int ID, so an unsaved line reports 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// Remark groups the line with the rest of its suspended bill, while Danjuremark is the
        /// note about the bill itself. Writing a note into Remark instead would change which bill
        /// the line belongs to.
        /// </summary>
        private string _remark;
        private string _danjuremark;
        /// <summary>
        /// Three separate number strings; this class links none of them, so each must be set by the
        /// caller.
        /// </summary>
        private string _salenum;
        private string _detailnum;
        private string _sgnum;
        /// <summary>
        /// Walk-in lines use marker values in both VipCode and CardNum, so a check on either field
        /// must use the exact markers given in the property comments.
        /// </summary>
        private string _vipcode;
        private string _cardnum;
        /// <summary>
        /// Customer name and phone are plain text with no format check.
        /// </summary>
        private string _clientname;
        private string _clienttel;
        private string _itemscode;
        private string _itemsname;
        /// <summary>
        /// The item kind is free text; a lookup by kind must match the exact labels given in the
        /// property comment.
        /// </summary>
        private string _itemsnote;
        /// <summary>
        /// For goods lines this holds a supplier code, despite the name.
        /// </summary>
        private string _suppname;
        /// <summary>
        /// Amounts are nullable. With a unit price of 80 and an amount of 2, a caller would set
        /// SaleMoney to 160; if a discount brings that to 128, ShouldMoney is 128. None of this
        /// arithmetic happens here.
        /// </summary>
        private decimal? _saleprice;
        /// <summary>
        /// The amount is a decimal, not an int, so fractional quantities are accepted.
        /// </summary>
        private decimal? _saleamount;
        private decimal? _salemoney;
        private decimal? _shouldmoney;
        private decimal? _itemsrebate;
        /// <summary>
        /// Each role stores a code and a name separately: service in AppointPerson/AppointName,
        /// assistant in ZlSer/zlSerName, and Xz in XzCode/XzName. Changing one without the other
        /// leaves them out of step.
        /// </summary>
        private string _appointperson;
        private string _appointname;
        private string _zlser;
        private string _zlsername;
        private string _xzcode;
        private string _xzname;
        /// <summary>
        /// Per-role deductions are nullable decimals, and TotalDeduct is not derived from them.
        /// </summary>
        private decimal? _sfdeduct;
        private decimal? _zldeduct;
        private decimal? _xzdeduct;
        private decimal? _totaldeduct;
        /// <summary>
        /// The "2" deductions are non-nullable decimals, so an unassigned one reads 0 rather than
        /// null, unlike SfDeduct and its siblings.
        /// </summary>
        private decimal _sfdeduct2;
        private decimal _zldeduct2;
        private decimal _xzdeduct2;
        /// <summary>
        /// The designated flags are nullable ints. Any int or null is accepted, and in C# a
        /// comparison with 1 is false for null.
        /// </summary>
        private int? _iszhidingsf;
        private int? _iszhidingzl;
        private int? _iszhidingxz;
        /// <summary>
        /// zdsf, zdzl and zdxz are the exact lower-case property names. They are ints, so
        /// fractional ratios such as 12.5 cannot be held.
        /// </summary>
        private int? _zdsf;
        private int? _zdzl;
        private int? _zdxz;
        /// <summary>
        /// Modes are decimal? rather than an int or enum, so any numeric value is accepted and
        /// readers must compare against the values their own code uses.
        /// </summary>
        private decimal? _sfselected;
        private decimal? _zlselected;
        private decimal? _xzselected;
        /// <summary>
        /// Designated deduction figures are held apart from the plain ones above; this class does
        /// not choose between the two sets.
        /// </summary>
        private decimal? _sfzdeduct;
        private decimal? _zlzdeduct;
        private decimal? _xzzdeduct;
        /// <summary>
        /// Designated modes pair with the Z deductions, one per role, and use the same unchecked
        /// decimal? type as the plain modes.
        /// </summary>
        private decimal? _sfzselected;
        private decimal? _zlzselected;
        private decimal? _xzzselected;
        /// <summary>
        /// Line cost is nullable and not related by any code to SalePrice, so a margin computed
        /// from it must handle null.
        /// </summary>
        private decimal? _costing;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 挂单名(挂单时填的备注,取单时按它找回)
        /// </summary>
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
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
        /// 消费单号
        /// </summary>
        public string SaleNum
        {
            get { return this._salenum; }
            set { this._salenum = value; }
        }

        /// <summary>
        /// 明细单号
        /// </summary>
        public string DetailNum
        {
            get { return this._detailnum; }
            set { this._detailnum = value; }
        }

        /// <summary>
        /// 收银单号
        /// </summary>
        public string SgNum
        {
            get { return this._sgnum; }
            set { this._sgnum = value; }
        }

        /// <summary>
        /// 会员代码("SK"为散客)
        /// </summary>
        public string VipCode
        {
            get { return this._vipcode; }
            set { this._vipcode = value; }
        }

        /// <summary>
        /// 会员卡号("散客")
        /// </summary>
        public string CardNum
        {
            get { return this._cardnum; }
            set { this._cardnum = value; }
        }

        /// <summary>
        /// 顾客姓名
        /// </summary>
        public string ClientName
        {
            get { return this._clientname; }
            set { this._clientname = value; }
        }

        /// <summary>
        /// 顾客电话
        /// </summary>
        public string ClientTel
        {
            get { return this._clienttel; }
            set { this._clienttel = value; }
        }

        /// <summary>
        /// 项目/商品代码
        /// </summary>
        public string ItemsCode
        {
            get { return this._itemscode; }
            set { this._itemscode = value; }
        }

        /// <summary>
        /// 项目/商品名称
        /// </summary>
        public string ItemsName
        {
            get { return this._itemsname; }
            set { this._itemsname = value; }
        }

        /// <summary>
        /// "服务开单"/"商品销售"
        /// </summary>
        public string ItemsNote
        {
            get { return this._itemsnote; }
            set { this._itemsnote = value; }
        }

        /// <summary>
        /// 供应商代码(商品)
        /// </summary>
        public string SuppName
        {
            get { return this._suppname; }
            set { this._suppname = value; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal? SalePrice
        {
            get { return this._saleprice; }
            set { this._saleprice = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal? SaleAmount
        {
            get { return this._saleamount; }
            set { this._saleamount = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? SaleMoney
        {
            get { return this._salemoney; }
            set { this._salemoney = value; }
        }

        /// <summary>
        /// 折后金额
        /// </summary>
        public decimal? ShouldMoney
        {
            get { return this._shouldmoney; }
            set { this._shouldmoney = value; }
        }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal? ItemsRebate
        {
            get { return this._itemsrebate; }
            set { this._itemsrebate = value; }
        }

        /// <summary>
        /// 指定服务员工编号
        /// </summary>
        public string AppointPerson
        {
            get { return this._appointperson; }
            set { this._appointperson = value; }
        }

        /// <summary>
        /// 指定服务员工姓名
        /// </summary>
        public string AppointName
        {
            get { return this._appointname; }
            set { this._appointname = value; }
        }

        /// <summary>
        /// 助理员工编号
        /// </summary>
        public string ZlSer
        {
            get { return this._zlser; }
            set { this._zlser = value; }
        }

        /// <summary>
        /// 助理员工姓名
        /// </summary>
        public string zlSerName
        {
            get { return this._zlsername; }
            set { this._zlsername = value; }
        }

        /// <summary>
        /// 洗助员工编号
        /// </summary>
        public string XzCode
        {
            get { return this._xzcode; }
            set { this._xzcode = value; }
        }

        /// <summary>
        /// 洗助员工姓名
        /// </summary>
        public string XzName
        {
            get { return this._xzname; }
            set { this._xzname = value; }
        }

        /// <summary>
        /// 服务提成
        /// </summary>
        public decimal? SfDeduct
        {
            get { return this._sfdeduct; }
            set { this._sfdeduct = value; }
        }

        /// <summary>
        /// 助理提成
        /// </summary>
        public decimal? ZlDeduct
        {
            get { return this._zldeduct; }
            set { this._zldeduct = value; }
        }

        /// <summary>
        /// 洗助提成
        /// </summary>
        public decimal? XzDeduct
        {
            get { return this._xzdeduct; }
            set { this._xzdeduct = value; }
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
        /// 服务提成2
        /// </summary>
        public decimal SfDeduct2
        {
            get { return this._sfdeduct2; }
            set { this._sfdeduct2 = value; }
        }

        /// <summary>
        /// 助理提成2
        /// </summary>
        public decimal ZlDeduct2
        {
            get { return this._zldeduct2; }
            set { this._zldeduct2 = value; }
        }

        /// <summary>
        /// 洗助提成2
        /// </summary>
        public decimal XzDeduct2
        {
            get { return this._xzdeduct2; }
            set { this._xzdeduct2 = value; }
        }

        /// <summary>
        /// 服务是否指定(0/1)
        /// </summary>
        public int? IsZhiDingSf
        {
            get { return this._iszhidingsf; }
            set { this._iszhidingsf = value; }
        }

        /// <summary>
        /// 助理是否指定(0/1)
        /// </summary>
        public int? IsZhiDingZl
        {
            get { return this._iszhidingzl; }
            set { this._iszhidingzl = value; }
        }

        /// <summary>
        /// 洗助是否指定(0/1)
        /// </summary>
        public int? IsZhiDingXz
        {
            get { return this._iszhidingxz; }
            set { this._iszhidingxz = value; }
        }

        /// <summary>
        /// 指定服务提成比例
        /// </summary>
        public int? zdsf
        {
            get { return this._zdsf; }
            set { this._zdsf = value; }
        }

        /// <summary>
        /// 指定助理提成比例
        /// </summary>
        public int? zdzl
        {
            get { return this._zdzl; }
            set { this._zdzl = value; }
        }

        /// <summary>
        /// 指定洗助提成比例
        /// </summary>
        public int? zdxz
        {
            get { return this._zdxz; }
            set { this._zdxz = value; }
        }

        /// <summary>
        /// 服务提成方式
        /// </summary>
        public decimal? SfSelected
        {
            get { return this._sfselected; }
            set { this._sfselected = value; }
        }

        /// <summary>
        /// 助理提成方式
        /// </summary>
        public decimal? ZlSelected
        {
            get { return this._zlselected; }
            set { this._zlselected = value; }
        }

        /// <summary>
        /// 洗助提成方式
        /// </summary>
        public decimal? XzSelected
        {
            get { return this._xzselected; }
            set { this._xzselected = value; }
        }

        /// <summary>
        /// 指定服务提成
        /// </summary>
        public decimal? SfZDeduct
        {
            get { return this._sfzdeduct; }
            set { this._sfzdeduct = value; }
        }

        /// <summary>
        /// 指定助理提成
        /// </summary>
        public decimal? ZlZDeduct
        {
            get { return this._zlzdeduct; }
            set { this._zlzdeduct = value; }
        }

        /// <summary>
        /// 指定洗助提成
        /// </summary>
        public decimal? XzZDeduct
        {
            get { return this._xzzdeduct; }
            set { this._xzzdeduct = value; }
        }

        /// <summary>
        /// 指定服务提成方式
        /// </summary>
        public decimal? SfZSelected
        {
            get { return this._sfzselected; }
            set { this._sfzselected = value; }
        }

        /// <summary>
        /// 指定助理提成方式
        /// </summary>
        public decimal? ZlZSelected
        {
            get { return this._zlzselected; }
            set { this._zlzselected = value; }
        }

        /// <summary>
        /// 指定洗助提成方式
        /// </summary>
        public decimal? XzZSelected
        {
            get { return this._xzzselected; }
            set { this._xzzselected = value; }
        }

        /// <summary>
        /// 成本
        /// </summary>
        public decimal? Costing
        {
            get { return this._costing; }
            set { this._costing = value; }
        }
    }
}
