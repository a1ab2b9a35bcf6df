/*
 * Serializable snapshot of one store's figures for a billing day: identity and text fields, an
 * upload-state string and many double amounts grouped by kind of business. Every amount is a
 * separate stored number, and the class adds, checks or derives nothing. Group totals such as
 * Gukejiezhang or Bankayingye therefore hold whatever a caller assigns. Only Createtime has an
 * initial value, taken from the clock when the object is constructed.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 门店每日账单
    /// </summary>
    [Serializable]
    public class DianBill
    {
        /// <summary>
        /// ID is a plain int, so an object not yet given one reads 0.
        /// </summary>
        private int _id;
        /// <summary>
        /// BillTime is a non-nullable DateTime. If never assigned it reads DateTime.MinValue (year
        /// 1) rather than null, and readers must tell that apart from a real billing day.
        /// </summary>
        private DateTime _billtime;
        /// <summary>
        /// This initializer runs at construction, so each new object carries the moment it was
        /// created, not the billing day. Binary deserialization of a [Serializable] object restores
        /// the stored field instead of running the initializer again.
        /// </summary>
        private DateTime _createtime = DateTime.Now;
        private string _dianma;
        private string _dianming;
        private string _luming;
        private string _remark;
        private string _shuoming;
        /// <summary>
        /// State is an unrestricted string. Nothing here limits it to the two values its summary
        /// names, and a new object starts with null.
        /// </summary>
        private string _state;
        /// <summary>
        /// Every amount from here on is a double defaulting to 0, so an unset amount and a true
        /// zero look the same. Binary rounding also applies: 0.1 + 0.2 gives 0.30000000000000004,
        /// so round before comparing or printing.
        /// </summary>
        private double _gukejiezhang;
        /// <summary>
        /// The five jiezhang fields are stored apart from Gukejiezhang. Setting jiezhangxianjin to
        /// 50 and jiezhangyinlian to 30 leaves Gukejiezhang at 0 until a caller assigns it.
        /// </summary>
        private double _jiezhangxianjin;
        private double _jiezhangkanei;
        private double _jiezhangyinlian;
        private double _jiezhangquan;
        private double _jiezhangqita;
        /// <summary>
        /// From sankexiaofei through xianjinkuaijiexiaofei each value is held on its own.
        /// Kuaijiexiaofei is not recomputed when sankekuaijie, huiyuankuaijie or jicikuaijie
        /// change.
        /// </summary>
        private double _sankexiaofei;
        private double _huiyuanxiaofei;
        private double _jicixiaofei;
        private double _taocaixiaofei;
        private double _kuaijiexiaofei;
        private double _sankekuaijie;
        private double _huiyuankuaijie;
        private double _jicikuaijie;
        private double _xianjinkuaijiexiaofei;
        /// <summary>
        /// The four refund fields are kept exactly as entered, with no sign applied. Whether a
        /// refund is stored as a positive or negative number depends on the code that fills them.
        /// </summary>
        private double _kuaijietuikuai;
        private double _sanketuikuai;
        private double _huiyuantuikuai;
        private double _zhifukuaijietuikuai;
        /// <summary>
        /// Bankayingye and the five fields after it follow the same pattern as the checkout group:
        /// a stored total beside stored parts, with no arithmetic linking them.
        /// </summary>
        private double _bankayingye;
        private double _huiyanbanka;
        private double _bankaxianjin;
        private double _bankayinlian;
        private double _bankaquan;
        private double _bankaqita;
        /// <summary>
        /// Chongzhiyingye and its five following fields mirror the banka group. Their property
        /// names match the fields exactly, for example chonghziquan and chonogzhiqita, so code that
        /// maps by name must use those exact spellings.
        /// </summary>
        private double _chongzhiyingye;
        private double _huiyuanchongzhi;
        private double _chongzhixianjin;
        private double _chongzhiyinlian;
        private double _chonghziquan;
        private double _chonogzhiqita;
        /// <summary>
        /// Bukayingye with huiyuanbuka, and Tuikayingye with tuikaxianjin, are pairs of a stored
        /// total and one stored part, again with no link between them.
        /// </summary>
        private double _bukayingye;
        private double _huiyuanbuka;
        private double _tuikayingye;
        private double _tuikaxianjin;
        /// <summary>
        /// The four purchase fields hold purchase and return amounts side by side. Caigoutuihuo is
        /// never subtracted from Shangpincaigou anywhere in this class.
        /// </summary>
        private double _shangpincaigou;
        private double _zhichushangpincai;
        private double _caigoutuihuo;
        private double _xianjincaigoutuhuo;
        /// <summary>
        /// The last four fields are independent cash figures. Xianjinsshouru is not derived from
        /// Dianneishouru or from the cash parts of other groups, and the same holds for
        /// Xianjinzhichu.
        /// </summary>
        private double _dianneishouru;
        private double _dianneizhichu;
        private double _xianjinsshouru;
        private double _xianjinzhichu;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 账单日期
        /// </summary>
        public DateTime BillTime
        {
            get { return this._billtime; }
            set { this._billtime = value; }
        }

        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime Createtime
        {
            // The property is named Createtime, with a lower-case t, unlike CreateTime on the
            // other models, so any mapping by name must match this casing.
            get { return this._createtime; }
            set { this._createtime = value; }
        }

        /// <summary>
        /// 店码
        /// </summary>
        public string Dianma
        {
            get { return this._dianma; }
            set { this._dianma = value; }
        }

        /// <summary>
        /// 店名
        /// </summary>
        public string Dianming
        {
            get { return this._dianming; }
            set { this._dianming = value; }
        }

        /// <summary>
        /// 路名
        /// </summary>
        public string Luming
        {
            get { return this._luming; }
            set { this._luming = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// 说明
        /// </summary>
        public string Shuoming
        {
            get { return this._shuoming; }
            set { this._shuoming = value; }
        }

        /// <summary>
        /// 上传状态("未上传"/"已上传")
        /// </summary>
        public string State
        {
            get { return this._state; }
            set { this._state = value; }
        }

        /// <summary>
        /// 顾客结账
        /// </summary>
        public double Gukejiezhang
        {
            get { return this._gukejiezhang; }
            set { this._gukejiezhang = value; }
        }

        /// <summary>
        /// 结账现金
        /// </summary>
        public double jiezhangxianjin
        {
            // Property names in this class mix initial capitals and lower case, as with
            // Gukejiezhang and jiezhangxianjin. Reflection lookups such as Type.GetProperty are
            // case-sensitive by default.
            get { return this._jiezhangxianjin; }
            set { this._jiezhangxianjin = value; }
        }

        /// <summary>
        /// 结账卡内储值
        /// </summary>
        public double jiezhangkanei
        {
            get { return this._jiezhangkanei; }
            set { this._jiezhangkanei = value; }
        }

        /// <summary>
        /// 结账银联
        /// </summary>
        public double jiezhangyinlian
        {
            get { return this._jiezhangyinlian; }
            set { this._jiezhangyinlian = value; }
        }

        /// <summary>
        /// 结账券
        /// </summary>
        public double jiezhangquan
        {
            get { return this._jiezhangquan; }
            set { this._jiezhangquan = value; }
        }

        /// <summary>
        /// 结账其他
        /// </summary>
        public double jiezhangqita
        {
            get { return this._jiezhangqita; }
            set { this._jiezhangqita = value; }
        }

        /// <summary>
        /// 散客消费
        /// </summary>
        public double sankexiaofei
        {
            get { return this._sankexiaofei; }
            set { this._sankexiaofei = value; }
        }

        /// <summary>
        /// 会员消费
        /// </summary>
        public double huiyuanxiaofei
        {
            get { return this._huiyuanxiaofei; }
            set { this._huiyuanxiaofei = value; }
        }

        /// <summary>
        /// 计次消费
        /// </summary>
        public double Jicixiaofei
        {
            get { return this._jicixiaofei; }
            set { this._jicixiaofei = value; }
        }

        /// <summary>
        /// 套餐消费
        /// </summary>
        public double Taocaixiaofei
        {
            get { return this._taocaixiaofei; }
            set { this._taocaixiaofei = value; }
        }

        /// <summary>
        /// 快捷消费
        /// </summary>
        public double Kuaijiexiaofei
        {
            get { return this._kuaijiexiaofei; }
            set { this._kuaijiexiaofei = value; }
        }

        /// <summary>
        /// 散客快捷消费
        /// </summary>
        public double sankekuaijie
        {
            get { return this._sankekuaijie; }
            set { this._sankekuaijie = value; }
        }

        /// <summary>
        /// 会员快捷消费
        /// </summary>
        public double huiyuankuaijie
        {
            get { return this._huiyuankuaijie; }
            set { this._huiyuankuaijie = value; }
        }

        /// <summary>
        /// 计次卡快捷消费
        /// </summary>
        public double jicikuaijie
        {
            get { return this._jicikuaijie; }
            set { this._jicikuaijie = value; }
        }

        /// <summary>
        /// 现金快捷消费
        /// </summary>
        public double xianjinkuaijiexiaofei
        {
            get { return this._xianjinkuaijiexiaofei; }
            set { this._xianjinkuaijiexiaofei = value; }
        }

        /// <summary>
        /// 快捷退款
        /// </summary>
        public double Kuaijietuikuai
        {
            get { return this._kuaijietuikuai; }
            set { this._kuaijietuikuai = value; }
        }

        /// <summary>
        /// 散客快捷退款
        /// </summary>
        public double sanketuikuai
        {
            get { return this._sanketuikuai; }
            set { this._sanketuikuai = value; }
        }

        /// <summary>
        /// 会员快捷退款
        /// </summary>
        public double huiyuantuikuai
        {
            get { return this._huiyuantuikuai; }
            set { this._huiyuantuikuai = value; }
        }

        /// <summary>
        /// 支付快捷退款
        /// </summary>
        public double zhifukuaijietuikuai
        {
            get { return this._zhifukuaijietuikuai; }
            set { this._zhifukuaijietuikuai = value; }
        }

        /// <summary>
        /// 办卡营业
        /// </summary>
        public double Bankayingye
        {
            get { return this._bankayingye; }
            set { this._bankayingye = value; }
        }

        /// <summary>
        /// 会员办卡(现金)
        /// </summary>
        public double huiyanbanka
        {
            get { return this._huiyanbanka; }
            set { this._huiyanbanka = value; }
        }

        /// <summary>
        /// 办卡现金
        /// </summary>
        public double bankaxianjin
        {
            get { return this._bankaxianjin; }
            set { this._bankaxianjin = value; }
        }

        /// <summary>
        /// 办卡银联
        /// </summary>
        public double bankayinlian
        {
            get { return this._bankayinlian; }
            set { this._bankayinlian = value; }
        }

        /// <summary>
        /// 办卡券
        /// </summary>
        public double bankaquan
        {
            get { return this._bankaquan; }
            set { this._bankaquan = value; }
        }

        /// <summary>
        /// 办卡其他
        /// </summary>
        public double bankaqita
        {
            get { return this._bankaqita; }
            set { this._bankaqita = value; }
        }

        /// <summary>
        /// 充值营业
        /// </summary>
        public double Chongzhiyingye
        {
            get { return this._chongzhiyingye; }
            set { this._chongzhiyingye = value; }
        }

        /// <summary>
        /// 会员充值(现金)
        /// </summary>
        public double huiyuanchongzhi
        {
            get { return this._huiyuanchongzhi; }
            set { this._huiyuanchongzhi = value; }
        }

        /// <summary>
        /// 充值现金
        /// </summary>
        public double chongzhixianjin
        {
            get { return this._chongzhixianjin; }
            set { this._chongzhixianjin = value; }
        }

        /// <summary>
        /// 充值银联
        /// </summary>
        public double chongzhiyinlian
        {
            get { return this._chongzhiyinlian; }
            set { this._chongzhiyinlian = value; }
        }

        /// <summary>
        /// 充值券
        /// </summary>
        public double chonghziquan
        {
            get { return this._chonghziquan; }
            set { this._chonghziquan = value; }
        }

        /// <summary>
        /// 充值其他
        /// </summary>
        public double chonogzhiqita
        {
            get { return this._chonogzhiqita; }
            set { this._chonogzhiqita = value; }
        }

        /// <summary>
        /// 补卡营业
        /// </summary>
        public double Bukayingye
        {
            get { return this._bukayingye; }
            set { this._bukayingye = value; }
        }

        /// <summary>
        /// 会员补卡
        /// </summary>
        public double huiyuanbuka
        {
            get { return this._huiyuanbuka; }
            set { this._huiyuanbuka = value; }
        }

        /// <summary>
        /// 退卡营业
        /// </summary>
        public double Tuikayingye
        {
            get { return this._tuikayingye; }
            set { this._tuikayingye = value; }
        }

        /// <summary>
        /// 退卡现金
        /// </summary>
        public double tuikaxianjin
        {
            get { return this._tuikaxianjin; }
            set { this._tuikaxianjin = value; }
        }

        /// <summary>
        /// 商品采购
        /// </summary>
        public double Shangpincaigou
        {
            get { return this._shangpincaigou; }
            set { this._shangpincaigou = value; }
        }

        /// <summary>
        /// 支出商品采购
        /// </summary>
        public double zhichushangpincai
        {
            get { return this._zhichushangpincai; }
            set { this._zhichushangpincai = value; }
        }

        /// <summary>
        /// 采购退货
        /// </summary>
        public double Caigoutuihuo
        {
            get { return this._caigoutuihuo; }
            set { this._caigoutuihuo = value; }
        }

        /// <summary>
        /// 现金采购退货
        /// </summary>
        public double xianjincaigoutuhuo
        {
            get { return this._xianjincaigoutuhuo; }
            set { this._xianjincaigoutuhuo = value; }
        }

        /// <summary>
        /// 店内现金收入
        /// </summary>
        public double Dianneishouru
        {
            get { return this._dianneishouru; }
            set { this._dianneishouru = value; }
        }

        /// <summary>
        /// 店内现金支出
        /// </summary>
        public double Dianneizhichu
        {
            get { return this._dianneizhichu; }
            set { this._dianneizhichu = value; }
        }

        /// <summary>
        /// 现金收入
        /// </summary>
        public double Xianjinsshouru
        {
            // Each setter in this class writes only its own field, so assigning Xianjinsshouru
            // changes nothing else, including Xianjinzhichu.
            get { return this._xianjinsshouru; }
            set { this._xianjinsshouru = value; }
        }

        /// <summary>
        /// 现金支出
        /// </summary>
        public double Xianjinzhichu
        {
            get { return this._xianjinzhichu; }
            set { this._xianjinzhichu = value; }
        }
    }
}
