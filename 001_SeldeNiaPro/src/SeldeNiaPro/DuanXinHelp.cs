/*
 * Talks to an HTTP gateway whose base address comes from application settings, either to submit
 * message text for a mobile number or to ask for a count. Each public call builds an auth value:
 * the lowercase MD5 hex of the account followed by the password. It appends that value and the uid
 * to the query string and fetches the reply as text through GetHtmlFromUrl. The caller then reads
 * the reply: a contained 0 means a send succeeded, and a positive integer is a count.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Web;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace SeldeNiaPro
{
    public class DuanXinHelp
    {

        /// <summary>
        /// Returns false without any request when the number or content is blank after trimming.
        /// Otherwise it shows a message box and returns true only if the reply text contains the
        /// character 0.
        /// </summary>
        public bool DuanXinFaSong(string shoujihao, string content, string uid, string usename ,string upwd)
        {
            if (shoujihao.Trim()==""||content.Trim()=="")
            {
                return false ;
            }

            string account = usename;

            string md5 = account + upwd;

            string mobile =shoujihao ;

            md5 = MD5Encrypt(md5);
            // msg is left as a {0} placeholder so the content can be encoded on its own and
            // inserted by string.Format below.
            string posturl = Properties.Settings.Default.DuanXinGateway + "?uid=" + uid + "&auth=" + md5 + "&mobile=" + mobile + "&msg={0}&expid=0";
            System.Text.Encoding encode = System.Text.Encoding.GetEncoding("GBK");

            // The content is percent-encoded from its GBK bytes, while GetHtmlFromUrl decodes the
            // reply as UTF-8.
            content = HttpUtility.UrlEncode(content, encode);
            posturl = string.Format(posturl, content);
            string result = GetHtmlFromUrl(posturl);
            if (result.Contains("0") == true)
            {
                MessageBox.Show("发送成功！");
                return true;
            }
            else
            {
                MessageBox.Show("发送失败！");
                return false;
            }
        }
        /// <summary>
        /// Uses the gateway address with "m" appended. A reply that parses as an integer above zero
        /// gives the remaining-count text. Anything else, including 0, non-numeric text or
        /// exception text, is returned after the error prefix.
        /// </summary>
        public string GetDuanXianTiaoShu(string uid, string zhanghao, string pwd)
        {
            string account = zhanghao;

            string md5 = account + pwd;

            md5 = MD5Encrypt(md5);
            string posturl = Properties.Settings.Default.DuanXinGateway + "m?uid=" + uid + "&auth=" + md5;

            string result = GetHtmlFromUrl(posturl);
            int ss=0;
            int.TryParse(result, out ss);
            if(ss>0)
            return "剩余条数："+result+"条！";
            else
            return "查询错误"+result; 
        }
        /// <summary>
        /// Sends the same query, built from uid and credentials only, and returns the same strings
        /// as GetDuanXianTiaoShu.
        /// </summary>
        public string PostDuanXianTiaoShu(string uid, string zhanghao, string pwd,string intSMS_Count)
        {
            string account = zhanghao;

            string md5 = account + pwd;

            md5 = MD5Encrypt(md5);
            string posturl = Properties.Settings.Default.DuanXinGateway + "m?uid=" + uid + "&auth=" + md5;

            string result = GetHtmlFromUrl(posturl);
            int ss = 0;
            int.TryParse(result, out ss);
            if (ss > 0)
                return "剩余条数：" + result + "条！";
            else
                return "查询错误" + result;
        }
        public static string MD5Encrypt(string input)
        {
            return MD5Encrypt(input, new System.Text.UTF8Encoding());
        }

        /// <summary>
        /// Returns null for a null or blank URL. On any exception the exception text becomes the
        /// return value, so callers treat it as a reply body.
        /// </summary>
        public string GetHtmlFromUrl(string url)
        {

            string strRet = null;
            if (url == null || url.Trim().ToString() == "")
            {
                return strRet;
            }
            string targeturl = url.Trim().ToString();
            try
            {
                HttpWebRequest hr = (HttpWebRequest)HttpWebRequest.Create(targeturl);
                hr.Method = "GET";
                // 60 * 60000 ms is 3,600,000 ms, one hour.
                hr.Timeout = 60 * 60000;
                hr.KeepAlive = true;

                using (WebResponse wr = hr.GetResponse())//在这里对接收到的页面内容进行处理
                {
                    Stream stream1 = wr.GetResponseStream();
                    StreamReader sr = new StreamReader(stream1, Encoding.GetEncoding("UTF-8"));
                    strRet = sr.ReadToEnd();

                }
                hr.Abort();
            }
            catch (Exception ex)
            {
                strRet = ex.ToString();
            }
            return strRet;
        }

        // 会根据用户传入的encode，进行不同方式的编码，有的国外服务器需要utf8的
        public static string MD5Encrypt(string input, Encoding encode)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] bythis = md5.ComputeHash(encode.GetBytes(input));
            StringBuilder builder1 = new StringBuilder(32);
            for (int i = 0; i < bythis.Length; i++)
            {
                // Each byte is written as lowercase hex padded to two digits: 10 gives "a" and
                // then "0a". 16 bytes therefore give 32 characters.
                builder1.Append(bythis[i].ToString("x").PadLeft(2, '0'));
            }
            return builder1.ToString();
        }




    }
}
