/*
 * Represents one package item held by a member: which package, which service item, how many uses
 * remain and until when. It is a set of plain serializable properties without validation.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 会员持有的套餐项目(表VipTcSub)
    /// </summary>
    [Serializable]
    public class VipTcSub
    {
        private int _id;
        private string _vipcode;
        /// <summary>
        /// PackageNum is a nullable int key, and the class does not check that a matching package
        /// record exists.
        /// </summary>
        private int? _packagenum;
        private string _itemscode;
        private string _itemsname;
        /// <summary>
        /// Because Times is nullable, "no count recorded" (null) differs from "no uses left" (0).
        /// Nothing here stops it from going negative.
        /// </summary>
        private int? _times;
        /// <summary>
        /// An expiry check must decide what a null ValidTime means. Lifted comparisons with null
        /// return false, so ValidTime &lt; now is false when ValidTime is null.
        /// </summary>
        private DateTime? _validtime;
        private string _itemsnote;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 会员代码
        /// </summary>
        public string VipCode
        {
            get { return this._vipcode; }
            set { this._vipcode = value; }
        }

        /// <summary>
        /// 套餐卡ID(PackageCard.ID)
        /// </summary>
        public int? PackageNum
        {
            get { return this._packagenum; }
            set { this._packagenum = value; }
        }

        /// <summary>
        /// 项目代码
        /// </summary>
        public string ItemsCode
        {
            get { return this._itemscode; }
            set { this._itemscode = value; }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ItemsName
        {
            get { return this._itemsname; }
            set { this._itemsname = value; }
        }

        /// <summary>
        /// 剩余次数
        /// </summary>
        public int? Times
        {
            get { return this._times; }
            set { this._times = value; }
        }

        /// <summary>
        /// 截止有效期
        /// </summary>
        public DateTime? ValidTime
        {
            get { return this._validtime; }
            set { this._validtime = value; }
        }

        /// <summary>
        /// 项目说明
        /// </summary>
        public string ItemsNote
        {
            get { return this._itemsnote; }
            set { this._itemsnote = value; }
        }
    }
}
