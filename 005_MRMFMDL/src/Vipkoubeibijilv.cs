/*
 * Records one change to a member's referral-reward coin balance as a serializable object. It sits
 * in a namespace separate from MRMFMDL, so code using it needs that namespace imported. The change
 * and the before and after balances are all strings, so no arithmetic rule links them here.
 */
namespace Maticsoft.Model
{
    using System;

    /// <summary>
    /// 口碑币(推荐返利)变动记录(表Vipkoubeibijilv)
    /// </summary>
    [Serializable]
    public class Vipkoubeibijilv
    {
        private int _id;
        private string _vipkahao;
        private string _vipname;
        private string _vipphone;
        /// <summary>
        /// JiaoyiType is free text, and the values listed in its property comment are not enforced.
        /// </summary>
        private string _jiaoyitype;
        /// <summary>
        /// Because the amounts are text, checking that Koubeibiqian plus Koubeibi equals
        /// Koubeibihou needs parsing first. In C#, "10" + "5" concatenates to "105" rather than
        /// giving 15.
        /// </summary>
        private string _koubeibi;
        private string _koubeibiqian;
        private string _koubeibihou;
        private string _remark;
        /// <summary>
        /// Unlike the other models, CreateTime is a non-nullable DateTime, so an unset value reads
        /// as default(DateTime) rather than null.
        /// </summary>
        private DateTime _createtime;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string Vipkahao
        {
            get { return this._vipkahao; }
            set { this._vipkahao = value; }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string Vipname
        {
            get { return this._vipname; }
            set { this._vipname = value; }
        }

        /// <summary>
        /// 会员电话
        /// </summary>
        public string Vipphone
        {
            get { return this._vipphone; }
            set { this._vipphone = value; }
        }

        /// <summary>
        /// 交易类型("办卡"/"充值")
        /// </summary>
        public string JiaoyiType
        {
            get { return this._jiaoyitype; }
            set { this._jiaoyitype = value; }
        }

        /// <summary>
        /// 本次变动
        /// </summary>
        public string Koubeibi
        {
            get { return this._koubeibi; }
            set { this._koubeibi = value; }
        }

        /// <summary>
        /// 变动前
        /// </summary>
        public string Koubeibiqian
        {
            get { return this._koubeibiqian; }
            set { this._koubeibiqian = value; }
        }

        /// <summary>
        /// 变动后
        /// </summary>
        public string Koubeibihou
        {
            get { return this._koubeibihou; }
            set { this._koubeibihou = value; }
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
        /// 时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return this._createtime; }
            set { this._createtime = value; }
        }
    }
}
