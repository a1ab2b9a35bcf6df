using System.IO;
using System.Xml;

namespace SeldeNiaPro.ZhiJiePrint
{
    /// <summary>
    /// 小票报表(RDLC)的公共方法
    /// </summary>
    public class Comment
    {
        /// <summary>
        /// 按打印内容的行数修改报表文件的纸张高度(如"12cm"),报表文件不存在时不改
        /// </summary>
        /// <param name="rdlcPath">报表文件路径</param>
        /// <param name="height">纸张高度</param>
        public static void SetPageHeight(string rdlcPath, string height)
        {
            if (!File.Exists(rdlcPath))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(rdlcPath);
            XmlNodeList nodes = doc.GetElementsByTagName("PageHeight");
            if (nodes.Count == 0)
            {
                return;
            }
            foreach (XmlNode node in nodes)
            {
                node.InnerText = height;
            }
            doc.Save(rdlcPath);
        }
    }
}
