/*
 * Holds the mailbox account and password used for sending backups, as a serializable pair of
 * strings plus an ID.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 备份发送邮箱
    /// </summary>
    [Serializable]
    public class OldYouXiang
    {
        private int _id;
        private string _youxname;
        /// <summary>
        /// The password is kept as the exact string it was set to; this class neither encodes nor
        /// checks it.
        /// </summary>
        private string _youxapwd;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 邮箱账号
        /// </summary>
        public string YouXName
        {
            get { return this._youxname; }
            set { this._youxname = value; }
        }

        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string YouXAPwd
        {
            get { return this._youxapwd; }
            set { this._youxapwd = value; }
        }
    }
}
