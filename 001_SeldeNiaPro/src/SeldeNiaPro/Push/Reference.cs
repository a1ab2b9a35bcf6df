// Client side of the WeChat push service (WCF, basicHttpBinding, endpoint "BasicHttpBinding_IWeChatPush"
// in App.config, contract name "Push.IWeChatPush"): the service contract, the client WeChatPushClient,
// the message classes and XiaoFEnum, with the members their callers use.
namespace SeldeNiaPro.Push
{
    using System.Runtime.Serialization;


    /// <summary>
    /// 推送类型(待补发记录 H_WeChatPush.Statesss 存其数值)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "XiaoFEnum", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public enum XiaoFEnum : int
    {
        /// <summary>
        /// 退卡
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        退卡 = 2,

        /// <summary>
        /// 充值
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        充值 = 5,

        /// <summary>
        /// 消费
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费 = 6,
    }

    /// <summary>
    /// 消费提醒
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "XiaoFMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public partial class XiaoFMes : object
    {
        /// <summary>
        /// 卡号
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNum { get; set; }

        /// <summary>
        /// 卡名(会员名)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardType { get; set; }

        /// <summary>
        /// 店码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }

        /// <summary>
        /// 门店电话
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianH { get; set; }

        /// <summary>
        /// 消费金额
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JinE { get; set; }

        /// <summary>
        /// 卡内余额
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KaNJinE { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenD { get; set; }

        /// <summary>
        /// 会员手机
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile { get; set; }

        /// <summary>
        /// 云备份密码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd { get; set; }
    }

    /// <summary>
    /// 计次消费提醒
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "JCXFMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public partial class JCXFMes : object
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNum { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }

        /// <summary>
        /// 消费项目
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Consumption { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianH { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenD { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd { get; set; }

        /// <summary>
        /// 剩余次数
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResidualTimes { get; set; }

        /// <summary>
        /// 本次次数
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TimeCount { get; set; }
    }

    /// <summary>
    /// 计次卡充值提醒
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "JCCZMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public partial class JCCZMes : object
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Consumption { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianH { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenD { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResidualTimes { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TimeCount { get; set; }
    }

    /// <summary>
    /// 充值提醒
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ChongZMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public partial class ChongZMes : object
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardType { get; set; }

        /// <summary>
        /// 充值金额(计次卡为次数)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ChongZJinE { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianH { get; set; }

        /// <summary>
        /// 卡内余额(计次卡为剩余次数)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KaNJinE { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MenD { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd { get; set; }

        /// <summary>
        /// 赠送金额
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZengSJinE { get; set; }
    }

    /// <summary>
    /// 退卡提醒
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TuiKMes", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public partial class TuiKMes : object
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardNum { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianH { get; set; }

        /// <summary>
        /// 退卡金额
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JinE { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwd { get; set; }
    }

    /// <summary>
    /// 会员提醒(生日、来店等,内容为 remarkstr)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "VipBirthday", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public partial class VipBirthday : object
    {
        /// <summary>
        /// 店码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Codestr { get; set; }

        /// <summary>
        /// 会员姓名
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string firstdate { get; set; }

        /// <summary>
        /// 会员生日
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string keyword2 { get; set; }

        /// <summary>
        /// 云备份密码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwdstr { get; set; }

        /// <summary>
        /// 提醒内容
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remarkstr { get; set; }

        /// <summary>
        /// 会员手机
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShouJi { get; set; }
    }

    /// <summary>
    /// 营业账目推送(店码、云备份密码、接收手机,营业时间段与账目内容)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "WeChatPushData", Namespace = "http://schemas.datacontract.org/2004/07/WeChatPush")]
    public partial class WeChatPushData : object
    {
        /// <summary>
        /// 店码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Codestr { get; set; }

        /// <summary>
        /// 标题(店名)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string firstdate { get; set; }

        /// <summary>
        /// 营业时间段
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string keyword1 { get; set; }

        /// <summary>
        /// 账目内容
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string keyword2 { get; set; }

        /// <summary>
        /// 云备份密码
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pwdstr { get; set; }

        /// <summary>
        /// 备注(店名)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remarkstr { get; set; }

        /// <summary>
        /// 接收手机
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShouJi { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "Push.IWeChatPush")]
    public interface IWeChatPush
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWeChatPush/XiaoFPush", ReplyAction = "http://tempuri.org/IWeChatPush/XiaoFPushResponse")]
        void XiaoFPush(SeldeNiaPro.Push.XiaoFMes mes);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWeChatPush/JCXFPush", ReplyAction = "http://tempuri.org/IWeChatPush/JCXFPushResponse")]
        void JCXFPush(SeldeNiaPro.Push.JCXFMes mes);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWeChatPush/JCCZPush", ReplyAction = "http://tempuri.org/IWeChatPush/JCCZPushResponse")]
        void JCCZPush(SeldeNiaPro.Push.JCCZMes mes);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWeChatPush/ChongZPush", ReplyAction = "http://tempuri.org/IWeChatPush/ChongZPushResponse")]
        void ChongZPush(SeldeNiaPro.Push.ChongZMes mes);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWeChatPush/TuiKPush", ReplyAction = "http://tempuri.org/IWeChatPush/TuiKPushResponse")]
        void TuiKPush(SeldeNiaPro.Push.TuiKMes mes);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWeChatPush/SendDuanXinTiXingWay", ReplyAction = "http://tempuri.org/IWeChatPush/SendDuanXinTiXingWayResponse")]
        void SendDuanXinTiXingWay(SeldeNiaPro.Push.VipBirthday mes);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IWeChatPush/SendWeChatPush", ReplyAction = "http://tempuri.org/IWeChatPush/SendWeChatPushResponse")]
        void SendWeChatPush(SeldeNiaPro.Push.WeChatPushData mes);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IWeChatPushChannel : SeldeNiaPro.Push.IWeChatPush, System.ServiceModel.IClientChannel
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class WeChatPushClient : System.ServiceModel.ClientBase<SeldeNiaPro.Push.IWeChatPush>, SeldeNiaPro.Push.IWeChatPush
    {
        public WeChatPushClient()
        {
        }

        public WeChatPushClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public WeChatPushClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public WeChatPushClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public WeChatPushClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public void XiaoFPush(SeldeNiaPro.Push.XiaoFMes mes)
        {
            base.Channel.XiaoFPush(mes);
        }

        public void JCXFPush(SeldeNiaPro.Push.JCXFMes mes)
        {
            base.Channel.JCXFPush(mes);
        }

        public void JCCZPush(SeldeNiaPro.Push.JCCZMes mes)
        {
            base.Channel.JCCZPush(mes);
        }

        public void ChongZPush(SeldeNiaPro.Push.ChongZMes mes)
        {
            base.Channel.ChongZPush(mes);
        }

        public void TuiKPush(SeldeNiaPro.Push.TuiKMes mes)
        {
            base.Channel.TuiKPush(mes);
        }

        public void SendDuanXinTiXingWay(SeldeNiaPro.Push.VipBirthday mes)
        {
            base.Channel.SendDuanXinTiXingWay(mes);
        }

        public void SendWeChatPush(SeldeNiaPro.Push.WeChatPushData mes)
        {
            base.Channel.SendWeChatPush(mes);
        }
    }
}
