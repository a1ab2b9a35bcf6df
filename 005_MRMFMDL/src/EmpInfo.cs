/*
 * Describes one staff member as a flat set of read/write properties. Each property is backed by
 * its own private field, with no validation, no defaults and no derived values. Login code,
 * password, limits and birthday are all plain strings, so their formats are conventions kept by
 * callers rather than enforced here. The class is marked [Serializable], so instances can be
 * serialized through their private fields.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 员工信息(登录账号与权限)
    /// </summary>
    [Serializable]
    public class EmpInfo
    {
        /// <summary>
        /// Non-nullable int ID: a new instance reports 0 until assigned.
        /// </summary>
        private int _id;
        private string _empcode;
        private string _empname;
        /// <summary>
        /// The spelling aid is not derived from _empname here, so the two can drift apart if only
        /// one is updated.
        /// </summary>
        private string _empspell;
        /// <summary>
        /// Password text is held exactly as assigned; this class applies no transformation of its
        /// own.
        /// </summary>
        private string _emppwd;
        private string _empmobile;
        /// <summary>
        /// The birthday is a string, not a DateTime, so a value in another format is stored without
        /// error and fails only when a caller parses it.
        /// </summary>
        private string _empbirth;
        private string _birthnote;
        private string _empaddress;
        /// <summary>
        /// Entry time is nullable, so an employee record may have no entry date at all.
        /// </summary>
        private DateTime? _empentrytime;
        /// <summary>
        /// Limits arrive as one delimited string that callers must split themselves; a null value
        /// has to be checked before splitting.
        /// </summary>
        private string _emplimits;
        private string _empnote;
        private string _createid;
        private string _createname;
        /// <summary>
        /// The creation time is nullable and is not filled in automatically; the caller sets it.
        /// </summary>
        private DateTime? _createtime;

        /// <summary>
        /// 员工ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 员工编号(登录工号)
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
        /// 姓名助记符
        /// </summary>
        public string EmpSpell
        {
            get { return this._empspell; }
            set { this._empspell = value; }
        }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string EmpPwd
        {
            get { return this._emppwd; }
            set { this._emppwd = value; }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string EmpMobile
        {
            get { return this._empmobile; }
            set { this._empmobile = value; }
        }

        /// <summary>
        /// 生日(yyyy-MM-dd 文本)
        /// </summary>
        public string EmpBirth
        {
            get { return this._empbirth; }
            set { this._empbirth = value; }
        }

        /// <summary>
        /// 阳历/农历
        /// </summary>
        public string BirthNote
        {
            get { return this._birthnote; }
            set { this._birthnote = value; }
        }

        /// <summary>
        /// 工号
        /// </summary>
        public string EmpAddress
        {
            get { return this._empaddress; }
            set { this._empaddress = value; }
        }

        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime? EmpEntryTime
        {
            get { return this._empentrytime; }
            set { this._empentrytime = value; }
        }

        /// <summary>
        /// 权限,以 / 分隔
        /// </summary>
        public string EmpLimits
        {
            get { return this._emplimits; }
            set { this._emplimits = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string EmpNote
        {
            get { return this._empnote; }
            set { this._empnote = value; }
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
