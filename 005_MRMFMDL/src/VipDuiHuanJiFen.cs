/*
 * Carries one points exchange record: card, member name and mobile, three point values, item,
 * number, time and operator. DuiHuanQianJF, JiFen and DuiHuanHouJF are all strings, so nothing
 * here derives one from the others and the caller must keep them consistent. The class is not
 * marked serializable.
 */
using System;

namespace MRMFMDL
{
    /// <summary>
    /// 会员兑换积分 - 实体
    /// </summary>
    public class VipDuiHuanJiFen
    {
        //卡号
        private string kahao;
        public string KaHao
        {
            get { return kahao; }
            set { kahao = value; }
        }


        //会员姓名
        private string vipName;
        public string VipName
        {
            get { return vipName; }
            set { vipName = value; }
        }

        //会员手机
        private string vipMobile;
        public string VipMobile
        {
            get { return vipMobile; }
            set { vipMobile = value; }
        }

        //兑换前积分
        private string duihuanqianJF;
        public string DuiHuanQianJF
        {
            get { return duihuanqianJF; }
            set { duihuanqianJF = value; }
        }

        //兑换积分
        private string duihuanjf;
        /// <summary>
        /// The JiFen property is backed by the field duihuanjf. Because the property and field
        /// names differ, search by the field name when tracing reflection or field-based copying.
        /// </summary>
        public string JiFen
        {
            get { return duihuanjf; }
            set { duihuanjf = value; }
        }

        //兑换后积分
        private string duihuanhouJF;
        public string DuiHuanHouJF
        {
            get { return duihuanhouJF; }
            set { duihuanhouJF = value; }
        }

        //兑换项目
        private string xiangMu;
        public string XiangMu
        {
            get { return xiangMu; }
            set { xiangMu = value; }
        }

        //兑换单号
        private string danHao;
        public string DanHao
        {
            get { return danHao; }
            set { danHao = value; }
        }

        //兑换时间
        private DateTime duihuansj;
        /// <summary>
        /// A non-nullable DateTime, so an unset exchange time reads as DateTime.MinValue.
        /// </summary>
        public DateTime DuiHuanTime
        {
            get { return duihuansj; }
            set { duihuansj = value; }
        }

        //操作人
        private string caoZuoRen;
        public string CaoZuoRen
        {
            get { return caoZuoRen; }
            set { caoZuoRen = value; }
        }


        //操作人ID
        private string caoZuoRenId;
        /// <summary>
        /// CaoZuoRenID is stored alongside CaoZuoRen but never checked against it.
        /// </summary>
        public string CaoZuoRenID
        {
            get { return caoZuoRenId; }
            set { caoZuoRenId = value; }
        }
    }
}
