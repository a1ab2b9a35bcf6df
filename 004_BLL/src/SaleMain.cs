/*
 * Forwards lookups, inserts, updates, deletes and filtered list queries for sale records straight
 * to a data-access object. Its one computed member totals an employee's business for one day from
 * three sources. The first is VIP cards credited to the employee through DeductEmp, the second is
 * VIP recharges credited the same way, and the third is sales the employee created. Each source is
 * fetched with a filter string bounded to that day and summed row by row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MRMFMDL;

namespace BLL
{
	/// <summary>
	/// SaleMain
	/// </summary>
	public class SaleMain
	{
        /// <summary>
        /// Each instance builds its own data-access object, and every method below delegates to it.
        /// </summary>
        private readonly MRMFDAL.SaleMain dal = new MRMFDAL.SaleMain();
        public SaleMain()
		{}
		#region  BasicMethod
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            return dal.GetMaxId();
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            return dal.Exists(ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.SaleMain model)
        {
                return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.SaleMain model)
        {

            return dal.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            return dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.SaleMain GetModel(int ID)
        {

            return dal.GetModel(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public DataSet GetListSecond(string strWhere)
        {
            return dal.GetListSecond(strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // An empty filter string is passed on, so GetList receives no condition text.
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

            // Both keys must be present in _dict, or the indexer throws KeyNotFoundException
            // before any query runs; a null value fails at ToString.
            string kssj = _dict["kssj"].ToString();
            string EmpCode = _dict["EmpCode"].ToString();
            DataTable dt = new DataTable();
            // The day value is inserted twice between # date delimiters, so for a day D the range
            // runs from D 00:00 to D 23:59:59. The value is spliced in unchanged.
            string strWhere = " CreateTime between #" + _dict["kssj"].ToString() + " 00:00# and #" + _dict["kssj"].ToString() + " 23:59:59#  ";
            // Doubling apostrophes keeps the code inside the quoted literal, so a'b becomes a''b.
            // The pattern matches any DeductEmp text containing the code directly followed by '/',
            // so code E1 matches 'E1/E2/'.
            strWhere += " and DeductEmp like '%" + _dict["EmpCode"].ToString().Replace("'", "''") + "/%'";

            // Only the first table of the returned DataSet is read.
            dt = new BLL.VipInfo().GetList(strWhere).Tables[0];

            double nctyj = 0;

            if (true)
            {
                // 1.新卡抽佣
                foreach (DataRow row in dt.Rows)
                {
                    // An empty or DBNull CreateMoney becomes "" and double.Parse throws, aborting
                    // the whole total; rows of 100 and 50 add 150.
                    double money = double.Parse(row["CreateMoney"].ToString()) * 1;
                    nctyj += money;
                }
            }
            sumbonus += nctyj;

            DataTable czdt = new DataTable();
            string strWherecz = " CreateTime between #" + _dict["kssj"].ToString() + " 00:00# and #" + _dict["kssj"].ToString() + " 23:59:59#  ";
            // This is the same filter as the card query, now applied to recharge records.
            strWherecz += " and DeductEmp like '%" + _dict["EmpCode"].ToString().Replace("'", "''") + "/%'";

            czdt = new BLL.VipRecharge().GetList(strWherecz).Tables[0];




            double czyj = 0;

            if (true)
            {
                // 2.充值抽佣 
                foreach (DataRow row in czdt.Rows)
                {
                    // Recharges contribute FactMoney, not TotalMoney.
                    double money = double.Parse(row["FactMoney"].ToString()) * 1;
                    czyj += money;
                }
            }

            sumbonus += czyj;

            DataTable saledt = new DataTable();
            string strWhereSale = " CreateTime between #" + _dict["kssj"].ToString() + " 00:00# and #" + _dict["kssj"].ToString() + " 23:59:59#  ";
            // Sales match CreateID exactly rather than the DeductEmp pattern used above.
            strWhereSale += " and CreateID = '" + _dict["EmpCode"].ToString().Replace("'", "''") + "'";
            saledt = new BLL.SaleMain().GetList(strWhereSale).Tables[0];

            double meit = 0;//美容品实收

            foreach (DataRow saledr in saledt.Rows)
            {

                double cpmoney = double.Parse(saledr["TotalMoney"].ToString()) * 1;
                meit += cpmoney;

            }

            sumbonus += meit;

            // The result is the plain sum of the three totals, for example 150 + 200 + 80 = 430.
            return sumbonus;
        }
		#endregion  BasicMethod
	}
}
