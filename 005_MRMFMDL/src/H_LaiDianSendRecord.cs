/*
 * Holds one row of the reminder send log as a serializable set of fields. Each property reads and
 * writes its own private field with no checks, so callers alone keep the channel value in range
 * and fill in the time.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 提醒发送记录(表H_LaiDianSendRecord;State 1=短信 2=微信)
    /// </summary>
    [Serializable]
    public class H_LaiDianSendRecord
    {
        private int _id;
        private int _empinfoid;
        private string _empinfocode;
        /// <summary>
        /// Starts as DateTime.MinValue, not the current time, so the record has no real send time
        /// until a caller sets one.
        /// </summary>
        private DateTime _createtime;
        /// <summary>
        /// Nothing limits this to the two listed values; any int is stored as given, and an unset
        /// record reads as 0.
        /// </summary>
        private int _state;
        private string _neirong;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 会员ID(员工提成提醒时为0)
        /// </summary>
        public int EmpInfoID
        {
            get { return this._empinfoid; }
            set { this._empinfoid = value; }
        }

        /// <summary>
        /// 员工编号/会员代码
        /// </summary>
        public string EmpInfoCode
        {
            get { return this._empinfocode; }
            set { this._empinfocode = value; }
        }

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }

        /// <summary>
        /// 1=短信 2=微信
        /// </summary>
        public int State
        {
            get { return this._state; }
            set { this._state = value; }
        }

        /// <summary>
        /// 发送内容
        /// </summary>
        public string NeiRong
        {
            get { return this._neirong; }
            set { this._neirong = value; }
        }
    }
}
