/*
 * Describes one points-card type as a serializable record: card name, opening amount, points and
 * amounts for goods and for services, a commission value, usage time text, a note and creator
 * details. Every property passes straight through to its private field, and no rule ties the
 * points to the amounts. The class itself computes nothing from these numbers.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 积分卡
    /// </summary>
    [Serializable]
    public class IntegralCard
    {
        private int _id;
        private string _cardname;
        /// <summary>
        /// The money and points fields are nullable, so an unset value reads as null, not 0. Code
        /// that adds them must handle null, because a lifted sum with any null is null; for
        /// example, GoodsMoney 100 plus a null ServeMoney gives null, not 100.
        /// </summary>
        private decimal? _createmoney;
        private decimal? _jfdeduct;
        private decimal? _goodsintegral;
        private decimal? _goodsmoney;
        private decimal? _serveintegral;
        private decimal? _servemoney;
        /// <summary>
        /// The usage time is free text, not a DateTime or a number, so any format is stored exactly
        /// as written.
        /// </summary>
        private string _integralusetime;
        private string _integralnote;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Unlike TiCjsfs, the creation time is nullable and stays null until it is set.
        /// </summary>
        private DateTime? _createtime;
        /// <summary>
        /// This is a plain int, so an unset calculation method reads as 0; nothing here lists the
        /// allowed values.
        /// </summary>
        private int _ticjsfs;

        /// <summary>
        /// 主键ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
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
        /// 办卡金额
        /// </summary>
        public decimal? CreateMoney
        {
            get { return this._createmoney; }
            set { this._createmoney = value; }
        }

        /// <summary>
        /// 积分提成
        /// </summary>
        public decimal? JfDeduct
        {
            get { return this._jfdeduct; }
            set { this._jfdeduct = value; }
        }

        /// <summary>
        /// 商品积分
        /// </summary>
        public decimal? GoodsIntegral
        {
            get { return this._goodsintegral; }
            set { this._goodsintegral = value; }
        }

        /// <summary>
        /// 商品金额
        /// </summary>
        public decimal? GoodsMoney
        {
            get { return this._goodsmoney; }
            set { this._goodsmoney = value; }
        }

        /// <summary>
        /// 项目积分
        /// </summary>
        public decimal? ServeIntegral
        {
            get { return this._serveintegral; }
            set { this._serveintegral = value; }
        }

        /// <summary>
        /// 项目金额
        /// </summary>
        public decimal? ServeMoney
        {
            get { return this._servemoney; }
            set { this._servemoney = value; }
        }

        /// <summary>
        /// 积分使用时间
        /// </summary>
        public string IntegralUseTime
        {
            get { return this._integralusetime; }
            set { this._integralusetime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string IntegralNote
        {
            get { return this._integralnote; }
            set { this._integralnote = value; }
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
        /// 提成计算方式
        /// </summary>
        public int TiCjsfs
        {
            get { return this._ticjsfs; }
            set { this._ticjsfs = value; }
        }
    }
}
