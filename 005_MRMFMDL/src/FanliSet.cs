/*
 * Holds six referral rebate rates as nullable decimals: one card-issue rate and one recharge rate
 * for each of three referrer levels. Access is plain get/set, with no range checks and no relation
 * enforced between the levels.
 */
namespace MRMFMDL
{
    using System;

    /// <summary>
    /// 推荐返利比例(表FanliSet,第一行有效;百分数)
    /// </summary>
    [Serializable]
    public class FanliSet
    {
        private int _id;
        /// <summary>
        /// Rates are nullable, so an unset level is null rather than 0. A caller applying a rate of
        /// 5 to an amount of 200 would compute 200 × 5 / 100 = 10 itself, after deciding what a
        /// null rate means.
        /// </summary>
        private decimal? _bancard1;
        private decimal? _bancard2;
        private decimal? _bancard3;
        /// <summary>
        /// Recharge rates mirror the card-issue rates level by level but are set independently of
        /// them.
        /// </summary>
        private decimal? _chongzhi1;
        private decimal? _chongzhi2;
        private decimal? _chongzhi3;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary>
        /// 办卡返利 1级推荐人%
        /// </summary>
        public decimal? BanCard1
        {
            get { return this._bancard1; }
            set { this._bancard1 = value; }
        }

        /// <summary>
        /// 办卡返利 2级推荐人%
        /// </summary>
        public decimal? BanCard2
        {
            get { return this._bancard2; }
            set { this._bancard2 = value; }
        }

        /// <summary>
        /// 办卡返利 3级推荐人%
        /// </summary>
        public decimal? BanCard3
        {
            get { return this._bancard3; }
            set { this._bancard3 = value; }
        }

        /// <summary>
        /// 充值返利 1级推荐人%
        /// </summary>
        public decimal? Chongzhi1
        {
            get { return this._chongzhi1; }
            set { this._chongzhi1 = value; }
        }

        /// <summary>
        /// 充值返利 2级推荐人%
        /// </summary>
        public decimal? Chongzhi2
        {
            get { return this._chongzhi2; }
            set { this._chongzhi2 = value; }
        }

        /// <summary>
        /// 充值返利 3级推荐人%
        /// </summary>
        public decimal? Chongzhi3
        {
            get { return this._chongzhi3; }
            set { this._chongzhi3 = value; }
        }
    }
}
