/*
 * Describes one service category with a code, name, creator details, a nullable numeric type and a
 * remark. It has no behaviour beyond getting and setting fields. The class is marked serializable,
 * so its private fields form its serialized state.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class ServeSort
    {
        private int _id;
        private string _sortcode;
        private string _sortname;
        private string _createid;
        private string _createname;
        /// <summary>
        /// The DateTime.Now initializer runs on each construction, so a new object carries the
        /// local time at which it was built, not the time it is saved. Assigning null clears it.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;
        private int? _servertype;
        private string _remark;

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string SortCode
        {
            get { return this._sortcode; }
            set { this._sortcode = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string SortName
        {
            get { return this._sortname; }
            set { this._sortname = value; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreateID
        {
            get { return this._createid; }
            set { this._createid = value; }
        }
        /// <summary>
        /// 创建人姓名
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
        /// <summary>
        /// 类别
        /// </summary>
        public int? ServerType
        {
            // ServerType is int? while the code and name are strings. Null means no type was
            // assigned, which is distinct from 0.
            get { return this._servertype; }
            set { this._servertype = value; }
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
