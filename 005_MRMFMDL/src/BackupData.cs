/*
 * Serializable holder for one backup setting: an int ID, two strings and three nullable values,
 * each behind a plain get/set property with no checks or derived values.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 云备份设置(一行)
    /// </summary>
    [Serializable]
    public class BackupData
    {
        /// <summary>
        /// With [Serializable] binary formatting the private field names are what get written, so
        /// renaming a field here stops older serialized data from reading back into it.
        /// </summary>
        private int _id;
        private string _source;
        private string _ybf_password;
        /// <summary>
        /// The three nullable fields keep "not set" distinct from 0 or DateTime.MinValue, so
        /// readers must handle null before using Lb, TianShu or ScYunBeiShiJian.
        /// </summary>
        private int? _lb;
        private int? _tianshu;
        private DateTime? _scyunbeishijian;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 备份的数据文件
        /// </summary>
        public string Source
        {
            get { return this._source; }
            set { this._source = value; }
        }

        /// <summary>
        /// 云备份密码
        /// </summary>
        public string YBF_Password
        {
            get { return this._ybf_password; }
            set { this._ybf_password = value; }
        }

        /// <summary>
        /// 备份方式(0:手动,1:自动)
        /// </summary>
        public int? Lb
        {
            get { return this._lb; }
            set { this._lb = value; }
        }

        /// <summary>
        /// 自动备份间隔天数
        /// </summary>
        public int? TianShu
        {
            get { return this._tianshu; }
            set { this._tianshu = value; }
        }

        /// <summary>
        /// 上次云备份时间
        /// </summary>
        public DateTime? ScYunBeiShiJian
        {
            get { return this._scyunbeishijian; }
            set { this._scyunbeishijian = value; }
        }
    }
}
