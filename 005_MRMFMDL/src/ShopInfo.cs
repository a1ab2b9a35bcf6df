/*
 * Carries one shop's settings and display details as plain serializable fields behind get/set
 * properties: printing options, a starting card amount, contact text and several free-text fields.
 * Nothing is validated or computed. A new instance has CardMoney 0 and CreateTime set to the
 * moment of construction; every other field is null, and ID is 0.
 */
namespace MRMFMDL
{
    using System;

    [Serializable]
    public class ShopInfo
    {
        private int _id;
        private string _shopname;
        private string _shopaddress;
        private string _shoptel;
        private string _shopnote;
        private string _customerInfo;
        /// <summary>
        /// _cardmoney is a non-nullable decimal, unlike most amounts in this namespace, so an unset
        /// value and an explicit zero cannot be told apart.
        /// </summary>
        private decimal _cardmoney;
        /// <summary>
        /// PrintCount and IsPrint are kept as strings. Any count or yes/no reading must be parsed
        /// by the caller, and null or non-numeric text passes through unchanged.
        /// </summary>
        private string _PrintCount;
        private string _IsPrint;
        private string _createid;
        private string _createname;
        /// <summary>
        /// Evaluated on each construction, so each object gets its own creation time in local time.
        /// </summary>
        private DateTime? _createtime = DateTime.Now;

        //充值提成
        private decimal? chongzhitiche;
        /// <summary>
        /// ChongZhiTiCheng is backed by the field chongzhitiche; the field and property names
        /// differ. It is the one nullable decimal in the class, so null is distinct from 0.
        /// </summary>
        public decimal? ChongZhiTiCheng
        {
            get { return chongzhitiche; }
            set { chongzhitiche = value; }
        }


        //卡号来源
        private string kahaomoren;
        /// <summary>
        /// Kahaomoren, Remark, SignID, JiaXiang and JianXiang are backed by lower-case fields
        /// declared beside them rather than in the block at the top. They are still part of the
        /// serialized field state.
        /// </summary>
        public string Kahaomoren
        {
            get { return kahaomoren; }
            set { kahaomoren = value; }
        }
        //备注
        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }


        //合同编号
        private string signid;
        public string SignID
        {
            get { return signid; }
            set { signid = value; }
        }

        //家乡
        private string jiaxiang;
        public string JiaXiang
        {
            get { return jiaxiang; }
            set { jiaxiang = value; }
        }

        //监誓人
        private string jianxiang;
        public string JianXiang
        {
            get { return jianxiang; }
            set { jianxiang = value; }
        }

        /// <summary>
        /// Plain pass-through: no parsing or range check happens on set.
        /// </summary>
        public string PrintCount
        {
            get { return this._PrintCount; }
            set { this._PrintCount = value; }
        }
        public string IsPrint
        {
            get { return this._IsPrint; }
            set { this._IsPrint = value; }
        }
        /// <summary>
        /// 门店ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// 卡初始金额
        /// </summary>
        public decimal CardMoney
        {
            get { return this._cardmoney; }
            set { this._cardmoney = value; }
        }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string ShopName
        {
            get { return this._shopname; }
            set { this._shopname = value; }
        }
        /// <summary>
        /// 门店地址
        /// </summary>
        public string ShopAddress
        {
            get { return this._shopaddress; }
            set { this._shopaddress = value; }
        }
        /// <summary>
        /// 门店电话
        /// </summary>
        public string ShopTel
        {
            get { return this._shoptel; }
            set { this._shoptel = value; }
        }
        /// <summary>
        /// 门店备注
        /// </summary>
        public string ShopNote
        {
            get { return this._shopnote; }
            set { this._shopnote = value; }
        }
        /// <summary>
        /// 门店展示信息
        /// </summary>
        public string CustomerInfo
        {
            get { return this._customerInfo; }
            set { this._customerInfo = value; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string CreateID
        {
            get { return this._createid; }
            set { this._createid = value; }
        }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateName
        {
            get { return this._createname; }
            set { this._createname = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }
    }
}
