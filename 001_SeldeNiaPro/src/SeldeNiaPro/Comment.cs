using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SeldeNiaPro
{
    /// <summary>
    /// 全局共享的变量和方法:版本、门店、登录人、提成比例等,登录和主界面设置,各窗体读取
    /// </summary>
    public class Comment
    {
        /// <summary>是否注册版(null:未判断;false:加密狗版)</summary>
        public static bool? iszhuceban;
        /// <summary>是否网络版</summary>
        public static bool IsWangluoban;
        /// <summary>网络版服务地址</summary>
        public static string Wangluoaddress = "";
        /// <summary>登录人姓名</summary>
        public static string PersonName = "";
        /// <summary>登录人权限</summary>
        public static string QuanXian = "";

        //服务类别、商品类别名称
        public static string Fuwu1 = "";
        public static string Fuwu2 = "";
        public static string Fuwu3 = "";
        public static string Fuwu4 = "";
        public static string Shangpin1 = "";
        public static string Shangpin2 = "";

        //门店信息
        public static string DianMing = "";
        public static string LuMing = "";
        public static string Phone = "";
        /// <summary>本店代码</summary>
        public static string DianDiama = "";
        /// <summary>外店代码</summary>
        public static List<string> WaiDianDaiMa = new List<string>();
        /// <summary>卡号默认规则</summary>
        public static string Kahaomoren = "";

        //提成
        public static decimal Shifuticheng;
        public static decimal Zhuliticheng;
        public static decimal xztc;
        public static int TiCheng;

        /// <summary>打印次数</summary>
        public static int PrintNums;

        /// <summary>
        /// 读ini文件的值,没有该节或该键时返回默认值
        /// </summary>
        public static string GetINI(string section, string key, string def, string filePath)
        {
            if (Path.DirectorySeparatorChar != '\\')
            {
                filePath = filePath.Replace('\\', Path.DirectorySeparatorChar);
            }
            if (!File.Exists(filePath))
            {
                return def;
            }
            string current = "";
            foreach (string line in File.ReadAllLines(filePath, Encoding.Default))
            {
                string text = line.Trim();
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2).Trim();
                    continue;
                }
                int index = text.IndexOf('=');
                if (index > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(text.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return text.Substring(index + 1).Trim();
                }
            }
            return def;
        }

        /// <summary>
        /// 获取本机系统标识(/etc/machine-id),没有时返回空
        /// </summary>
        public static string GetDiskInfo()
        {
            try
            {
                if (File.Exists("/etc/machine-id"))
                {
                    string id = File.ReadAllText("/etc/machine-id").Trim().ToUpper();
                    return id.Length > 16 ? id.Substring(0, 16) : id;
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// 由计算机名得到16位机器码
        /// </summary>
        public static string GetID()
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}
