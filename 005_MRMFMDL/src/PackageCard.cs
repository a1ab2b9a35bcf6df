/*
 * Describes one package-card type as a serializable record. It holds a name, an opening amount,
 * rebates for service, goods and four more categories, two commission values, a calculation method
 * and creator details. Properties pass values straight to their fields with no range checks, so a
 * stored rebate is used exactly as the caller set it.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// 套餐卡卡类设置(表PackageCard)
    /// </summary>
    [Serializable]
    public class PackageCard
    {
        /// <summary>
        /// The empty constructor leaves the nullable decimals and the creation time null and the
        /// int fields 0.
        /// </summary>
        public PackageCard()
        { }
        #region Model
        private int _id;
        private string _cardname;
        private decimal? _createmoney;
        /// <summary>
        /// No scale or range is enforced for the rebates, so 0.8 and 80 are both stored as given.
        /// </summary>
        private decimal? _serverebate;
        private decimal? _goodsrebate;
        private decimal? _dingjiarebate;
        private decimal? _meirongrebate;
        private decimal? _qitarebate;
        private decimal? _tangranrebate;
        /// <summary>
        /// Both commission values are nullable like the rebates, so an unset one reads as null and
        /// any sum over them needs a null check.
        /// </summary>
        private decimal? _bcdeduct;
        private decimal? _czdeduct;
        /// <summary>
        /// This is the same non-nullable int as in IntegralCard, so it reads as 0 until set.
        /// </summary>
        private int _ticjsfs;
        private string _createid;
        private string _createname;
        private DateTime? _createtime;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string CardName
        {
            set { _cardname = value; }
            get { return _cardname; }
        }
        public decimal? CreateMoney
        {
            set { _createmoney = value; }
            get { return _createmoney; }
        }
        public decimal? ServeRebate
        {
            set { _serverebate = value; }
            get { return _serverebate; }
        }
        public decimal? GoodsRebate
        {
            set { _goodsrebate = value; }
            get { return _goodsrebate; }
        }
        public decimal? DingJiaRebate
        {
            set { _dingjiarebate = value; }
            get { return _dingjiarebate; }
        }
        public decimal? MeiRongRebate
        {
            set { _meirongrebate = value; }
            get { return _meirongrebate; }
        }
        public decimal? QiTaRebate
        {
            set { _qitarebate = value; }
            get { return _qitarebate; }
        }
        public decimal? TangRanRebate
        {
            set { _tangranrebate = value; }
            get { return _tangranrebate; }
        }
        public decimal? BcDeduct
        {
            set { _bcdeduct = value; }
            get { return _bcdeduct; }
        }
        public decimal? CzDeduct
        {
            set { _czdeduct = value; }
            get { return _czdeduct; }
        }
        public int TiCjsfs
        {
            set { _ticjsfs = value; }
            get { return _ticjsfs; }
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
