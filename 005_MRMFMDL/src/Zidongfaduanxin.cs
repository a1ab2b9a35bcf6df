/*
 * A serializable holder of seven settings values, an int ID and two groups of a switch string, a
 * message text and a nullable number, where every property reads or writes its own private field
 * with no check or conversion.
 */
namespace Model
{
    using System;

    /// <summary>
    /// 自动发短信设置(命名空间 Model:调用处写 Model.Zidongfaduanxin)
    /// </summary>
    [Serializable]
    public class Zidongfaduanxin
    {
        /// <summary>
        /// Because of [Serializable], binary serialization writes these private fields by name, so
        /// renaming one changes the stored form.
        /// </summary>
        private int _id;
        private string _yuyuezidong;
        private string _yuyuecontent;
        /// <summary>
        /// Nullable, so a value that was never set stays null rather than 0, and readers should
        /// check HasValue before using it.
        /// </summary>
        private int? _yuyieshijian;
        private string _shengrizidong;
        private string _shengricontent;
        private int? _shengrishijian;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 预约自动发送("是")
        /// </summary>
        public string Yuyuezidong
        {
            // Any string, null included, is stored as given; nothing here compares it with the
            // text in the summary.
            get { return this._yuyuezidong; }
            set { this._yuyuezidong = value; }
        }

        /// <summary>
        /// 预约短信内容
        /// </summary>
        public string Yuyuecontent
        {
            get { return this._yuyuecontent; }
            set { this._yuyuecontent = value; }
        }

        /// <summary>
        /// 预约前多少分钟发送
        /// </summary>
        public int? Yuyieshijian
        {
            get { return this._yuyieshijian; }
            set { this._yuyieshijian = value; }
        }

        /// <summary>
        /// 生日自动发送("是")
        /// </summary>
        public string Shengrizidong
        {
            get { return this._shengrizidong; }
            set { this._shengrizidong = value; }
        }

        /// <summary>
        /// 生日短信内容
        /// </summary>
        public string Shengricontent
        {
            get { return this._shengricontent; }
            set { this._shengricontent = value; }
        }

        /// <summary>
        /// 生日前多少天发送
        /// </summary>
        public int? Shengrishijian
        {
            get { return this._shengrishijian; }
            set { this._shengrishijian = value; }
        }
    }
}
