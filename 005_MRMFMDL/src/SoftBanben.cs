/*
 * Holds an ID, a Banben string and a remark as a serializable record with no logic. Banben is free
 * text, so any ordering or comparison between values is left to the caller.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class SoftBanben
    {
        private int _id;
        private string _banben;
        private string _remark;

        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string Banben
        {
            get { return this._banben; }
            set { this._banben = value; }
        }
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
    }
}
