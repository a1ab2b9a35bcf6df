/*
 * Deletes and lists VIP recharge records through a data-access object. It also totals one
 * employee's business for one day as recharge TotalMoney plus sale TotalMoney. Both queries use
 * the same day range and an exact CreateID match, built as filter strings. Each result table is
 * summed row by row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MRMFMDL;

namespace BLL
{
	/// <summary>
	/// VipRecharge
	/// </summary>
	public class VipRecharge
	{
        private readonly MRMFDAL.VipRecharge dal = new MRMFDAL.VipRecharge();
        public VipRecharge()
		{}
		#region  BasicMethod
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            return dal.Delete(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");

        }
        /// <summary>
        /// 计算业绩用
        /// </summary>
        /// <param name="_dict"></param>
        /// <returns></returns>
        public double SumTotalPerformance(Dictionary<string, Object> _dict)
        {
            double sumbonus = 0;

            string kssj = _dict["kssj"].ToString();
            string EmpCode = _dict["EmpCode"].ToString();
            DataTable dt = new DataTable();
            // The filter covers D 00:00 through D 23:59:59 for the day D held under kssj, and both
            // dictionary keys must exist.
            string strWhere = " CreateTime between #" + _dict["kssj"].ToString() + " 00:00# and #" + _dict["kssj"].ToString() + " 23:59:59#  ";
            // Doubling apostrophes keeps the code inside the quoted literal, and the match on
            // CreateID is exact.
            strWhere += " and CreateID = '" + _dict["EmpCode"].ToString().Replace("'", "''") + "'";

            // A fresh VipRecharge instance runs the query rather than this one.
            dt = new BLL.VipRecharge().GetList(strWhere).Tables[0];

            double newcardprofit = 0;

            if (true)
            {
                // 1.新卡充值
                foreach (DataRow row in dt.Rows)
                {
                    // This sums TotalMoney of recharges the employee created, unlike
                    // SaleMain.SumTotalPerformance, which sums FactMoney of recharges credited
                    // through DeductEmp. An empty value makes double.Parse throw.
                    double money = double.Parse(row["TotalMoney"].ToString()) * 1;
                    newcardprofit += money;
                }
            }
            sumbonus += newcardprofit;

            DataTable saledt = new DataTable();
            string strWhereSale = " CreateTime between #" + _dict["kssj"].ToString() + " 00:00# and #" + _dict["kssj"].ToString() + " 23:59:59#  ";
            strWhereSale += " and CreateID = '" + _dict["EmpCode"].ToString().Replace("'", "''") + "'";
            // This query is the same as the sales query in SaleMain.SumTotalPerformance.
            saledt = new BLL.SaleMain().GetList(strWhereSale).Tables[0];

            double meit = 0;//美容品实收

            foreach (DataRow saledr in saledt.Rows)
            {

                double cpmoney = double.Parse(saledr["TotalMoney"].ToString()) * 1;
                meit += cpmoney;

            }

            sumbonus += meit;
            // For example, recharges of 300 and sales of 80 return 380.
            return sumbonus;
        }
		#endregion  BasicMethod
	}
}
