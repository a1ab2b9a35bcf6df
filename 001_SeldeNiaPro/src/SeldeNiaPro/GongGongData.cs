/*
 * Keeps SMS settings and per-form "send SMS" choices in static fields shared across the program.
 * It writes single appSettings entries back to the config file, builds member SMS text and sends
 * one message through an SMS modem. The two instance methods don't read this class's static
 * fields. GetDuanXinYangben only builds a string. LianJie fills the given SendList record and
 * saves it whether the send succeeded or not.
 */
using System;
using System.Configuration;
using System.Text;
using System.Xml;
using SeldeNiaPro.Sms;

namespace SeldeNiaPro
{
    /// <summary>
    /// 短信公共数据:短信发送方式和网关账号、各窗体"发送短信"勾选状态、短信样本、短信猫发送
    /// </summary>
    public class GongGongData
    {
        /// <summary>短信发送方式(联网方式(SX)、单机方式(MX)、手机卡+短信猫)</summary>
        public static string Remark = "";
        /// <summary>短信网关用户ID</summary>
        public static string Noteserv = "";
        /// <summary>短信网关账号</summary>
        public static string Noteuser = "";
        /// <summary>短信网关密码</summary>
        public static string Notepwd = "";

        //本次运行中"发送短信"的勾选状态(null:未读配置)
        public static bool? XiaoFeiState;
        public static bool? FaKaState;
        public static bool? ChongZhiState;
        public static bool? TuiKaState;

        /// <summary>
        /// 保存appSettings的值(消费、发卡、充值、退卡)。只改这一项,配置文件的其余部分(注释、dllmap)原样保留:
        /// Mono的Configuration.Save会丢掉它不认识的元素
        /// </summary>
        public static void SaveAppSettingConfig(string key, string value)
        {
            // This is the running program's config file path, e.g. App.exe.config.
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // PreserveWhitespace keeps the file's indentation and line breaks when it is saved
            // back.
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(file);
            // The relative name searches only direct children of the root. If none is found, a new
            // appSettings element is appended at the end of the root.
            XmlNode settings = doc.DocumentElement.SelectSingleNode("appSettings") ?? doc.DocumentElement.AppendChild(doc.CreateElement("appSettings"));
            XmlElement add = null;
            // Key matching is case-sensitive. If several entries share the key, the last one gets
            // the value.
            foreach (XmlElement e in settings.SelectNodes("add"))
            {
                if (e.GetAttribute("key") == key) add = e;
            }
            if (add == null)
            {
                add = (XmlElement)settings.AppendChild(doc.CreateElement("add"));
                add.SetAttribute("key", key);
            }
            add.SetAttribute("value", value);
            // Save overwrites the file in place, and write errors propagate to the caller.
            doc.Save(file);
            // This drops the cached section so the next ConfigurationManager.AppSettings read sees
            // the new value.
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// 短信样本:按短信类型生成发给会员的短信内容,空的项不写
        /// </summary>
        /// <param name="leixing">短信类型</param>
        /// <param name="katype">卡类型(计次卡按次数)</param>
        /// <param name="kaming">卡名</param>
        /// <param name="yue">卡内余额(计次卡:剩余次数)</param>
        /// <param name="kahao">卡号</param>
        /// <param name="chongzhi">充值金额(次数)</param>
        /// <param name="dianhua">门店电话</param>
        /// <param name="jine">消费金额(次数)</param>
        /// <param name="beizhu">备注</param>
        /// <param name="xingming">会员姓名</param>
        public string GetDuanXinYangben(DuanxinType leixing, FaCardType katype, string kaming, string yue, string kahao, string chongzhi, string dianhua, string jine, string beizhu, string xingming)
        {
            // Count cards and "no card" use "次", all others "元". For example, yue "5" on a 计次卡
            // ends with "剩余5次".
            string danwei = (katype == FaCardType.计次卡 || katype == FaCardType.无卡) ? "次" : "元";
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(Comment.DianMing))
            {
                sb.Append("【" + Comment.DianMing + "】");
            }
            sb.Append("尊敬的" + xingming + "会员，");
            // ka is shared by the 充值, 退卡 and default branches. 办卡 builds its own wording.
            string ka = "您的" + kaming + "(卡号" + kahao + ")";
            switch (leixing)
            {
                case DuanxinType.办卡:
                    sb.Append("您已成功办理" + kaming + "(卡号" + kahao + ")");
                    if (!string.IsNullOrEmpty(yue))
                    {
                        sb.Append("，卡内余额" + yue + danwei);
                    }
                    break;
                case DuanxinType.充值:
                    sb.Append(ka + "充值成功");
                    if (!string.IsNullOrEmpty(chongzhi))
                    {
                        sb.Append("，本次充值" + chongzhi + danwei);
                    }
                    if (!string.IsNullOrEmpty(yue))
                    {
                        sb.Append("，卡内余额" + yue + danwei);
                    }
                    break;
                case DuanxinType.退卡:
                    sb.Append(ka + "已退卡");
                    break;
                // Every other type is worded as a consumption. Example: kaming "金卡", kahao "001",
                // jine "30", yue "70" on a 元 card gives "您的金卡(卡号001)本次消费30元，剩余70元".
                default:
                    sb.Append(ka);
                    if (!string.IsNullOrEmpty(jine))
                    {
                        sb.Append("本次消费" + jine + danwei);
                    }
                    else
                    {
                        sb.Append("消费成功");
                    }
                    if (!string.IsNullOrEmpty(yue))
                    {
                        sb.Append("，剩余" + yue + danwei);
                    }
                    break;
            }
            // The remark goes before the closing "。" and the phone number after it.
            if (!string.IsNullOrEmpty(beizhu))
            {
                sb.Append("，" + beizhu);
            }
            sb.Append("。");
            if (!string.IsNullOrEmpty(dianhua))
            {
                sb.Append("电话:" + dianhua);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 通过短信猫发送短信,并保存发送记录(成功/失败)
        /// </summary>
        /// <param name="phone">接收号码</param>
        /// <param name="text">短信内容</param>
        /// <param name="model">发送记录</param>
        public void LianJie(string phone, string text, MRMFMDL.SendList model)
        {
            model.AccepterPhone = phone;
            model.NoteContent = text;
            bool isok = false;
            SmsModem modem = new SmsModem();
            // If Open returns false, nothing is sent and the record is saved as "失败".
            if (modem.Open())
            {
                isok = modem.Send(phone, text);
                modem.Close();
            }
            model.SendState = isok ? "成功" : "失败";
            // Only phone, content and state are set here. The caller supplies the record's other
            // fields.
            new MRMFDAL.SendList().Add(model);
        }
    }
}
