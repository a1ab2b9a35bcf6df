/*
 * Defines a card record with a name, an amount, count fields, a discount, a commission value and
 * creator details, as serializable fields with pass-through properties. Several numeric fields
 * start at zero and CreateTime starts at the construction moment, so a new object is not all
 * nulls.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class TimesCard
    {
        private int _id;
        private string _cardname;
        private string _serveInfo;
        private decimal? _usetimes;
        private string _timesnote;
        private string _createid;
        private string _createname;
        private decimal? _createmoney = 0m;
        private DateTime? _createtime = DateTime.Now;
        /// <summary>
        /// _jcDeduct and _createmoney start at 0m, so a card built without them reads zero instead
        /// of null. XiaoFeiTiCheng and UseTimes have no initializer and start as null.
        /// </summary>
        private decimal? _jcDeduct = 0m;

        //卡类型第三方
        private int tlcjsfs =0;
        /// <summary>
        /// TiCjsfs is a non-nullable int backed by tlcjsfs. Its explicit 0 is the same value the
        /// type would default to.
        /// </summary>
        public int TiCjsfs
        {
            get { return tlcjsfs; }
            set { tlcjsfs = value; }
        }

        //消费提成
        private decimal?xiaofeitiche;
        public decimal? XiaoFeiTiCheng
        {
            get { return xiaofeitiche; }
            set { xiaofeitiche = value; }
        }

        /// <summary>
        /// 疗程折扣
        /// </summary>
        public decimal? JcDeduct
        {
            get { return _jcDeduct; }
            set { _jcDeduct = value; }
        }
        /// <summary>
        /// 卡ID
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
        /// 卡金额
        /// </summary>
        public decimal? CreateMoney
        {
            get { return this._createmoney; }
            set { this._createmoney = value; }
        }



        /// <summary>
        /// 卡内次数
        /// </summary>
        public string ServeInfo
        {
            // This ServeInfo property is a string, not the ServeInfo class from this namespace,
            // even though the names match. Any structure inside the string is left to the caller.
            get { return this._serveInfo; }
            set { this._serveInfo = value; }
        }


        /// <summary>
        /// 卡内次数
        /// </summary>
        public decimal? UseTimes
        {
            // UseTimes is decimal?, so fractional counts can be stored and null stays distinct
            // from zero.
            get { return this._usetimes; }
            set { this._usetimes = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string TimesNote
        {
            get { return this._timesnote; }
            set { this._timesnote = value; }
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
