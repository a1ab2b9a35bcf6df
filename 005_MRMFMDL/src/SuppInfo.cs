/*
 * Stores one supplier's code, name, SuppSpell, contact, telephone, place and note, plus creator
 * details, as serializable fields behind pass-through properties. No value is checked or derived.
 * Every string starts as null, and only CreateTime gets a default.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class SuppInfo
    {
        /// <summary>
        /// A plain int, so ID reads 0 until assigned. There is no nullable form to signal a missing
        /// key.
        /// </summary>
        private int _id;
        private string _suppcode;
        private string _suppname;
        private string _suppspell;
        /// <summary>
        /// Trustee, TrusteeMobile and SuppTel are separate free strings, so no phone format is
        /// enforced here.
        /// </summary>
        private string _trustee;
        private string _trusteemobile;
        private string _supptel;
        private string _suppplace;
        private string _suppnote;
        private string _createid;
        private string _createname;
        /// <summary>
        /// DateTime.Now runs once per construction. An object built long before it is saved keeps
        /// that earlier time unless CreateTime is set again.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;

        /// <summary>
        /// 供应商ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string SuppCode
        {
            get { return this._suppcode; }
            set { this._suppcode = value; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SuppName
        {
            // SuppName here is a separate value from StockInfo.SuppName; nothing in this code ties
            // the two together.
            get { return this._suppname; }
            set { this._suppname = value; }
        }
        /// <summary>
        /// 供应商简拼
        /// </summary>
        public string SuppSpell
        {
            get { return this._suppspell; }
            set { this._suppspell = value; }
        }
        /// <summary>
        /// 负责人
        /// </summary>
        public string Trustee
        {
            get { return this._trustee; }
            set { this._trustee = value; }
        }
        /// <summary>
        /// 负责人电话
        /// </summary>
        public string TrusteeMobile
        {
            get { return this._trusteemobile; }
            set { this._trusteemobile = value; }
        }
        /// <summary>
        /// 供应商电话
        /// </summary>
        public string SuppTel
        {
            get { return this._supptel; }
            set { this._supptel = value; }
        }
        /// <summary>
        /// 供应商地址
        /// </summary>
        public string SuppPlace
        {
            get { return this._suppplace; }
            set { this._suppplace = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string SuppNote
        {
            get { return this._suppnote; }
            set { this._suppnote = value; }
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
    }
}
