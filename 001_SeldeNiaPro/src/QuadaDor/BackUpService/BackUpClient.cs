namespace SeldeNiaPro.BackUpService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BackUpClient : System.ServiceModel.ClientBase<SeldeNiaPro.BackUpService.IBackUp>, SeldeNiaPro.BackUpService.IBackUp {
        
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
        SeldeNiaPro.BackUpService.ServiceReturn SeldeNiaPro.BackUpService.IBackUp.DataBackUp(SeldeNiaPro.BackUpService.RemoteFileInfo request) {
            return base.Channel.DataBackUp(request);
        }
        
        public string DataBackUp(string DianCode, string PassWord, string filename, System.IO.Stream File, out string Message) {
            SeldeNiaPro.BackUpService.RemoteFileInfo inValue = new SeldeNiaPro.BackUpService.RemoteFileInfo();
            inValue.DianCode = DianCode;
            inValue.PassWord = PassWord;
            inValue.filename = filename;
            inValue.File = File;
            SeldeNiaPro.BackUpService.ServiceReturn retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).DataBackUp(inValue);
            Message = retVal.Message;
            return retVal.Code;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.GetBackUpLogResponse SeldeNiaPro.BackUpService.IBackUp.GetBackUpLog(SeldeNiaPro.BackUpService.GetBackUpLogRequest request) {
            return base.Channel.GetBackUpLog(request);
        }
        
        public SeldeNiaPro.BackUpService.LogReturn GetBackUpLog(SeldeNiaPro.BackUpService.BackUpLogRequest request) {
            SeldeNiaPro.BackUpService.GetBackUpLogRequest inValue = new SeldeNiaPro.BackUpService.GetBackUpLogRequest();
            inValue.request = request;
            SeldeNiaPro.BackUpService.GetBackUpLogResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).GetBackUpLog(inValue);
            return retVal.GetBackUpLogResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.DownReturn SeldeNiaPro.BackUpService.IBackUp.DownLoadFile(SeldeNiaPro.BackUpService.DownLoadFileRequest request) {
            return base.Channel.DownLoadFile(request);
        }
        
        public string DownLoadFile(string DianCode, string FileName, string PassWord, out string Message, out System.IO.Stream File) {
            SeldeNiaPro.BackUpService.DownLoadFileRequest inValue = new SeldeNiaPro.BackUpService.DownLoadFileRequest();
            inValue.DianCode = DianCode;
            inValue.FileName = FileName;
            inValue.PassWord = PassWord;
            SeldeNiaPro.BackUpService.DownReturn retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).DownLoadFile(inValue);
            Message = retVal.Message;
            File = retVal.File;
            return retVal.Code;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.GetStoreResponse SeldeNiaPro.BackUpService.IBackUp.GetStore(SeldeNiaPro.BackUpService.GetStoreRequest request) {
            return base.Channel.GetStore(request);
        }
        
        public SeldeNiaPro.BackUpService.TB_Store GetStore(string DianCode, string PassWord, string Source) {
            SeldeNiaPro.BackUpService.GetStoreRequest inValue = new SeldeNiaPro.BackUpService.GetStoreRequest();
            inValue.DianCode = DianCode;
            inValue.PassWord = PassWord;
            inValue.Source = Source;
            SeldeNiaPro.BackUpService.GetStoreResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).GetStore(inValue);
            return retVal.GetStoreResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.ChangePwdResponse SeldeNiaPro.BackUpService.IBackUp.ChangePwd(SeldeNiaPro.BackUpService.ChangePwdRequest request) {
            return base.Channel.ChangePwd(request);
        }
        
        public SeldeNiaPro.BackUpService.ServiceReturn1 ChangePwd(string Code, string OldPwd, string NewPwd) {
            SeldeNiaPro.BackUpService.ChangePwdRequest inValue = new SeldeNiaPro.BackUpService.ChangePwdRequest();
            inValue.Code = Code;
            inValue.OldPwd = OldPwd;
            inValue.NewPwd = NewPwd;
            SeldeNiaPro.BackUpService.ChangePwdResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).ChangePwd(inValue);
            return retVal.ChangePwdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.GetWebSiteResponse SeldeNiaPro.BackUpService.IBackUp.GetWebSite(SeldeNiaPro.BackUpService.GetWebSiteRequest request) {
            return base.Channel.GetWebSite(request);
        }
        
        public SeldeNiaPro.BackUpService.ServiceReturn1 GetWebSite() {
            SeldeNiaPro.BackUpService.GetWebSiteRequest inValue = new SeldeNiaPro.BackUpService.GetWebSiteRequest();
            SeldeNiaPro.BackUpService.GetWebSiteResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).GetWebSite(inValue);
            return retVal.GetWebSiteResult;
        }
        
        public bool IsAlive() {
            return base.Channel.IsAlive();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.GetStoreInfoResponse SeldeNiaPro.BackUpService.IBackUp.GetStoreInfo(SeldeNiaPro.BackUpService.GetStoreInfoRequest request) {
            return base.Channel.GetStoreInfo(request);
        }
        
        public SeldeNiaPro.BackUpService.LogReturn GetStoreInfo(string Sql) {
            SeldeNiaPro.BackUpService.GetStoreInfoRequest inValue = new SeldeNiaPro.BackUpService.GetStoreInfoRequest();
            inValue.Sql = Sql;
            SeldeNiaPro.BackUpService.GetStoreInfoResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).GetStoreInfo(inValue);
            return retVal.GetStoreInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.GetKf_StoreInfoResponse SeldeNiaPro.BackUpService.IBackUp.GetKf_StoreInfo(SeldeNiaPro.BackUpService.GetKf_StoreInfoRequest request) {
            return base.Channel.GetKf_StoreInfo(request);
        }
        
        public SeldeNiaPro.BackUpService.LogReturn GetKf_StoreInfo(string ms) {
            SeldeNiaPro.BackUpService.GetKf_StoreInfoRequest inValue = new SeldeNiaPro.BackUpService.GetKf_StoreInfoRequest();
            inValue.ms = ms;
            SeldeNiaPro.BackUpService.GetKf_StoreInfoResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).GetKf_StoreInfo(inValue);
            return retVal.GetKf_StoreInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.ExecuteStoreResponse SeldeNiaPro.BackUpService.IBackUp.ExecuteStore(SeldeNiaPro.BackUpService.ExecuteStoreRequest request) {
            return base.Channel.ExecuteStore(request);
        }
        
        public bool ExecuteStore(string Sql) {
            SeldeNiaPro.BackUpService.ExecuteStoreRequest inValue = new SeldeNiaPro.BackUpService.ExecuteStoreRequest();
            inValue.Sql = Sql;
            SeldeNiaPro.BackUpService.ExecuteStoreResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).ExecuteStore(inValue);
            return retVal.ExecuteStoreResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.GetVipInfoResponse SeldeNiaPro.BackUpService.IBackUp.GetVipInfo(SeldeNiaPro.BackUpService.GetVipInfoRequest request) {
            return base.Channel.GetVipInfo(request);
        }
        
        public SeldeNiaPro.BackUpService.LogReturn GetVipInfo(string Sql) {
            SeldeNiaPro.BackUpService.GetVipInfoRequest inValue = new SeldeNiaPro.BackUpService.GetVipInfoRequest();
            inValue.Sql = Sql;
            SeldeNiaPro.BackUpService.GetVipInfoResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).GetVipInfo(inValue);
            return retVal.GetVipInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SeldeNiaPro.BackUpService.IsLianTongResponse SeldeNiaPro.BackUpService.IBackUp.IsLianTong(SeldeNiaPro.BackUpService.IsLianTongRequest request) {
            return base.Channel.IsLianTong(request);
        }
        
        public string IsLianTong() {
            SeldeNiaPro.BackUpService.IsLianTongRequest inValue = new SeldeNiaPro.BackUpService.IsLianTongRequest();
            SeldeNiaPro.BackUpService.IsLianTongResponse retVal = ((SeldeNiaPro.BackUpService.IBackUp)(this)).IsLianTong(inValue);
            return retVal.IsLianTongResult;
        }
    }
}
