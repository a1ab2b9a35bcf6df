/*
 * Records a card change from OldCardNum to NewCardNum, with amounts due and paid, PayWays, an
 * IsSend flag, a shop number and creator details. It is a serializable class with no logic.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    ///  实体类。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class VipChange
    {
        /// <summary>
        /// The empty constructor does no work itself; the field initializers below still run on
        /// every construction.
        /// </summary>
        public VipChange()
        { }
        #region Model
        private int _id;
        private string _oldcardnum;
        private string _newcardnum;
        /// <summary>
        /// Both amounts start at 0m rather than null, so a fresh record reads zero due and zero
        /// paid. Nothing links ShouldMoney to FactMoney.
        /// </summary>
        private decimal? _shouldmoney=0m;
        private decimal? _factmoney=0m;
        private string _payways;
        private string _issend;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Set to the local time at the moment of construction.
        /// </summary>
        private DateTime? _createtime=DateTime.Now;
        private string _shopnum;
        public string ShopNum
        {
            get { return _shopnum; }
            set { _shopnum = value; }
        }


        public int ID
        {
            set{ _id=value;}
            get{return _id;}
        }
        public string OldCardNum
        {
            set{ _oldcardnum=value;}
            get{return _oldcardnum;}
        }
        public string NewCardNum
        {
            set{ _newcardnum=value;}
            get{return _newcardnum;}
        }
        public decimal? ShouldMoney
        {
            set{ _shouldmoney=value;}
            get{return _shouldmoney;}
        }
        public decimal? FactMoney
        {
            set{ _factmoney=value;}
            get{return _factmoney;}
        }
        public string PayWays
        {
            set{ _payways=value;}
            get{return _payways;}
        }
        public string IsSend
        {
            // IsSend is a string flag; its accepted values are not fixed here.
            set{ _issend=value;}
            get{return _issend;}
        }
        public string CreateID
        {
            set{ _createid=value;}
            get{return _createid;}
        }
        public string CreateName
        {
            set{ _createname=value;}
            get{return _createname;}
        }
        public DateTime? CreateTime
        {
            set{ _createtime=value;}
            get{return _createtime;}
        }
        #endregion Model

    }
}
