/*
 * Holds one key-value pair with an ID and a remark, all as strings except ID, in a serializable
 * class. Nothing here enforces unique keys or typed values, so callers must parse Mvalue
 * themselves and handle a null or duplicate Mkey.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class Tbkeyvalues
    {
        private int _id;
        private string _mkey;
        private string _mvalue;
        private string _remark;

        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string Mkey
        {
            get { return this._mkey; }
            set { this._mkey = value; }
        }
        public string Mvalue
        {
            get { return this._mvalue; }
            set { this._mvalue = value; }
        }
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
    }
}
