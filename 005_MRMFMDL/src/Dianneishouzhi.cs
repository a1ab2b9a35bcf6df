/*
 * Serializable record of one in-store income or expense entry: a type string, event time, item,
 * reason, amount, remark, the name of the staff member who entered it and the entry time, each
 * behind a plain get/set property.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 店内收支(日常收入、支出)
    /// </summary>
    [Serializable]
    public class Dianneishouzhi
    {
        private int _id;
        /// <summary>
        /// Caozuotype is free text. Nothing here restricts it to the two kinds its summary gives,
        /// and a new object starts with null.
        /// </summary>
        private string _caozuotype;
        /// <summary>
        /// Caozuotime and Updatetime are independent nullable times with no default, and the class
        /// never copies one into the other.
        /// </summary>
        private DateTime? _caozuotime;
        private string _ranwu;
        private string _shenmeshi;
        /// <summary>
        /// Duoshaomoney accepts any decimal, negative or null, and nothing ties its sign to
        /// Caozuotype. An expense of 20 could therefore be stored as 20 or as -20, depending on the
        /// code that writes it.
        /// </summary>
        private decimal? _duoshaomoney;
        private string _caozuoreamrk;
        private string _ygname;
        private DateTime? _updatetime;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 收入/支出
        /// </summary>
        public string Caozuotype
        {
            get { return this._caozuotype; }
            set { this._caozuotype = value; }
        }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? Caozuotime
        {
            get { return this._caozuotime; }
            set { this._caozuotime = value; }
        }

        /// <summary>
        /// 事项
        /// </summary>
        public string Ranwu
        {
            get { return this._ranwu; }
            set { this._ranwu = value; }
        }

        /// <summary>
        /// 原由
        /// </summary>
        public string shenmeshi
        {
            get { return this._shenmeshi; }
            set { this._shenmeshi = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Duoshaomoney
        {
            get { return this._duoshaomoney; }
            set { this._duoshaomoney = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Caozuoreamrk
        {
            get { return this._caozuoreamrk; }
            set { this._caozuoreamrk = value; }
        }

        /// <summary>
        /// 录入员
        /// </summary>
        public string YgName
        {
            get { return this._ygname; }
            set { this._ygname = value; }
        }

        /// <summary>
        /// 录入时间
        /// </summary>
        public DateTime? Updatetime
        {
            get { return this._updatetime; }
            set { this._updatetime = value; }
        }
    }
}
