/*
 * Holds the shop's basic settings row as serializable string fields. These cover its own shop
 * code, the card type in use, whether caller ID and the rating device are used, the outside shop
 * codes it accepts, and four remark slots. Every option is kept as the exact text it was saved
 * with, with no check here.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 基本设置(一行)
    /// </summary>
    [Serializable]
    public class JiBenDataSet
    {
        private int _id;
        private string _bendiandaima;
        /// <summary>
        /// These are text choices, not an enum, so a variant spelling is stored unchanged. Code
        /// that compares the value to a fixed word such as the one shown would not match it.
        /// </summary>
        private string _fakatype;
        private string _laidianxian;
        private string _pingjiaqi;
        /// <summary>
        /// This is a single string that the class neither splits nor validates. Whether it holds
        /// several codes, and how they are separated, is up to whoever writes it.
        /// </summary>
        private string _yunxuwaidiandaima;
        private string _remark;
        private string _remark1;
        private string _remark2;
        private string _remark3;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 本店店码
        /// </summary>
        public string BenDianDaiMa
        {
            get { return this._bendiandaima; }
            set { this._bendiandaima = value; }
        }

        /// <summary>
        /// 发卡类型("磁条卡"…)
        /// </summary>
        public string FaKaType
        {
            get { return this._fakatype; }
            set { this._fakatype = value; }
        }

        /// <summary>
        /// 来电显示("不用"…)
        /// </summary>
        public string LaiDianXian
        {
            get { return this._laidianxian; }
            set { this._laidianxian = value; }
        }

        /// <summary>
        /// 评价器("不用"…)
        /// </summary>
        public string PingJiaQi
        {
            get { return this._pingjiaqi; }
            set { this._pingjiaqi = value; }
        }

        /// <summary>
        /// 允许的外店店码
        /// </summary>
        public string YunXuWaiDianDaiMa
        {
            get { return this._yunxuwaidiandaima; }
            set { this._yunxuwaidiandaima = value; }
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
        /// 备注1
        /// </summary>
        public string Remark1
        {
            get { return this._remark1; }
            set { this._remark1 = value; }
        }

        /// <summary>
        /// 备注2
        /// </summary>
        public string Remark2
        {
            get { return this._remark2; }
            set { this._remark2 = value; }
        }

        /// <summary>
        /// 备注3
        /// </summary>
        public string Remark3
        {
            get { return this._remark3; }
            set { this._remark3 = value; }
        }
    }
}
