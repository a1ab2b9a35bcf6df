/*
 * Describes one item included in a package card as plain serializable fields. These hold the
 * owning package, item code and name, allowed use count, validity period and a note.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// 套餐卡所含项目(表PackageItems)
    /// </summary>
    [Serializable]
    public class PackageItems
    {
        public PackageItems()
        { }
        #region Model
        private int _id;
        /// <summary>
        /// The link to the owning package is a bare int, and nothing here checks that such a
        /// package exists.
        /// </summary>
        private int _packagenum;
        private string _itemscode;
        private string _itemsname;
        /// <summary>
        /// The use count and validity period are non-nullable ints, so an unset value reads as 0,
        /// the same as an explicit zero.
        /// </summary>
        private int _usetimes;
        private int _validtime;
        private string _itemsnote;

        public int ID
        {
            set { _id = value; }
            get { return _id; }
        }
        public int PackageNum
        {
            set { _packagenum = value; }
            get { return _packagenum; }
        }
        public string ItemsCode
        {
            set { _itemscode = value; }
            get { return _itemscode; }
        }
        public string ItemsName
        {
            set { _itemsname = value; }
            get { return _itemsname; }
        }
        public int UseTimes
        {
            set { _usetimes = value; }
            get { return _usetimes; }
        }
        public int ValidTime
        {
            set { _validtime = value; }
            get { return _validtime; }
        }
        public string ItemsNote
        {
            set { _itemsnote = value; }
            get { return _itemsnote; }
        }
        #endregion Model
    }
}
