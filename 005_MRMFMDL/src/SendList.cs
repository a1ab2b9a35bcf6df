/*
 * Stores one outgoing text-message log entry as a serializable set of independent get/set pairs
 * with no validation. State, channel and message type are all plain strings, so the allowed values
 * are not fixed by this class and comparisons depend on exact text.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 短信发送记录
    /// </summary>
    [Serializable]
    public class SendList
    {
        /// <summary>
        /// SendID is 0 on a new instance. The private field names are part of the Serializable
        /// shape, so renaming them affects stored data.
        /// </summary>
        private int _sendid;
        private string _notecontent;
        private string _accepter;
        private string _accepterphone;
        /// <summary>
        /// CreateTime is nullable, so it stays null until assigned rather than reading as
        /// default(DateTime).
        /// </summary>
        private DateTime? _createtime;
        private string _creater;
        private string _sendstate;
        private string _fasongway;
        private string _duanxinleixing;

        /// <summary>
        /// 主键ID
        /// </summary>
        public int SendID
        {
            get { return this._sendid; }
            set { this._sendid = value; }
        }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string NoteContent
        {
            get { return this._notecontent; }
            set { this._notecontent = value; }
        }

        /// <summary>
        /// 接收人
        /// </summary>
        public string Accepter
        {
            get { return this._accepter; }
            set { this._accepter = value; }
        }

        /// <summary>
        /// 接收号码
        /// </summary>
        public string AccepterPhone
        {
            // The phone number is kept as text, so leading zeros and separators survive as given
            // and no format check is applied.
            get { return this._accepterphone; }
            set { this._accepterphone = value; }
        }

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }

        /// <summary>
        /// 发送人
        /// </summary>
        public string Creater
        {
            get { return this._creater; }
            set { this._creater = value; }
        }

        /// <summary>
        /// 发送状态
        /// </summary>
        public string SendState
        {
            get { return this._sendstate; }
            set { this._sendstate = value; }
        }

        /// <summary>
        /// 发送方式
        /// </summary>
        public string FaSongWay
        {
            get { return this._fasongway; }
            set { this._fasongway = value; }
        }

        /// <summary>
        /// 短信类型
        /// </summary>
        public string DuanXinLeiXing
        {
            get { return this._duanxinleixing; }
            set { this._duanxinleixing = value; }
        }
    }
}
