/*
 * Serializable pair of strings, mKeys and mValues, with an int ID. The class does nothing with the
 * text and does not keep mKeys unique across objects.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 短信模板
    /// </summary>
    [Serializable]
    public class DuanxinKeys
    {
        private int _id;
        private string _mkeys;
        private string _mvalues;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string mKeys
        {
            get { return this._mkeys; }
            set { this._mkeys = value; }
        }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string mValues
        {
            get { return this._mvalues; }
            set { this._mvalues = value; }
        }
    }
}
