/*
 * Describes one stock movement as plain properties over private fields, pairing the quantity moved
 * with the stock count that results. The class does no arithmetic itself, so keeping CurrentAmount
 * consistent with ChangeAmount and with earlier movements is up to whoever fills it in. The class
 * is marked [Serializable].
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 库存变动(表GoodsChange):每次采购、退货、盘点、销售对一条库存记录的改动
    /// </summary>
    [Serializable]
    public class GoodsChange
    {
        private int _id;
        private string _goodscode;
        /// <summary>
        /// Holds a supplier code as text; this class keeps no reference to any supplier object.
        /// </summary>
        private string _buynum;
        private string _changenote;
        /// <summary>
        /// Both counts are nullable. For a purchase of 10 onto stock of 5, a caller would set
        /// ChangeAmount to 10 and CurrentAmount to 15; nothing here enforces that sum.
        /// </summary>
        private int? _changeamount;
        private int? _currentamount;
        private string _note;
        /// <summary>
        /// The state is free text with two expected labels; a new instance starts at null, which
        /// matches neither label.
        /// </summary>
        private string _state;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Operator ID, name and time are assigned by the caller; the time may be null.
        /// </summary>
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
        /// 商品编号
        /// </summary>
        public string GoodsCode
        {
            get { return this._goodscode; }
            set { this._goodscode = value; }
        }

        /// <summary>
        /// 库存记录的供应商编码
        /// </summary>
        public string BuyNum
        {
            get { return this._buynum; }
            set { this._buynum = value; }
        }

        /// <summary>
        /// 变动类型(商品采购/采购退货/商品盘点/商品销售)
        /// </summary>
        public string ChangeNote
        {
            get { return this._changenote; }
            set { this._changenote = value; }
        }

        /// <summary>
        /// 变动数量
        /// </summary>
        public int? ChangeAmount
        {
            get { return this._changeamount; }
            set { this._changeamount = value; }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        public int? CurrentAmount
        {
            get { return this._currentamount; }
            set { this._currentamount = value; }
        }

        /// <summary>
        /// 单号
        /// </summary>
        public string Note
        {
            get { return this._note; }
            set { this._note = value; }
        }

        /// <summary>
        /// 上传状态(未上传/已上传)
        /// </summary>
        public string State
        {
            get { return this._state; }
            set { this._state = value; }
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
