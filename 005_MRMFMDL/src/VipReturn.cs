/*
 * Holds one member card-return record as a serializable object of string and nullable-decimal
 * properties, each a direct get/set over a private field. Unlike the other models in this
 * namespace it has no ID property. The birth and card-issue values are text rather than DateTime,
 * so they need parsing before any date comparison.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// 会员退卡记录(表VipReturn)
    /// </summary>
    [Serializable]
    public class VipReturn
    {
        /// <summary>
        /// This constructor does nothing beyond the default field values. It keeps a public
        /// parameterless constructor available even if other constructors are added.
        /// </summary>
        public VipReturn()
        { }
        #region Model
        private string _vipcode;
        private string _vipname;
        private string _vipspell;
        private string _vipmobile;
        /// <summary>
        /// VipBirth is kept as free text, so its format is whatever the caller stored.
        /// </summary>
        private string _vipbirth;
        private string _cardtype;
        private string _cardname;
        private string _cardnum;
        private string _returnnote;
        /// <summary>
        /// ReturnMoney and FactReturn are independent, and either may be null. Nothing here limits
        /// the actual refund to the amount due.
        /// </summary>
        private decimal? _returnmoney;
        private decimal? _factreturn;
        private string _bcardtime;
        private string _createid;
        private string _createname;
        /// <summary>
        /// CreateTime is the only typed date in this class and is null until assigned.
        /// </summary>
        private DateTime? _createtime;

        public string VipCode
        {
            set { _vipcode = value; }
            get { return _vipcode; }
        }
        public string VipName
        {
            set { _vipname = value; }
            get { return _vipname; }
        }
        public string VipSpell
        {
            set { _vipspell = value; }
            get { return _vipspell; }
        }
        public string VipMobile
        {
            set { _vipmobile = value; }
            get { return _vipmobile; }
        }
        public string VipBirth
        {
            set { _vipbirth = value; }
            get { return _vipbirth; }
        }
        public string CardType
        {
            set { _cardtype = value; }
            get { return _cardtype; }
        }
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
        public string CardNum
        {
            set { _cardnum = value; }
            get { return _cardnum; }
        }
        /// <summary>
        /// 退卡原因
        /// </summary>
        public string ReturnNote
        {
            set { _returnnote = value; }
            get { return _returnnote; }
        }
        /// <summary>
        /// 应退金额
        /// </summary>
        public decimal? ReturnMoney
        {
            set { _returnmoney = value; }
            get { return _returnmoney; }
        }
        /// <summary>
        /// 实退金额
        /// </summary>
        public decimal? FactReturn
        {
            set { _factreturn = value; }
            get { return _factreturn; }
        }
        /// <summary>
        /// 办卡时间(文本)
        /// </summary>
        public string BCardTime
        {
            set { _bcardtime = value; }
            get { return _bcardtime; }
        }
        public string CreateID
        {
            set { _createid = value; }
            get { return _createid; }
        }
        public string CreateName
        {
            set { _createname = value; }
            get { return _createname; }
        }
        public DateTime? CreateTime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        #endregion Model
    }
}
