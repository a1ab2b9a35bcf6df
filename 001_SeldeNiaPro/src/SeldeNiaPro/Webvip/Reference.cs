// Client side of the head-office member service (ASMX web service "WebVip", SOAP 1.1 document/literal,
// namespace http://tempuri.org/). The address is the setting _1_dalvarel_Webvip_WebVip
// (http://{网络地址}/WebVip.asmx, set by Frm_Login and FrmWangluoset). Written from the calls in
// Wangluohelper, FrmWangluoset and the forms that use Webvip.VipInfo / GoodStock / GoodsChange.
namespace SeldeNiaPro.Webvip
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
            this.Url = global::SeldeNiaPro.Properties.Settings.Default._1_dalvarel_Webvip_WebVip;
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/HelloWorld", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string HelloWorld()
        {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }

        /// <summary>
        /// 网络开卡
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Bancard", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Bancard(VipInfo info, VipTcSub[] subs, out string message)
        {
            object[] results = this.Invoke("Bancard", new object[] { info, subs });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 按卡号查会员(info 为空表示查不到)
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipTcSub[] GetVip(string kahao, out VipInfo info)
        {
            object[] results = this.Invoke("GetVip", new object[] { kahao });
            info = ((VipInfo)(results[1]));
            return ((VipTcSub[])(results[0]));
        }

        /// <summary>
        /// 按手机号查会员
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVip_ShouJiHao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipTcSub[] GetVip_ShouJiHao(string shoujihao, out VipInfo info)
        {
            object[] results = this.Invoke("GetVip_ShouJiHao", new object[] { shoujihao });
            info = ((VipInfo)(results[1]));
            return ((VipTcSub[])(results[0]));
        }

        /// <summary>
        /// 按姓名查会员
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVip_XingMing", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipTcSub[] GetVip_XingMing(string xingming, out VipInfo info)
        {
            object[] results = this.Invoke("GetVip_XingMing", new object[] { xingming });
            info = ((VipInfo)(results[1]));
            return ((VipTcSub[])(results[0]));
        }

        /// <summary>
        /// 按ID查会员
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVipById", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipTcSub[] GetVipById(int id, out VipInfo info)
        {
            object[] results = this.Invoke("GetVipById", new object[] { id });
            info = ((VipInfo)(results[1]));
            return ((VipTcSub[])(results[0]));
        }

        /// <summary>
        /// 按卡号、手机、姓名模糊查会员
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Selkahao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipInfo[] Selkahao(string tiaojian)
        {
            object[] results = this.Invoke("Selkahao", new object[] { tiaojian });
            return ((VipInfo[])(results[0]));
        }

        /// <summary>
        /// 更新会员余额、次数、积分、口碑币等
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/UpdateVip", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool UpdateVip(VipInfo info, string dianma, string dianming, out string message)
        {
            object[] results = this.Invoke("UpdateVip", new object[] { info, dianma, dianming });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 上传每日账单
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/ShangchuanDianbill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ShangchuanDianbill(DianBill[] infos, out string message)
        {
            object[] results = this.Invoke("ShangchuanDianbill", new object[] { infos });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 上传员工提成
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/ShangchuanYgTicheng", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool ShangchuanYgTicheng(EmpDeduct[] infos, out string message)
        {
            object[] results = this.Invoke("ShangchuanYgTicheng", new object[] { infos });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 增加(Iszengjia)或扣减会员口碑币
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/SetKoubeibi", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool SetKoubeibi(string kahao, decimal koubeibi, bool Iszengjia, string dianma, string dianming, string yuanyou)
        {
            object[] results = this.Invoke("SetKoubeibi", new object[] { kahao, koubeibi, Iszengjia, dianma, dianming, yuanyou });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/SelvipBynameorkahao", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipInfo SelvipBynameorkahao(string nameorkahao)
        {
            object[] results = this.Invoke("SelvipBynameorkahao", new object[] { nameorkahao });
            return ((VipInfo)(results[0]));
        }

        /// <summary>
        /// 批量导入会员
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Piliangdaoru", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Piliangdaoru(VipInfo[] infos, out string message)
        {
            object[] results = this.Invoke("Piliangdaoru", new object[] { infos });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 挂失(Isgaushi)或解挂
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/VipLoss", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool VipLoss(string kahao, bool Isgaushi, out string message)
        {
            object[] results = this.Invoke("VipLoss", new object[] { kahao, Isgaushi });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 补卡
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Bucard", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Bucard(string oldkahao, string newkahao, out string message)
        {
            object[] results = this.Invoke("Bucard", new object[] { oldkahao, newkahao });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 退卡
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Tuika", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Tuika(string kahao)
        {
            object[] results = this.Invoke("Tuika", new object[] { kahao });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/VipXiugai", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void VipXiugai(string kahao, VipInfo info)
        {
            this.Invoke("VipXiugai", new object[] { kahao, info });
        }

        /// <summary>
        /// 上传入库商品
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Shangchuankucun", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Shangchuankucun(GoodStock[] infos, out string message)
        {
            object[] results = this.Invoke("Shangchuankucun", new object[] { infos });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// 上传出库商品
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/Shangchuangoodchang", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool Shangchuangoodchang(GoodsChange[] infos, out string message)
        {
            object[] results = this.Invoke("Shangchuangoodchang", new object[] { infos });
            message = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/JifenDuihuan", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool JifenDuihuan(string kahao, decimal jifen)
        {
            object[] results = this.Invoke("JifenDuihuan", new object[] { kahao, jifen });
            return ((bool)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/Getvipbill", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipBill[] Getvipbill(string kahao)
        {
            object[] results = this.Invoke("Getvipbill", new object[] { kahao });
            return ((VipBill[])(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/Alldianma", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] Alldianma()
        {
            object[] results = this.Invoke("Alldianma", new object[0]);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// 按条件(where 子句)查会员表
        /// </summary>
        [SoapDocumentMethodAttribute("http://tempuri.org/GetVipInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetVipInfo(string strWhere)
        {
            object[] results = this.Invoke("GetVipInfo", new object[] { strWhere });
            return ((System.Data.DataSet)(results[0]));
        }

        [SoapDocumentMethodAttribute("http://tempuri.org/GetVipInfolist", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public VipInfo[] GetVipInfolist()
        {
            object[] results = this.Invoke("GetVipInfolist", new object[0]);
            return ((VipInfo[])(results[0]));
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> Daoqsj { get; set; }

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

        public int ID { get; set; }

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
        public System.Nullable<decimal> QianK { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> QiTaMoney { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> QiYyxq { get; set; }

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
    /// 会员套餐项目(Vipkahao 为所属卡号)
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

    /// <summary>
    /// 门店每日账单
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.42000")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class DianBill
    {
        public decimal bankaqita { get; set; }

        public decimal bankaquan { get; set; }

        public decimal bankaxianjin { get; set; }

        public decimal Bankayingye { get; set; }

        public decimal bankayinlian { get; set; }

        public System.DateTime BillTime { get; set; }

        public decimal Bukayingye { get; set; }

        public decimal Caigoutuihuo { get; set; }

        public decimal chonghziquan { get; set; }

        public decimal chongzhixianjin { get; set; }

        public decimal Chongzhiyingye { get; set; }

        public decimal chongzhiyinlian { get; set; }

        public decimal chonogzhiqita { get; set; }

        public System.DateTime Createtime { get; set; }

        public int DianId { get; set; }

        public string Dianma { get; set; }

        public string Dianming { get; set; }

        public decimal Dianneishouru { get; set; }

        public decimal Dianneizhichu { get; set; }

        public decimal Gukejiezhang { get; set; }

        public decimal huiyanbanka { get; set; }

        public decimal huiyuanbuka { get; set; }

        public decimal huiyuanchongzhi { get; set; }

        public decimal huiyuankuaijie { get; set; }

        public decimal huiyuantuikuai { get; set; }

        public decimal huiyuanxiaofei { get; set; }

        public decimal jicikuaijie { get; set; }

        public decimal Jicixiaofei { get; set; }

        public decimal jiezhangkanei { get; set; }

        public decimal jiezhangqita { get; set; }

        public decimal jiezhangquan { get; set; }

        public decimal jiezhangxianjin { get; set; }

        public decimal jiezhangyinlian { get; set; }

        public decimal Kuaijietuikuai { get; set; }

        public decimal Kuaijiexiaofei { get; set; }

        public string Luming { get; set; }

        public string Remark { get; set; }

        public decimal sankekuaijie { get; set; }

        public decimal sanketuikuai { get; set; }

        public decimal sankexiaofei { get; set; }

        public decimal Shangpincaigou { get; set; }

        public string Shuoming { get; set; }

        public string State { get; set; }

        public decimal Taocaixiaofei { get; set; }

        public decimal tuikaxianjin { get; set; }

        public decimal Tuikayingye { get; set; }

        public decimal xianjincaigoutuhuo { get; set; }

        public decimal xianjinkuaijiexiaofei { get; set; }

        public decimal Xianjinsshouru { get; set; }

        public decimal Xianjinzhichu { get; set; }

        public decimal zhichushangpincai { get; set; }

        public decimal zhifukuaijietuikuai { get; set; }
    }

    /// <summary>
    /// 员工提成(EmpShouji 为员工手机)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.42000")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class EmpDeduct
    {
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> BCDeductMoney { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> BillTime { get; set; }

        public string CardDeduct { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> ChongZhiMoney { get; set; }

        public string ChongZhiTiCheng { get; set; }

        public string CreateID { get; set; }

        public string CreateName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> CreateTime { get; set; }

        public string DeductCode { get; set; }

        public string DeductNote { get; set; }

        public int DianId { get; set; }

        public string Dianma { get; set; }

        public string DianName { get; set; }

        public decimal ElseDeduct { get; set; }

        public string EmpCode { get; set; }

        public string EmpName { get; set; }

        public string EmpShouji { get; set; }

        public string Luming { get; set; }

        public string Remark { get; set; }

        public string SaleDeduct { get; set; }

        public string Shuoming { get; set; }

        public string State { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> TotalDeduct { get; set; }

        public string UpdateID { get; set; }

        public string UpdateName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> UpdateTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<decimal> XfDeductMoney { get; set; }
    }

    /// <summary>
    /// 入库商品
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.42000")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class GoodStock
    {
        public string Dianma { get; set; }

        public string Dianming { get; set; }

        public string GoodCode { get; set; }

        public int GoodsAmount { get; set; }

        public string GoodsName { get; set; }

        public string GoodsSpel { get; set; }

        public string Luming { get; set; }

        public string Remark { get; set; }

        public decimal SalePrice { get; set; }

        public string SortCode { get; set; }

        public string SortName { get; set; }

        public string State { get; set; }

        public string SuppCode { get; set; }

        public string SuppName { get; set; }
    }

    /// <summary>
    /// 出库商品
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.42000")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class GoodsChange
    {
        public string BuyNum { get; set; }

        public int ChangeAmount { get; set; }

        public string ChangeNote { get; set; }

        public string CreateID { get; set; }

        public string CreateName { get; set; }

        public System.DateTime CreateTime { get; set; }

        public int CurrentAmount { get; set; }

        public int DanId { get; set; }

        public string Dianma { get; set; }

        public string Dianming { get; set; }

        public string GoodsCode { get; set; }

        public string GoodsName { get; set; }

        public string Luming { get; set; }

        public string Note { get; set; }

        public string SortName { get; set; }

        public string SuppName { get; set; }
    }

    /// <summary>
    /// 会员账单(调用处只传递,不读字段)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.42000")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/")]
    public partial class VipBill
    {
    }
}
