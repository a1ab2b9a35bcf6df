/*
 * Stores one customer appointment: the customer's name and phone, the booked time, the automatic
 * SMS flag and send time, a remark, and creation audit fields. Each is a plain property over a
 * private field, with nothing validated or derived.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 顾客预约
    /// </summary>
    [Serializable]
    public class GuKeYuYue
    {
        private int _id;
        private string _gukename;
        /// <summary>
        /// The phone number is plain text with no format check, so any string, including null, is
        /// kept as given.
        /// </summary>
        private string _gukephone;
        /// <summary>
        /// The appointment time is nullable, so an appointment saved without one holds null here,
        /// and code that sorts or filters by it must handle that case.
        /// </summary>
        private DateTime? _paixudate;
        /// <summary>
        /// The sent flag is a string, so any check must compare against the exact expected text; a
        /// new instance starts at null.
        /// </summary>
        private string _zidongfaduanxin;
        /// <summary>
        /// The send time is stored separately from the flag, so the two can disagree unless the
        /// caller sets both together.
        /// </summary>
        private DateTime? _zidongfashijian;
        private string _remark;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Creation details come from the caller; CreateTime may be null.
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
        /// 顾客姓名
        /// </summary>
        public string GuKeName
        {
            get { return this._gukename; }
            set { this._gukename = value; }
        }

        /// <summary>
        /// 顾客电话
        /// </summary>
        public string GuKePhone
        {
            get { return this._gukephone; }
            set { this._gukephone = value; }
        }

        /// <summary>
        /// 预约时间
        /// </summary>
        public DateTime? PaiXuDate
        {
            get { return this._paixudate; }
            set { this._paixudate = value; }
        }

        /// <summary>
        /// 已自动发短信("是")
        /// </summary>
        public string Zidongfaduanxin
        {
            get { return this._zidongfaduanxin; }
            set { this._zidongfaduanxin = value; }
        }

        /// <summary>
        /// 自动发短信时间
        /// </summary>
        public DateTime? Zidongfashijian
        {
            get { return this._zidongfashijian; }
            set { this._zidongfashijian = value; }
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
        /// 创建者ID
        /// </summary>
        public string CreateID
        {
            get { return this._createid; }
            set { this._createid = value; }
        }

        /// <summary>
        /// 创建者姓名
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
