/*
 * Records a quantity for one goods code at one storage code, with a supplier name, a note and a
 * State string. It is a serializable record with no logic.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class StockInfo
    {
        private int _id;
        private string _goodscode;
        private string _SuppName;
        /// <summary>
        /// The int literal 0 converts to a decimal? of 0, so a new record starts at zero rather
        /// than null. Assigning null still clears it.
        /// </summary>
        private decimal? _goodsamount = 0;
        private string _storagecode;
        private string _note;

        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public string GoodsCode
        {
            get { return this._goodscode; }
            set { this._goodscode = value; }
        }
        public string SuppName
        {
            get { return this._SuppName; }
            set { this._SuppName = value; }
        }
        public decimal? GoodsAmount
        {
            get { return this._goodsamount; }
            set { this._goodsamount = value; }
        }
        public string StorageCode
        {
            get { return this._storagecode; }
            set { this._storagecode = value; }
        }
        public string Note
        {
            get { return this._note; }
            set { this._note = value; }
        }
        /// <summary>
        /// State is an auto-property, so its backing field has a compiler-generated name and starts
        /// as null.
        /// </summary>
        public string State
        {
            get;
            set;
        }
    }
}
