/*
 * Holds one feedback record: customer ID, name and phone, a user ID, a time, text content, a
 * remark and XingJi. The properties list the setter before the getter but behave as ordinary
 * pass-through properties. The class is not marked serializable, and its only defaults are null
 * and an ID of 0.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    ///  实体类。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class t_PingLun
    {
        public t_PingLun()
        { }
        #region Model
        private int _id;
        private string _cuid;
        private string _cuname;
        private string _cuphone;
        private string _userid;
        /// <summary>
        /// _pingtime is DateTime? with no initializer, so an unset time is null.
        /// </summary>
        private DateTime? _pingtime;
        private string _pingcontent;
        private string _remark;
        /// <summary>
        /// _xingji is a string, so any numeric rating must be parsed by the caller, and no range is
        /// enforced here.
        /// </summary>
        private string _xingji;
        public int ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        public string CuID
        {
            set{ _cuid=value;}
            get{return _cuid;}
        }
        public string CuName
        {
            set{ _cuname=value;}
            get{return _cuname;}
        }
        public string CuPhone
        {
            set{ _cuphone=value;}
            get{return _cuphone;}
        }
        public string UserID
        {
            set{ _userid=value;}
            get{return _userid;}
        }
        public DateTime? PingTime
        {
            set{ _pingtime=value;}
            get{return _pingtime;}
        }
        public string PingContent
        {
            set{ _pingcontent=value;}
            get{return _pingcontent;}
        }
        public string Remark
        {
            set{ _remark=value;}
            get{return _remark;}
        }
        public string XingJi
        {
            set{ _xingji=value;}
            get{return _xingji;}
        }
        #endregion Model

    }
}
