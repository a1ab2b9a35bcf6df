// Client side of the cloud backup service (WCF, basicHttpBinding, endpoint "BasicHttpBinding_IBackUp"
// in App.config, contract name "BackUpService.IBackUp"). The proxy class BackUpClient is in
// QuadaDor/BackUpService/BackUpClient.cs; this file holds the service contract and the message and
// data contracts that BackUpClient names, with the members its callers use.
namespace SeldeNiaPro.BackUpService
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "BackUpService.IBackUp")]
    public interface IBackUp
    {

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/DataBackUp", ReplyAction = "http://tempuri.org/IBackUp/DataBackUpResponse")]
        SeldeNiaPro.BackUpService.ServiceReturn DataBackUp(SeldeNiaPro.BackUpService.RemoteFileInfo request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/GetBackUpLog", ReplyAction = "http://tempuri.org/IBackUp/GetBackUpLogResponse")]
        SeldeNiaPro.BackUpService.GetBackUpLogResponse GetBackUpLog(SeldeNiaPro.BackUpService.GetBackUpLogRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/DownLoadFile", ReplyAction = "http://tempuri.org/IBackUp/DownLoadFileResponse")]
        SeldeNiaPro.BackUpService.DownReturn DownLoadFile(SeldeNiaPro.BackUpService.DownLoadFileRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/GetStore", ReplyAction = "http://tempuri.org/IBackUp/GetStoreResponse")]
        SeldeNiaPro.BackUpService.GetStoreResponse GetStore(SeldeNiaPro.BackUpService.GetStoreRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/ChangePwd", ReplyAction = "http://tempuri.org/IBackUp/ChangePwdResponse")]
        SeldeNiaPro.BackUpService.ChangePwdResponse ChangePwd(SeldeNiaPro.BackUpService.ChangePwdRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/GetWebSite", ReplyAction = "http://tempuri.org/IBackUp/GetWebSiteResponse")]
        SeldeNiaPro.BackUpService.GetWebSiteResponse GetWebSite(SeldeNiaPro.BackUpService.GetWebSiteRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/IsAlive", ReplyAction = "http://tempuri.org/IBackUp/IsAliveResponse")]
        bool IsAlive();

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/GetStoreInfo", ReplyAction = "http://tempuri.org/IBackUp/GetStoreInfoResponse")]
        SeldeNiaPro.BackUpService.GetStoreInfoResponse GetStoreInfo(SeldeNiaPro.BackUpService.GetStoreInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/GetKf_StoreInfo", ReplyAction = "http://tempuri.org/IBackUp/GetKf_StoreInfoResponse")]
        SeldeNiaPro.BackUpService.GetKf_StoreInfoResponse GetKf_StoreInfo(SeldeNiaPro.BackUpService.GetKf_StoreInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/ExecuteStore", ReplyAction = "http://tempuri.org/IBackUp/ExecuteStoreResponse")]
        SeldeNiaPro.BackUpService.ExecuteStoreResponse ExecuteStore(SeldeNiaPro.BackUpService.ExecuteStoreRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/GetVipInfo", ReplyAction = "http://tempuri.org/IBackUp/GetVipInfoResponse")]
        SeldeNiaPro.BackUpService.GetVipInfoResponse GetVipInfo(SeldeNiaPro.BackUpService.GetVipInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IBackUp/IsLianTong", ReplyAction = "http://tempuri.org/IBackUp/IsLianTongResponse")]
        SeldeNiaPro.BackUpService.IsLianTongResponse IsLianTong(SeldeNiaPro.BackUpService.IsLianTongRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IBackUpChannel : SeldeNiaPro.BackUpService.IBackUp, System.ServiceModel.IClientChannel
    {
    }

    #region 数据契约

    /// <summary>
    /// 门店信息(云备份服务端的门店记录)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TB_Store", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
    public partial class TB_Store : object
    {
        private System.Nullable<System.DateTime> EndTimeField;

        private int ShengYCSField;

        private System.Nullable<int> WxPushField;

        /// <summary>
        /// 服务到期时间
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime
        {
            get { return this.EndTimeField; }
            set { this.EndTimeField = value; }
        }

        /// <summary>
        /// 剩余可用备份次数
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ShengYCS
        {
            get { return this.ShengYCSField; }
            set { this.ShengYCSField = value; }
        }

        /// <summary>
        /// 是否开通微信推送(1:开通)
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WxPush
        {
            get { return this.WxPushField; }
            set { this.WxPushField = value; }
        }
    }

    /// <summary>
    /// 查询结果:Code 为 "0" 表示成功,Data 为查到的数据
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "LogReturn", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
    public partial class LogReturn : object
    {
        private string CodeField;

        private System.Data.DataTable DataField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get { return this.CodeField; }
            set { this.CodeField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.DataTable Data
        {
            get { return this.DataField; }
            set { this.DataField = value; }
        }
    }

    /// <summary>
    /// 备份记录查询条件(店码、备份密码)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "BackUpLogRequest", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
    public partial class BackUpLogRequest : object
    {
        private string DianCodeField;

        private string PassWordField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DianCode
        {
            get { return this.DianCodeField; }
            set { this.DianCodeField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PassWord
        {
            get { return this.PassWordField; }
            set { this.PassWordField = value; }
        }
    }

    /// <summary>
    /// 一般结果(服务端的 ServiceReturn 数据契约;名称与消息契约 ServiceReturn 重名,故为 ServiceReturn1)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ServiceReturn", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
    public partial class ServiceReturn1 : object
    {
        private string CodeField;

        private string MessageField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get { return this.CodeField; }
            set { this.CodeField = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get { return this.MessageField; }
            set { this.MessageField = value; }
        }
    }

    #endregion

    #region 消息契约

    /// <summary>
    /// 上传备份文件:店码、密码、文件名在消息头,文件内容为消息体
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoteFileInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class RemoteFileInfo
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public string DianCode;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public string PassWord;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public string filename;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public System.IO.Stream File;

        public RemoteFileInfo()
        {
        }

        public RemoteFileInfo(string DianCode, string PassWord, string filename, System.IO.Stream File)
        {
            this.DianCode = DianCode;
            this.PassWord = PassWord;
            this.filename = filename;
            this.File = File;
        }
    }

    /// <summary>
    /// 上传结果:Code 为 "0" 表示成功
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ServiceReturn", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ServiceReturn
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public string Code;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public string Message;

        public ServiceReturn()
        {
        }

        public ServiceReturn(string Code, string Message)
        {
            this.Code = Code;
            this.Message = Message;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBackUpLog", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetBackUpLogRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.BackUpLogRequest request;

        public GetBackUpLogRequest()
        {
        }

        public GetBackUpLogRequest(SeldeNiaPro.BackUpService.BackUpLogRequest request)
        {
            this.request = request;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBackUpLogResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetBackUpLogResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.LogReturn GetBackUpLogResult;

        public GetBackUpLogResponse()
        {
        }

        public GetBackUpLogResponse(SeldeNiaPro.BackUpService.LogReturn GetBackUpLogResult)
        {
            this.GetBackUpLogResult = GetBackUpLogResult;
        }
    }

    /// <summary>
    /// 下载备份文件的请求
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DownLoadFile", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DownLoadFileRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string DianCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string FileName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string PassWord;

        public DownLoadFileRequest()
        {
        }

        public DownLoadFileRequest(string DianCode, string FileName, string PassWord)
        {
            this.DianCode = DianCode;
            this.FileName = FileName;
            this.PassWord = PassWord;
        }
    }

    /// <summary>
    /// 下载结果:Code、Message 在消息头,文件内容为消息体
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DownReturn", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class DownReturn
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public string Code;

        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://tempuri.org/")]
        public string Message;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public System.IO.Stream File;

        public DownReturn()
        {
        }

        public DownReturn(string Code, string Message, System.IO.Stream File)
        {
            this.Code = Code;
            this.Message = Message;
            this.File = File;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStore", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetStoreRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string DianCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string PassWord;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string Source;

        public GetStoreRequest()
        {
        }

        public GetStoreRequest(string DianCode, string PassWord, string Source)
        {
            this.DianCode = DianCode;
            this.PassWord = PassWord;
            this.Source = Source;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStoreResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetStoreResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.TB_Store GetStoreResult;

        public GetStoreResponse()
        {
        }

        public GetStoreResponse(SeldeNiaPro.BackUpService.TB_Store GetStoreResult)
        {
            this.GetStoreResult = GetStoreResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangePwd", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ChangePwdRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string Code;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string OldPwd;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public string NewPwd;

        public ChangePwdRequest()
        {
        }

        public ChangePwdRequest(string Code, string OldPwd, string NewPwd)
        {
            this.Code = Code;
            this.OldPwd = OldPwd;
            this.NewPwd = NewPwd;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangePwdResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ChangePwdResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.ServiceReturn1 ChangePwdResult;

        public ChangePwdResponse()
        {
        }

        public ChangePwdResponse(SeldeNiaPro.BackUpService.ServiceReturn1 ChangePwdResult)
        {
            this.ChangePwdResult = ChangePwdResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetWebSite", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetWebSiteRequest
    {
        public GetWebSiteRequest()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetWebSiteResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetWebSiteResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.ServiceReturn1 GetWebSiteResult;

        public GetWebSiteResponse()
        {
        }

        public GetWebSiteResponse(SeldeNiaPro.BackUpService.ServiceReturn1 GetWebSiteResult)
        {
            this.GetWebSiteResult = GetWebSiteResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStoreInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetStoreInfoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string Sql;

        public GetStoreInfoRequest()
        {
        }

        public GetStoreInfoRequest(string Sql)
        {
            this.Sql = Sql;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStoreInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetStoreInfoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.LogReturn GetStoreInfoResult;

        public GetStoreInfoResponse()
        {
        }

        public GetStoreInfoResponse(SeldeNiaPro.BackUpService.LogReturn GetStoreInfoResult)
        {
            this.GetStoreInfoResult = GetStoreInfoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetKf_StoreInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetKf_StoreInfoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string ms;

        public GetKf_StoreInfoRequest()
        {
        }

        public GetKf_StoreInfoRequest(string ms)
        {
            this.ms = ms;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetKf_StoreInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetKf_StoreInfoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.LogReturn GetKf_StoreInfoResult;

        public GetKf_StoreInfoResponse()
        {
        }

        public GetKf_StoreInfoResponse(SeldeNiaPro.BackUpService.LogReturn GetKf_StoreInfoResult)
        {
            this.GetKf_StoreInfoResult = GetKf_StoreInfoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteStore", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ExecuteStoreRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string Sql;

        public ExecuteStoreRequest()
        {
        }

        public ExecuteStoreRequest(string Sql)
        {
            this.Sql = Sql;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteStoreResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class ExecuteStoreResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public bool ExecuteStoreResult;

        public ExecuteStoreResponse()
        {
        }

        public ExecuteStoreResponse(bool ExecuteStoreResult)
        {
            this.ExecuteStoreResult = ExecuteStoreResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVipInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetVipInfoRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string Sql;

        public GetVipInfoRequest()
        {
        }

        public GetVipInfoRequest(string Sql)
        {
            this.Sql = Sql;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVipInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class GetVipInfoResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public SeldeNiaPro.BackUpService.LogReturn GetVipInfoResult;

        public GetVipInfoResponse()
        {
        }

        public GetVipInfoResponse(SeldeNiaPro.BackUpService.LogReturn GetVipInfoResult)
        {
            this.GetVipInfoResult = GetVipInfoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IsLianTong", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class IsLianTongRequest
    {
        public IsLianTongRequest()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IsLianTongResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class IsLianTongResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public string IsLianTongResult;

        public IsLianTongResponse()
        {
        }

        public IsLianTongResponse(string IsLianTongResult)
        {
            this.IsLianTongResult = IsLianTongResult;
        }
    }

    #endregion
}
