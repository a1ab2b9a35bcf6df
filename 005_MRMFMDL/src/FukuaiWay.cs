/*
 * Records one payment made through a given channel as plain properties, each backed by a private
 * field. Unlike the other models here, it lives in the Maticsoft.Model namespace. The amount is
 * stored as text and the time as a non-nullable DateTime, so nothing here checks that the amount
 * parses or that a time was actually set.
 */
namespace Maticsoft.Model
{
    using System;

    /// <summary>
    /// 付款方式记录(表FukuaiWay:微信/支付宝/银联的金额)
    /// </summary>
    [Serializable]
    public class FukuaiWay
    {
        private int _id;
        /// <summary>
        /// Source and channel (_way) are free-text labels, so matching them requires the exact
        /// strings given in the property comments.
        /// </summary>
        private string _fromnali;
        /// <summary>
        /// The amount is a string, so "12.50" and "abc" are both accepted; summing payments means
        /// parsing each one and handling the failures.
        /// </summary>
        private string _fumoney;
        private string _kahao;
        private string _phone;
        private string _remark;
        private string _way;
        /// <summary>
        /// Non-nullable DateTime: a record whose time is never assigned reports DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _xiaofeitime;
        /// <summary>
        /// The lower-case names xiaofeitime and xingming are the exact property names, so any
        /// by-name mapping must use this spelling.
        /// </summary>
        private string _xingming;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 来源("消费"/"充值"/"办卡")
        /// </summary>
        public string Fromnali
        {
            get { return this._fromnali; }
            set { this._fromnali = value; }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string Fumoney
        {
            get { return this._fumoney; }
            set { this._fumoney = value; }
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string Kahao
        {
            get { return this._kahao; }
            set { this._kahao = value; }
        }

        /// <summary>
        /// 会员电话
        /// </summary>
        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public string Remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// 方式("微信"/"支付宝"/"银联")
        /// </summary>
        public string Way
        {
            get { return this._way; }
            set { this._way = value; }
        }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime xiaofeitime
        {
            get { return this._xiaofeitime; }
            set { this._xiaofeitime = value; }
        }

        /// <summary>
        /// 会员姓名
        /// </summary>
        public string xingming
        {
            get { return this._xingming; }
            set { this._xingming = value; }
        }
    }
}
