/*
 * Reads card-return records for receipts and listings by joining VipReturn to VipInfo on VipCode.
 * This brings in the member's current card number and balance. The receipt query takes a
 * caller-built condition. One list overload builds its own filter from a time range and an
 * optional search key, using parameters. The other list overload appends caller text unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:VipReturn(会员退卡记录)
    /// </summary>
    public class VipReturn
    {
        public VipReturn()
        { }
        #region  BasicMethod

        /// <summary>
        /// 退卡小票的数据:退卡记录(VipReturn.CardNum 存的是会员代号)连同会员现在的卡号、余额和店铺信息。
        /// strWhere 用表名限定列,如 "VipInfo.CardNum='…'"
        /// </summary>
        public DataSet GetVipReturnInfo(string strWhere)
        {
            // Each selected column is qualified by its table, because VipInfo's CardNum and
            // CardMoney must be told apart from the return record's own fields.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select VipReturn.VipCode, VipReturn.VipName, VipReturn.VipMobile, VipReturn.CardType, VipReturn.CardName,");
            strSql.Append(" VipInfo.CardNum, VipInfo.CardMoney, VipInfo.CardTimes, VipReturn.ReturnNote, VipReturn.ReturnMoney, VipReturn.FactReturn,");
            strSql.Append(" VipReturn.BCardTime, VipReturn.CreateID, VipReturn.CreateName, VipReturn.CreateTime,");
            strSql.Append(" ShopInfo.ShopName, ShopInfo.ShopTel, ShopInfo.ShopAddress, ShopInfo.CustomerInfo");
            // ShopInfo is joined by a comma with no condition, so each return row is repeated once
            // for every ShopInfo row. Returns whose member has no VipInfo row are dropped by the
            // inner join.
            strSql.Append(" FROM (VipReturn INNER JOIN VipInfo ON VipReturn.VipCode = VipInfo.VipCode), ShopInfo");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by VipReturn.CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 一段时间内的退卡记录,最新的在前;VCardNum 是会员现在的卡号(VipReturn.CardNum 存的是会员代号)。
        /// key 不为空时只要卡号、会员编号、姓名或电话含 key 的
        /// </summary>
        public DataSet GetVipReturnList(DateTime start, DateTime end, string key)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select VipReturn.*, VipInfo.CardNum as VCardNum");
            // The left join keeps returns whose member no longer has a VipInfo row; their VCardNum
            // comes back NULL.
            strSql.Append(" FROM VipReturn LEFT JOIN VipInfo ON VipReturn.VipCode = VipInfo.VipCode");
            // BETWEEN includes both ends. An end value at midnight therefore leaves out returns
            // made later that same day.
            strSql.Append(" where VipReturn.CreateTime between @Start and @End");
            OleDbParameter startTime = new OleDbParameter("@Start", OleDbType.Date);
            startTime.Value = start;
            OleDbParameter endTime = new OleDbParameter("@End", OleDbType.Date);
            endTime.Value = end;
            parameters.Add(startTime);
            parameters.Add(endTime);
            if (!string.IsNullOrEmpty(key))
            {
                strSql.Append(" and (VipInfo.CardNum like @CardNum or VipReturn.VipCode like @VipCode or VipReturn.VipName like @VipName or VipReturn.VipMobile like @VipMobile)");
                // Each of the four placeholders gets its own parameter because binding is
                // positional and in placeholder order. A key of 138 becomes %138% in each,
                // matching any of the four fields that contain it.
                foreach (string name in new string[] { "@CardNum", "@VipCode", "@VipName", "@VipMobile" })
                {
                    OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
                    like.Value = "%" + key + "%";
                    parameters.Add(like);
                }
            }
            strSql.Append(" order by VipReturn.CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 退卡记录(条件用表名限定列,可带 order by,如 "VipReturn.CreateTime between #…# and #…#")
        /// </summary>
        public DataSet GetVipReturnList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select VipReturn.*, VipInfo.CardNum as VCardNum");
            strSql.Append(" FROM VipReturn LEFT JOIN VipInfo ON VipReturn.VipCode = VipInfo.VipCode");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // No ordering is added here, so the rows come back in whatever order the database
            // gives unless the condition text ends with an order by.
            return DbHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
