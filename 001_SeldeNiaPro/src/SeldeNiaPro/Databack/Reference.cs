// Client side of the data-restore service (ASMX web service "WebVip" at a second address, SOAP 1.1
// document/literal, namespace http://tempuri.org/). The address is the setting
// _1_1美容美发软件_Databack_WebVip (http://{DatabackAddress}/webvip.asmx, set by Frm_Login when
// appSettings Databack is "1"). Written from the call in Wangluohelper.WangluoDataBack.
namespace SeldeNiaPro.Databack
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.42000")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "WebVipSoap", Namespace = "http://tempuri.org/")]
    public partial class WebVip : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        public WebVip()
        {
            this.Url = global::SeldeNiaPro.Properties.Settings.Default._1_1美容美发软件_Databack_WebVip;
        }

        /// <summary>
        /// 上传本店会员和套餐项目,用于数据恢复
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/DataBack", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool DataBack(VipInfo[] infos, VipTcSub[] subs, string dianma, string dianming, string remark, string phone, out string message)
        {
            object[] results = this.Invoke("DataBack", new object[] { infos, subs, dianma, dianming, remark, phone });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }

    /// <summary>
    /// 会员(字段与 MRMFMDL.VipInfo 同名同类型;店码为 DianMa)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.42000")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VipInfo
    {
        public string BirthNote { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CardGrant { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CardIntegral { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CardMoney { get; set; }

        public string CardName { get; set; }

        public string CardNum { get; set; }

        public string CardPwd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CardTimes { get; set; }

        public string CardType { get; set; }

        public string CreateID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> CreateMoney { get; set; }

        public string CreateName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreateTime { get; set; }

        public string DeductEmp { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> Deductmoney { get; set; }

        public string DeductName { get; set; }

        public string DianMa { get; set; }

        public string Dianming { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ExpenseCycle { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ExpenseMoney { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ExpenseTimes { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> FactMoney { get; set; }

        public string IsEnable { get; set; }

        public string IsLoss { get; set; }

        public string IsShow { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> JiFen { get; set; }

        public string KaType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> Koubeibi { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> LastTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> LossTime { get; set; }

        public string Luming { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> QiTaMoney { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> QuanMoney { get; set; }

        public string Remark { get; set; }

        public string Sex { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ShouldMoney { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> TotalGrant { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> TotalRecharge { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Tuijianman1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Tuijianman2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Tuijianman3 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Tuijianman4 { get; set; }

        public string Tuijianmaner { get; set; }

        public string Tuijianmanremark { get; set; }

        public string Tuijianmansan { get; set; }

        public string Tuijianmansi { get; set; }

        public string Tuijianmanyi { get; set; }

        public string VipBirth { get; set; }

        public string VipCode { get; set; }

        public string VipMobile { get; set; }

        public string VipName { get; set; }

        public string VipNote { get; set; }

        public string VipSpell { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> XianJinMoney { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> YinLianMoney { get; set; }

        public string Zidongfaduanxin { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Zidongfashijian { get; set; }
    }

    /// <summary>
    /// 会员套餐项目(Vipkahao 为所属会员)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.42000")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VipTcSub
    {
        public int ID { get; set; }

        public string ItemsCode { get; set; }

        public string ItemsName { get; set; }

        public string ItemsNote { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> PackageNum { get; set; }

        public string Remark { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> Times { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> ValidTime { get; set; }

        public string VipCode { get; set; }

        public string Vipkahao { get; set; }
    }
}
