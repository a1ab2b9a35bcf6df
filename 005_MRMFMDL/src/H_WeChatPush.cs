/*
 * Carries one WeChat push that still has to be sent again, as a serializable set of fields. Apart
 * from ID and the push type, every value is a string, amounts and the deletion flag included, so
 * parsing and formatting stay with the callers. The record time is the only field the class fills
 * in itself; every other field keeps its default until set.
 */
namespace BLL
{
    using System;

    /// <summary>
    /// 待补发的微信推送(命名空间 BLL:调用处写 BLL.H_WeChatPush;放在模型层以便数据层使用)
    /// </summary>
    [Serializable]
    public class H_WeChatPush
    {
        private int _id;
        /// <summary>
        /// Stored as a bare int; nothing here checks it against the enum, so an unknown value
        /// passes through unchanged.
        /// </summary>
        private int _statesss;
        private string _code;
        private string _pwd;
        private string _ocardnum;
        private string _ncardnum;
        private string _dianh;
        private string _mobile;
        /// <summary>
        /// Read from the local clock when the object is constructed, not when it is saved, as a
        /// four-digit year, month and day, then 24-hour time with seconds. In a custom format
        /// string ':' stands for the current culture's time separator, so the text can differ under
        /// other cultures. A later set replaces the value.
        /// </summary>
        private string _createtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// This is a string, not a bool, so which text counts as deleted is decided by the code
        /// that writes and reads it.
        /// </summary>
        private string _isdelete;
        private string _cardtype;
        private string _cardnum;
        private string _jine;
        private string _names;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 推送类型(XiaoFEnum 的值)
        /// </summary>
        public int statesss
        {
            get { return this._statesss; }
            set { this._statesss = value; }
        }

        /// <summary>
        /// 店码
        /// </summary>
        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        /// <summary>
        /// 云备份密码
        /// </summary>
        public string Pwd
        {
            get { return this._pwd; }
            set { this._pwd = value; }
        }

        /// <summary>
        /// 原卡号
        /// </summary>
        public string OCardNum
        {
            get { return this._ocardnum; }
            set { this._ocardnum = value; }
        }

        /// <summary>
        /// 新卡号/卡内余额
        /// </summary>
        public string NCardNum
        {
            // One string field carries either of the two meanings named above, and nothing in the
            // record marks which one a given value holds.
            get { return this._ncardnum; }
            set { this._ncardnum = value; }
        }

        /// <summary>
        /// 门店电话/店名
        /// </summary>
        public string DianH
        {
            get { return this._dianh; }
            set { this._dianh = value; }
        }

        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile
        {
            get { return this._mobile; }
            set { this._mobile = value; }
        }

        /// <summary>
        /// 记录时间
        /// </summary>
        public string CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }

        /// <summary>
        /// 已删除
        /// </summary>
        public string IsDelete
        {
            get { return this._isdelete; }
            set { this._isdelete = value; }
        }

        /// <summary>
        /// 卡类型
        /// </summary>
        public string CardType
        {
            get { return this._cardtype; }
            set { this._cardtype = value; }
        }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNum
        {
            get { return this._cardnum; }
            set { this._cardnum = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string JinE
        {
            get { return this._jine; }
            set { this._jine = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Names
        {
            get { return this._names; }
            set { this._names = value; }
        }
    }
}
