/*
 * Stores one quick SMS template as an ID plus its text; the text is kept as given, with no length
 * limit or check applied here.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 快捷短信模板
    /// </summary>
    [Serializable]
    public class KuaiJieDuanXin
    {
        private int _id;
        private string _duanxincontent;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 短信内容
        /// </summary>
        public string DuanXinContent
        {
            get { return this._duanxincontent; }
            set { this._duanxincontent = value; }
        }
    }
}
