/*
 * Stores one registration record, mostly as strings: several times, Jihuoma, MachineCode,
 * Daoqitime and two counts, plus an int ID and a remark. It is serializable and has no logic, so
 * no value is parsed, compared or checked here.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    ///  实体类。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class t_regite
    {
        public t_regite()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// Every time field is a string, not a DateTime. Comparing them as strings orders them
        /// correctly only if all share the same fixed-width format, so parse them before comparing.
        /// </summary>
        private string _createtime;
        private string _zhucetime;
        private string _currenttime;
        private string _jihuoma;
        private string _remark;
        private string _machineCode;
        private string _daoqitime;
        private string _EndTime_Wechat;
        /// <summary>
        /// _intSMS_Count and _intCount_Cloud are strings despite the int prefix in their names.
        /// int.Parse throws on null or empty text, so use int.TryParse when reading them.
        /// </summary>
        private string _intSMS_Count;
        private string _intCount_Cloud;
        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public string Createtime
        {
            set { _createtime = value; }
            get { return _createtime; }
        }
        public string Zhucetime
        {
            set { _zhucetime = value; }
            get { return _zhucetime; }
        }
        public string CurrentTime
        {
            set { _currenttime = value; }
            get { return _currenttime; }
        }
        public string Jihuoma
        {
            set { _jihuoma = value; }
            get { return _jihuoma; }
        }
        public string Remark
        {
            set { _remark = value; }
            get { return _remark; }
        }
        public string MachineCode
        {
            set { _machineCode = value; }
            get { return _machineCode; }
        }
        public string Daoqitime
        {
            set { _daoqitime = value; }
            get { return _daoqitime; }
        }

        /// <summary>
        /// 微信到期时间
        /// </summary>
        public string EndTime_Wechat
        {
            // EndTime_Wechat is also a string, stored independently of Daoqitime; neither is
            // checked against the other.
            set { _EndTime_Wechat = value; }
            get { return _EndTime_Wechat; }
        }

        /// <summary>
        /// 短信总条数
        /// </summary>
        public string intSMS_Count
        {
            set { _intSMS_Count = value; }
            get { return _intSMS_Count; }
        }

        /// <summary>
        /// 云备份总条数
        /// </summary>
        public string intCount_Cloud
        {
            set { _intCount_Cloud = value; }
            get { return _intCount_Cloud; }
        }
        #endregion Model

    }
}
