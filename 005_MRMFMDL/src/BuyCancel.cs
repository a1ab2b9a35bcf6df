/*
 * Serializable record for one goods return. It holds identifying codes as strings, quantity and
 * money as nullable decimals, and creator details, each exposed through a plain get/set property
 * with no validation or computation.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 进货退货
    /// </summary>
    [Serializable]
    public class BuyCancel
    {
        private int _id;
        /// <summary>
        /// CancelNum is a plain string, and nothing here checks it for format or uniqueness.
        /// </summary>
        private string _cancelnum;
        private string _suppcode;
        private string _goodscode;
        /// <summary>
        /// GoodsBuyNum has the same name as the property on BuyDetail. This class holds only the
        /// string and does not check that a matching record exists.
        /// </summary>
        private string _goodsbuynum;
        /// <summary>
        /// CancelAmount, CancelMoney and FactCancel are stored independently. Setting CancelAmount
        /// to 2 leaves both money fields untouched, and FactCancel may differ from CancelMoney
        /// because nothing here keeps them equal.
        /// </summary>
        private decimal? _cancelamount;
        private decimal? _cancelmoney;
        private string _cancelperson;
        private decimal? _factcancel;
        private string _cancelnote;
        /// <summary>
        /// IsSave is a free string rather than a bool, so any text, empty or null is accepted.
        /// Callers must agree on the exact values they compare against.
        /// </summary>
        private string _issave;
        private string _createid;
        private string _createname;
        /// <summary>
        /// CreateTime has no default and stays null until a caller assigns it.
        /// </summary>
        private DateTime? _createtime;

        /// <summary>
        /// 主键ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 退货单号
        /// </summary>
        public string CancelNum
        {
            get { return this._cancelnum; }
            set { this._cancelnum = value; }
        }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SuppCode
        {
            get { return this._suppcode; }
            set { this._suppcode = value; }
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
        /// 进货单号
        /// </summary>
        public string GoodsBuyNum
        {
            get { return this._goodsbuynum; }
            set { this._goodsbuynum = value; }
        }

        /// <summary>
        /// 退货数量
        /// </summary>
        public decimal? CancelAmount
        {
            get { return this._cancelamount; }
            set { this._cancelamount = value; }
        }

        /// <summary>
        /// 退货金额
        /// </summary>
        public decimal? CancelMoney
        {
            get { return this._cancelmoney; }
            set { this._cancelmoney = value; }
        }

        /// <summary>
        /// 退货人
        /// </summary>
        public string CancelPerson
        {
            get { return this._cancelperson; }
            set { this._cancelperson = value; }
        }

        /// <summary>
        /// 实退金额
        /// </summary>
        public decimal? FactCancel
        {
            get { return this._factcancel; }
            set { this._factcancel = value; }
        }

        /// <summary>
        /// 退货备注
        /// </summary>
        public string CancelNote
        {
            get { return this._cancelnote; }
            set { this._cancelnote = value; }
        }

        /// <summary>
        /// 是否确认
        /// </summary>
        public string IsSave
        {
            get { return this._issave; }
            set { this._issave = value; }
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
    }
}
