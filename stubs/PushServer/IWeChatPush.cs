// Stand-in for the WeChat push service of the program's maker (WCF, basicHttpBinding): the service
// side of the contract that the program's client (001 Push/Reference.cs, WeChatPushClient) calls.
// Names, namespaces and actions are those of the client, so both ends write and read the same messages.
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PushServer
{
    [ServiceContract(Name = "IWeChatPush", Namespace = "http://tempuri.org/")]
    public interface IWeChatPush
    {
        [OperationContract(Action = "http://tempuri.org/IWeChatPush/XiaoFPush", ReplyAction = "http://tempuri.org/IWeChatPush/XiaoFPushResponse")]
        void XiaoFPush(XiaoFMes mes);

        [OperationContract(Action = "http://tempuri.org/IWeChatPush/JCXFPush", ReplyAction = "http://tempuri.org/IWeChatPush/JCXFPushResponse")]
        void JCXFPush(JCXFMes mes);

        [OperationContract(Action = "http://tempuri.org/IWeChatPush/JCCZPush", ReplyAction = "http://tempuri.org/IWeChatPush/JCCZPushResponse")]
        void JCCZPush(JCCZMes mes);

        [OperationContract(Action = "http://tempuri.org/IWeChatPush/ChongZPush", ReplyAction = "http://tempuri.org/IWeChatPush/ChongZPushResponse")]
        void ChongZPush(ChongZMes mes);

        [OperationContract(Action = "http://tempuri.org/IWeChatPush/TuiKPush", ReplyAction = "http://tempuri.org/IWeChatPush/TuiKPushResponse")]
        void TuiKPush(TuiKMes mes);

        [OperationContract(Action = "http://tempuri.org/IWeChatPush/SendDuanXinTiXingWay", ReplyAction = "http://tempuri.org/IWeChatPush/SendDuanXinTiXingWayResponse")]
        void SendDuanXinTiXingWay(VipBirthday mes);

        [OperationContract(Action = "http://tempuri.org/IWeChatPush/SendWeChatPush", ReplyAction = "http://tempuri.org/IWeChatPush/SendWeChatPushResponse")]
        void SendWeChatPush(WeChatPushData mes);
    }

    /// <summary>消费提醒</summary>
    [DataContract(Name = "XiaoFMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public class XiaoFMes
    {
        [DataMember] public string CardNum { get; set; }
        [DataMember] public string CardType { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string DianH { get; set; }
        [DataMember] public decimal? JinE { get; set; }
        [DataMember] public string KaNJinE { get; set; }
        [DataMember] public string MenD { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string Pwd { get; set; }
    }

    /// <summary>计次消费提醒</summary>
    [DataContract(Name = "JCXFMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public class JCXFMes
    {
        [DataMember] public string CardNum { get; set; }
        [DataMember] public string CardType { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Consumption { get; set; }
        [DataMember] public string DianH { get; set; }
        [DataMember] public string MenD { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public int? ResidualTimes { get; set; }
        [DataMember] public int? TimeCount { get; set; }
    }

    /// <summary>计次卡充值提醒</summary>
    [DataContract(Name = "JCCZMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public class JCCZMes
    {
        [DataMember] public string CardType { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string Consumption { get; set; }
        [DataMember] public string DianH { get; set; }
        [DataMember] public string MenD { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public int? ResidualTimes { get; set; }
        [DataMember] public int? TimeCount { get; set; }
    }

    /// <summary>充值提醒</summary>
    [DataContract(Name = "ChongZMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public class ChongZMes
    {
        [DataMember] public string CardType { get; set; }
        [DataMember] public decimal? ChongZJinE { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string DianH { get; set; }
        [DataMember] public string KaNJinE { get; set; }
        [DataMember] public string MenD { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string Pwd { get; set; }
        [DataMember] public decimal? ZengSJinE { get; set; }
    }

    /// <summary>退卡提醒</summary>
    [DataContract(Name = "TuiKMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public class TuiKMes
    {
        [DataMember] public string CardNum { get; set; }
        [DataMember] public string CardType { get; set; }
        [DataMember] public string Code { get; set; }
        [DataMember] public string DianH { get; set; }
        [DataMember] public decimal? JinE { get; set; }
        [DataMember] public string Mobile { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Pwd { get; set; }
    }

    /// <summary>会员提醒(生日、来店等)</summary>
    [DataContract(Name = "VipBirthday", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public class VipBirthday
    {
        [DataMember] public string Codestr { get; set; }
        [DataMember] public string firstdate { get; set; }
        [DataMember] public string keyword2 { get; set; }
        [DataMember] public string Pwdstr { get; set; }
        [DataMember] public string remarkstr { get; set; }
        [DataMember] public string ShouJi { get; set; }
    }

    /// <summary>营业账目推送</summary>
    [DataContract(Name = "WeChatPushData", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public class WeChatPushData
    {
        [DataMember] public string Codestr { get; set; }
        [DataMember] public string firstdate { get; set; }
        [DataMember] public string keyword1 { get; set; }
        [DataMember] public string keyword2 { get; set; }
        [DataMember] public string Pwdstr { get; set; }
        [DataMember] public string remarkstr { get; set; }
        [DataMember] public string ShouJi { get; set; }
    }
}
