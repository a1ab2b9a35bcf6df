/*
 * Serializable record of one attendance entry: employee code and name, a nullable time and a
 * remark, each behind a plain get/set property with no checks.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 员工考勤
    /// </summary>
    [Serializable]
    public class EmpClock
    {
        private int _id;
        private string _empcode;
        /// <summary>
        /// EmpName is a stored string beside EmpCode rather than a lookup, so objects already built
        /// keep the name they were given.
        /// </summary>
        private string _empname;
        /// <summary>
        /// CheckDate has no default, so null means no time was set. Each object holds a single
        /// time, not a start and end pair.
        /// </summary>
        private DateTime? _checkdate;
        private string _remark;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmpCode
        {
            get { return this._empcode; }
            set { this._empcode = value; }
        }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string EmpName
        {
            get { return this._empname; }
            set { this._empname = value; }
        }

        /// <summary>
        /// 考勤时间
        /// </summary>
        public DateTime? CheckDate
        {
            get { return this._checkdate; }
            set { this._checkdate = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
    }
}
