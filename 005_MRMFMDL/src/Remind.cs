/*
 * Holds one daily reminder as serializable fields: how it repeats, at what time, what it says and
 * who created it. The repeat rule and the time are strings in the formats noted on their
 * properties. This class does not parse them, so a malformed value is kept as written.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 日常提醒
    /// </summary>
    [Serializable]
    public class Remind
    {
        private int _id;
        private string _remindway;
        /// <summary>
        /// Stored as text rather than a TimeSpan, so a value such as 9:5 is accepted just as
        /// readily as 09:05:00.
        /// </summary>
        private string _remindtime;
        private string _remindnote;
        private string _createname;
        /// <summary>
        /// Nullable, so a reminder without a creation time reads as null.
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
        /// 提醒方式:每天 / 每周星期..(可多个) / 固定日期yyyy-MM-dd
        /// </summary>
        public string RemindWay
        {
            get { return this._remindway; }
            set { this._remindway = value; }
        }

        /// <summary>
        /// 提醒时间(HH:mm:ss)
        /// </summary>
        public string RemindTime
        {
            get { return this._remindtime; }
            set { this._remindtime = value; }
        }

        /// <summary>
        /// 提醒内容
        /// </summary>
        public string RemindNote
        {
            get { return this._remindnote; }
            set { this._remindnote = value; }
        }

        /// <summary>
        /// 创建人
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
