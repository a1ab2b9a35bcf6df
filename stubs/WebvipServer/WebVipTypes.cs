// Stand-in for the head-office member service of the program's maker (ASMX "WebVip", SOAP 1.1
// document/literal, namespace http://tempuri.org/): the data types of its messages, as the program's
// client (001 Webvip/Reference.cs) writes and reads them: same names, namespace, fields and nullability.
using System;
using System.Xml.Serialization;

namespace WebvipServer
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public class VipInfo
    {
        public string BirthNote { get; set; }
        [XmlElement(IsNullable = true)] public decimal? CardGrant { get; set; }
        [XmlElement(IsNullable = true)] public decimal? CardIntegral { get; set; }
        [XmlElement(IsNullable = true)] public decimal? CardMoney { get; set; }
        public string CardName { get; set; }
        public string CardNum { get; set; }
        public string CardPwd { get; set; }
        [XmlElement(IsNullable = true)] public decimal? CardTimes { get; set; }
        public string CardType { get; set; }
        public string CreateID { get; set; }
        [XmlElement(IsNullable = true)] public decimal? CreateMoney { get; set; }
        public string CreateName { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? CreateTime { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? Daoqsj { get; set; }
        public string DeductEmp { get; set; }
        [XmlElement(IsNullable = true)] public decimal? Deductmoney { get; set; }
        public string DeductName { get; set; }
        public string DianMa { get; set; }
        public string Dianming { get; set; }
        [XmlElement(IsNullable = true)] public decimal? ExpenseCycle { get; set; }
        [XmlElement(IsNullable = true)] public decimal? ExpenseMoney { get; set; }
        [XmlElement(IsNullable = true)] public decimal? ExpenseTimes { get; set; }
        [XmlElement(IsNullable = true)] public decimal? FactMoney { get; set; }
        public int ID { get; set; }
        public string IsEnable { get; set; }
        public string IsLoss { get; set; }
        public string IsShow { get; set; }
        [XmlElement(IsNullable = true)] public int? JiFen { get; set; }
        public string KaType { get; set; }
        [XmlElement(IsNullable = true)] public decimal? Koubeibi { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? LastTime { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? LossTime { get; set; }
        public string Luming { get; set; }
        [XmlElement(IsNullable = true)] public decimal? QianK { get; set; }
        [XmlElement(IsNullable = true)] public decimal? QiTaMoney { get; set; }
        [XmlElement(IsNullable = true)] public int? QiYyxq { get; set; }
        [XmlElement(IsNullable = true)] public decimal? QuanMoney { get; set; }
        public string Remark { get; set; }
        public string Sex { get; set; }
        [XmlElement(IsNullable = true)] public decimal? ShouldMoney { get; set; }
        [XmlElement(IsNullable = true)] public decimal? TotalGrant { get; set; }
        [XmlElement(IsNullable = true)] public decimal? TotalRecharge { get; set; }
        [XmlElement(IsNullable = true)] public int? Tuijianman1 { get; set; }
        [XmlElement(IsNullable = true)] public int? Tuijianman2 { get; set; }
        [XmlElement(IsNullable = true)] public int? Tuijianman3 { get; set; }
        [XmlElement(IsNullable = true)] public int? Tuijianman4 { get; set; }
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
        [XmlElement(IsNullable = true)] public decimal? XianJinMoney { get; set; }
        [XmlElement(IsNullable = true)] public decimal? YinLianMoney { get; set; }
        public string Zidongfaduanxin { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? Zidongfashijian { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class VipTcSub
    {
        public int ID { get; set; }
        public string ItemsCode { get; set; }
        public string ItemsName { get; set; }
        public string ItemsNote { get; set; }
        [XmlElement(IsNullable = true)] public int? PackageNum { get; set; }
        public string Remark { get; set; }
        [XmlElement(IsNullable = true)] public int? Times { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? ValidTime { get; set; }
        public string VipCode { get; set; }
        public string Vipkahao { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DianBill
    {
        public decimal bankaqita { get; set; }
        public decimal bankaquan { get; set; }
        public decimal bankaxianjin { get; set; }
        public decimal Bankayingye { get; set; }
        public decimal bankayinlian { get; set; }
        public DateTime BillTime { get; set; }
        public decimal Bukayingye { get; set; }
        public decimal Caigoutuihuo { get; set; }
        public decimal chonghziquan { get; set; }
        public decimal chongzhixianjin { get; set; }
        public decimal Chongzhiyingye { get; set; }
        public decimal chongzhiyinlian { get; set; }
        public decimal chonogzhiqita { get; set; }
        public DateTime Createtime { get; set; }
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

    [XmlType(Namespace = "http://tempuri.org/")]
    public class EmpDeduct
    {
        [XmlElement(IsNullable = true)] public decimal? BCDeductMoney { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? BillTime { get; set; }
        public string CardDeduct { get; set; }
        [XmlElement(IsNullable = true)] public decimal? ChongZhiMoney { get; set; }
        public string ChongZhiTiCheng { get; set; }
        public string CreateID { get; set; }
        public string CreateName { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? CreateTime { get; set; }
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
        [XmlElement(IsNullable = true)] public decimal? TotalDeduct { get; set; }
        public string UpdateID { get; set; }
        public string UpdateName { get; set; }
        [XmlElement(IsNullable = true)] public DateTime? UpdateTime { get; set; }
        [XmlElement(IsNullable = true)] public decimal? XfDeductMoney { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class GoodStock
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

    [XmlType(Namespace = "http://tempuri.org/")]
    public class GoodsChange
    {
        public string BuyNum { get; set; }
        public int ChangeAmount { get; set; }
        public string ChangeNote { get; set; }
        public string CreateID { get; set; }
        public string CreateName { get; set; }
        public DateTime CreateTime { get; set; }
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
}
