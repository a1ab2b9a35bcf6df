// Stand-in for the cloud backup service of the program's maker (WCF, basicHttpBinding): the service
// side of the contract that the program's client (001 BackUpService/Reference.cs, BackUpClient) calls,
// with the operations the program uses. Names, namespaces and actions are those of the client, so
// both ends write and read the same messages.
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace BackUpServer
{
    [ServiceContract(Name = "IBackUp", Namespace = "http://tempuri.org/")]
    public interface IBackUp
    {
        [OperationContract(Action = "http://tempuri.org/IBackUp/DataBackUp", ReplyAction = "http://tempuri.org/IBackUp/DataBackUpResponse")]
        ServiceReturn DataBackUp(RemoteFileInfo request);

        [OperationContract(Action = "http://tempuri.org/IBackUp/GetBackUpLog", ReplyAction = "http://tempuri.org/IBackUp/GetBackUpLogResponse")]
        GetBackUpLogResponse GetBackUpLog(GetBackUpLogRequest request);

        [OperationContract(Action = "http://tempuri.org/IBackUp/DownLoadFile", ReplyAction = "http://tempuri.org/IBackUp/DownLoadFileResponse")]
        DownReturn DownLoadFile(DownLoadFileRequest request);

        [OperationContract(Action = "http://tempuri.org/IBackUp/GetStore", ReplyAction = "http://tempuri.org/IBackUp/GetStoreResponse")]
        GetStoreResponse GetStore(GetStoreRequest request);

        [OperationContract(Action = "http://tempuri.org/IBackUp/GetStoreInfo", ReplyAction = "http://tempuri.org/IBackUp/GetStoreInfoResponse")]
        GetStoreInfoResponse GetStoreInfo(GetStoreInfoRequest request);

        [OperationContract(Action = "http://tempuri.org/IBackUp/ExecuteStore", ReplyAction = "http://tempuri.org/IBackUp/ExecuteStoreResponse")]
        ExecuteStoreResponse ExecuteStore(ExecuteStoreRequest request);
    }

    /// <summary>A store (shop) of the backup service.</summary>
    [DataContract(Name = "TB_Store", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
    public class TB_Store
    {
        /// <summary>服务到期时间</summary>
        [DataMember] public DateTime? EndTime { get; set; }
        /// <summary>剩余可用备份次数</summary>
        [DataMember] public int ShengYCS { get; set; }
        /// <summary>是否开通微信推送(1:开通)</summary>
        [DataMember] public int? WxPush { get; set; }
    }

    /// <summary>A query result: Code "0" on success, Data the rows found.</summary>
    [DataContract(Name = "LogReturn", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
    public class LogReturn
    {
        [DataMember] public string Code { get; set; }
        [DataMember] public DataTable Data { get; set; }
    }

    [DataContract(Name = "BackUpLogRequest", Namespace = "http://schemas.datacontract.org/2004/07/Model")]
    public class BackUpLogRequest
    {
        [DataMember] public string DianCode { get; set; }
        [DataMember] public string PassWord { get; set; }
    }

    [MessageContract(WrapperName = "RemoteFileInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RemoteFileInfo
    {
        [MessageHeader(Namespace = "http://tempuri.org/")] public string DianCode;
        [MessageHeader(Namespace = "http://tempuri.org/")] public string PassWord;
        [MessageHeader(Namespace = "http://tempuri.org/")] public string filename;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public Stream File;
    }

    [MessageContract(WrapperName = "ServiceReturn", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class ServiceReturn
    {
        [MessageHeader(Namespace = "http://tempuri.org/")] public string Code;
        [MessageHeader(Namespace = "http://tempuri.org/")] public string Message;
    }

    [MessageContract(WrapperName = "GetBackUpLog", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetBackUpLogRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public BackUpLogRequest request;
    }

    [MessageContract(WrapperName = "GetBackUpLogResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetBackUpLogResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public LogReturn GetBackUpLogResult;
    }

    [MessageContract(WrapperName = "DownLoadFile", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class DownLoadFileRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string DianCode;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string FileName;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string PassWord;
    }

    [MessageContract(WrapperName = "DownReturn", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class DownReturn
    {
        [MessageHeader(Namespace = "http://tempuri.org/")] public string Code;
        [MessageHeader(Namespace = "http://tempuri.org/")] public string Message;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public Stream File;
    }

    [MessageContract(WrapperName = "GetStore", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetStoreRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string DianCode;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)] public string PassWord;
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)] public string Source;
    }

    [MessageContract(WrapperName = "GetStoreResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetStoreResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public TB_Store GetStoreResult;
    }

    [MessageContract(WrapperName = "GetStoreInfo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetStoreInfoRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Sql;
    }

    [MessageContract(WrapperName = "GetStoreInfoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetStoreInfoResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public LogReturn GetStoreInfoResult;
    }

    [MessageContract(WrapperName = "ExecuteStore", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class ExecuteStoreRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public string Sql;
    }

    [MessageContract(WrapperName = "ExecuteStoreResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class ExecuteStoreResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)] public bool ExecuteStoreResult;
    }
}
