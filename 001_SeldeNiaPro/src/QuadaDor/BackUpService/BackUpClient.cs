namespace QuadaDor.BackUpService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BackUpClient : System.ServiceModel.ClientBase<QuadaDor.BackUpService.IBackUp>, QuadaDor.BackUpService.IBackUp {
        
        public BackUpClient() {
        }
        
        public BackUpClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BackUpClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BackUpClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BackUpClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.ServiceReturn QuadaDor.BackUpService.IBackUp.DataBackUp(QuadaDor.BackUpService.RemoteFileInfo request) {
            return base.Channel.DataBackUp(request);
        }
        
        public string DataBackUp(string DianCode, string PassWord, string filename, System.IO.Stream File, out string Message) {
            QuadaDor.BackUpService.RemoteFileInfo inValue = new QuadaDor.BackUpService.RemoteFileInfo();
            inValue.DianCode = DianCode;
            inValue.PassWord = PassWord;
            inValue.filename = filename;
            inValue.File = File;
            QuadaDor.BackUpService.ServiceReturn retVal = ((QuadaDor.BackUpService.IBackUp)(this)).DataBackUp(inValue);
            Message = retVal.Message;
            return retVal.Code;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.GetBackUpLogResponse QuadaDor.BackUpService.IBackUp.GetBackUpLog(QuadaDor.BackUpService.GetBackUpLogRequest request) {
            return base.Channel.GetBackUpLog(request);
        }
        
        public QuadaDor.BackUpService.LogReturn GetBackUpLog(QuadaDor.BackUpService.BackUpLogRequest request) {
            QuadaDor.BackUpService.GetBackUpLogRequest inValue = new QuadaDor.BackUpService.GetBackUpLogRequest();
            inValue.request = request;
            QuadaDor.BackUpService.GetBackUpLogResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).GetBackUpLog(inValue);
            return retVal.GetBackUpLogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.DownReturn QuadaDor.BackUpService.IBackUp.DownLoadFile(QuadaDor.BackUpService.DownLoadFileRequest request) {
            return base.Channel.DownLoadFile(request);
        }
        
        public string DownLoadFile(string DianCode, string FileName, string PassWord, out string Message, out System.IO.Stream File) {
            QuadaDor.BackUpService.DownLoadFileRequest inValue = new QuadaDor.BackUpService.DownLoadFileRequest();
            inValue.DianCode = DianCode;
            inValue.FileName = FileName;
            inValue.PassWord = PassWord;
            QuadaDor.BackUpService.DownReturn retVal = ((QuadaDor.BackUpService.IBackUp)(this)).DownLoadFile(inValue);
            Message = retVal.Message;
            File = retVal.File;
            return retVal.Code;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.GetStoreResponse QuadaDor.BackUpService.IBackUp.GetStore(QuadaDor.BackUpService.GetStoreRequest request) {
            return base.Channel.GetStore(request);
        }
        
        public QuadaDor.Model.TB_Store GetStore(string DianCode, string PassWord, string Source) {
            QuadaDor.BackUpService.GetStoreRequest inValue = new QuadaDor.BackUpService.GetStoreRequest();
            inValue.DianCode = DianCode;
            inValue.PassWord = PassWord;
            inValue.Source = Source;
            QuadaDor.BackUpService.GetStoreResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).GetStore(inValue);
            return retVal.GetStoreResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.ChangePwdResponse QuadaDor.BackUpService.IBackUp.ChangePwd(QuadaDor.BackUpService.ChangePwdRequest request) {
            return base.Channel.ChangePwd(request);
        }
        
        public QuadaDor.BackUpService.ServiceReturn1 ChangePwd(string Code, string OldPwd, string NewPwd) {
            QuadaDor.BackUpService.ChangePwdRequest inValue = new QuadaDor.BackUpService.ChangePwdRequest();
            inValue.Code = Code;
            inValue.OldPwd = OldPwd;
            inValue.NewPwd = NewPwd;
            QuadaDor.BackUpService.ChangePwdResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).ChangePwd(inValue);
            return retVal.ChangePwdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.GetWebSiteResponse QuadaDor.BackUpService.IBackUp.GetWebSite(QuadaDor.BackUpService.GetWebSiteRequest request) {
            return base.Channel.GetWebSite(request);
        }
        
        public QuadaDor.BackUpService.ServiceReturn1 GetWebSite() {
            QuadaDor.BackUpService.GetWebSiteRequest inValue = new QuadaDor.BackUpService.GetWebSiteRequest();
            QuadaDor.BackUpService.GetWebSiteResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).GetWebSite(inValue);
            return retVal.GetWebSiteResult;
        }
        
        public bool IsAlive() {
            return base.Channel.IsAlive();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.GetStoreInfoResponse QuadaDor.BackUpService.IBackUp.GetStoreInfo(QuadaDor.BackUpService.GetStoreInfoRequest request) {
            return base.Channel.GetStoreInfo(request);
        }
        
        public QuadaDor.BackUpService.LogReturn GetStoreInfo(string Sql) {
            QuadaDor.BackUpService.GetStoreInfoRequest inValue = new QuadaDor.BackUpService.GetStoreInfoRequest();
            inValue.Sql = Sql;
            QuadaDor.BackUpService.GetStoreInfoResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).GetStoreInfo(inValue);
            return retVal.GetStoreInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.GetKf_StoreInfoResponse QuadaDor.BackUpService.IBackUp.GetKf_StoreInfo(QuadaDor.BackUpService.GetKf_StoreInfoRequest request) {
            return base.Channel.GetKf_StoreInfo(request);
        }
        
        public QuadaDor.BackUpService.LogReturn GetKf_StoreInfo(string ms) {
            QuadaDor.BackUpService.GetKf_StoreInfoRequest inValue = new QuadaDor.BackUpService.GetKf_StoreInfoRequest();
            inValue.ms = ms;
            QuadaDor.BackUpService.GetKf_StoreInfoResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).GetKf_StoreInfo(inValue);
            return retVal.GetKf_StoreInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.ExecuteStoreResponse QuadaDor.BackUpService.IBackUp.ExecuteStore(QuadaDor.BackUpService.ExecuteStoreRequest request) {
            return base.Channel.ExecuteStore(request);
        }
        
        public bool ExecuteStore(string Sql) {
            QuadaDor.BackUpService.ExecuteStoreRequest inValue = new QuadaDor.BackUpService.ExecuteStoreRequest();
            inValue.Sql = Sql;
            QuadaDor.BackUpService.ExecuteStoreResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).ExecuteStore(inValue);
            return retVal.ExecuteStoreResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.GetVipInfoResponse QuadaDor.BackUpService.IBackUp.GetVipInfo(QuadaDor.BackUpService.GetVipInfoRequest request) {
            return base.Channel.GetVipInfo(request);
        }
        
        public QuadaDor.BackUpService.LogReturn GetVipInfo(string Sql) {
            QuadaDor.BackUpService.GetVipInfoRequest inValue = new QuadaDor.BackUpService.GetVipInfoRequest();
            inValue.Sql = Sql;
            QuadaDor.BackUpService.GetVipInfoResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).GetVipInfo(inValue);
            return retVal.GetVipInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuadaDor.BackUpService.IsLianTongResponse QuadaDor.BackUpService.IBackUp.IsLianTong(QuadaDor.BackUpService.IsLianTongRequest request) {
            return base.Channel.IsLianTong(request);
        }
        
        public string IsLianTong() {
            QuadaDor.BackUpService.IsLianTongRequest inValue = new QuadaDor.BackUpService.IsLianTongRequest();
            QuadaDor.BackUpService.IsLianTongResponse retVal = ((QuadaDor.BackUpService.IBackUp)(this)).IsLianTong(inValue);
            return retVal.IsLianTongResult;
        }
    }
}
