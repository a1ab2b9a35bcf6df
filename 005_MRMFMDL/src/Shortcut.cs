/*
 * A flat record of one transaction with member, card, amount, type, number and staff fields, all
 * as auto-properties. Amounts are held as strings, so formatting and parsing stay with the caller.
 * The class is not marked serializable, unlike most classes in this namespace.
 */
namespace MRMFMDL
{
    using System;

    public class Shortcut
    {
        public int ID
        {
            get;
            set;
        }

        public string HuiYuanID
        {
            get;
            set;
        }

        public string HuiYuanName
        {
            get;
            set;
        }

        public string HuiYuanPhone
        {
            get;
            set;
        }

        public string KaHao
        {
            get;
            set;
        }

        public string XiaoFeiJine
        {
            get;
            set;
        }

        /// <summary>
        /// XiaoFeiTime is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime XiaoFeiTime
        {
            get;
            set;
        }

        public string XiaoFeiXiangMu
        {
            get;
            set;
        }

        public string XiaoFeiQianYue
        {
            get;
            set;
        }

        public string XiaoFeiHouYue
        {
            get;
            set;
        }

        public string XiaoFeiType
        {
            get;
            set;
        }

        public string XiaoFeiDanHao
        {
            get;
            set;
        }

        public string YuanGongID
        {
            get;
            set;
        }

        public string YuanGongName
        {
            get;
            set;
        }
    }
}
