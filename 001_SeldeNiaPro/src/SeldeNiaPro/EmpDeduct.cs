/*
 * Recomputes today's amounts in the EmpDeduct table for every employee from three sources: VipInfo
 * rows, VipRecharge rows, and SaleDetail rows whose Salemain header was created today. Employee
 * lists in the source rows are slash-terminated strings such as "E1/E2/", with percentage lists
 * such as "60/40/" in the same order. Each source row adds the employee's share to a running
 * total. After every row, the statements in a shared list go through
 * DbHelperOleDb.ExecuteOleDbTran, so today's EmpDeduct row holds the latest total. UpdateTop then
 * sets TotalDeduct from the three amount columns.
 */
using System;
using System.Data;
using System.Collections.Generic;

using MRMFDAL;
using MRMFDB;

namespace SeldeNiaPro
{
    /// <summary>
    /// 员工提成信息管理
    /// </summary>
    public class EmpDeduct
    {
        /// <summary>
        /// Data-access objects used by the queries in UpdateTCXX; they live as long as this object.
        /// </summary>
        MRMFDAL.EmpInfo dalemp = new MRMFDAL.EmpInfo();
        MRMFDAL.VipInfo dalvip = new MRMFDAL.VipInfo();
        MRMFDAL.EmpDeduct daldeduct = new MRMFDAL.EmpDeduct();
        MRMFDAL.VipRecharge vipRecharge = new VipRecharge();
        MRMFDAL.SaleDetail dalsd = new SaleDetail();

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// The three sections share the sql list. The list is cleared between sections so a
        /// statement left unexecuted in one section is not sent again with the next.
        /// </summary>
        public void UpdateTCXX(object value)
        {
            List<string> sql = new List<string>();
            DataSet ds = dalemp.GetList("");
            if (ds.Tables[0].Rows.Count > 0)
            {

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    decimal bctc = 0;
                    #region 美容提成
                    // The range covers today from midnight to 23:59:59 using # date literals.
                    // Instr matches the employee code followed by a slash anywhere in DeductEmp.
                    DataSet dssb = dalvip.GetList("CreateTime between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59# and Instr(DeductEmp , '" + SqlText(dr["EmpCode"].ToString().Trim()) + "/')");
                    string code = dr["EmpCode"].ToString().Trim();
                    if (dssb.Tables[0].Rows.Count > 0)
                    {

                        foreach (DataRow drsbb in dssb.Tables[0].Rows)
                        {
                            // With the trailing slash, "E1/E2/" splits into three parts, the last
                            // one empty, so twocount is 2, the number of listed employees.
                            int twocount = drsbb["DeductEmp"].ToString().Trim().Split('/').Length - 1;
                            string[] ygcode = drsbb["DeductEmp"].ToString().Split('/');
                            string[] ygscale = drsbb["DeductScale"].ToString().Split('/');
                            int empScale = 0;
                            // The percentage is taken only when both lists split into the same
                            // number of parts. Otherwise, or when the code never equals a part
                            // exactly, empScale stays 0 and the proportional branch adds nothing.
                            if (ygcode != null && ygcode.Length != 0 && ygcode.Length == ygscale.Length)
                            {

                                for (int i = 0; i < ygcode.Length; i++)
                                {
                                    if (ygcode[i] == code && empScale == 0)
                                    {
                                        int shu = 0;
                                        int.TryParse(ygscale[i], out shu);
                                        empScale = shu;
                                        break;
                                    }
                                }
                            }
                            if (twocount != 0)
                                if (ygscale.Length == 0 && ygcode != null && ygcode.Length != 0)//平分
                                {

                                    bctc += decimal.Round((decimal.Parse(drsbb["deductMoney"].ToString()) / twocount), 2);
                                }
                                else//按比例
                                {
                                    // Example: empScale 40 and deductMoney 200 give 0.40 × 200 =
                                    // 80.00, which is added to bctc and rounded to two places.
                                    decimal deductzc = ((decimal)empScale / 100) * decimal.Parse(drsbb["deductMoney"].ToString());
                                    bctc = decimal.Round(bctc + deductzc, 2);
                                }

                            // Only today's existing EmpDeduct row for the employee is updated
                            // here; when there is none, this section writes nothing.
                            DataSet dsemp = daldeduct.GetList("CreateTime between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59# and Empcode='" + SqlText(code) + "'");

                            if (dsemp.Tables[0].Rows.Count > 0)
                            {
                                // bctc accumulates over the rows, so each update writes the total
                                // so far, and the last one leaves the full day's amount.
                                sql.Add("Update EmpDeduct set  BCDeductMoney=" + bctc.ToString() + ",UpdateID='" + SqlText(Frm_MainForm.LoginID) + "', UpdateName='" + SqlText(Frm_MainForm.LoginName) + "',UpdateTime =#" + DateTime.Now.ToString() + "#  where id=" + dsemp.Tables[0].Rows[0]["ID"].ToString());
                            }
                            // The list is cleared only when the helper reports a count above zero.
                            // Otherwise the statement stays and is sent again with the next row's
                            // statement.
                            if (DbHelperOleDb.ExecuteOleDbTran(sql) > 0)
                            {
                                sql.Clear();
                            }
                        }
                    }
                    sql.Clear();
                    #endregion
                    #region 充值提成
                    DataSet dscz = vipRecharge.GetList("CreateTime between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59# and Instr(DeductEmp , '" + SqlText(dr["EmpCode"].ToString().Trim()) + "/')");
                    if (dscz.Tables[0].Rows.Count > 0)
                    {
                        // Reset so ChongZhiMoney holds only recharge shares, not the amount summed
                        // in the section above.
                        bctc = 0;
                        foreach (DataRow drsbb in dscz.Tables[0].Rows)
                        {

                            int twocount = drsbb["DeductEmp"].ToString().Trim().Split('/').Length - 1;
                            string[] ygcode = drsbb["DeductEmp"].ToString().Split('/');
                            string[] ygscale = drsbb["DeductScale"].ToString().Split('/');
                            int empScale = 0;
                            if (ygcode != null && ygcode.Length != 0 && ygcode.Length == ygscale.Length)
                            {

                                for (int i = 0; i < ygcode.Length; i++)
                                {
                                    if (ygcode[i] == code && empScale == 0)
                                    {
                                        // A percentage that does not parse leaves empScale at 0.
                                        int.TryParse(ygscale[i], out empScale);
                                        break;
                                    }
                                }
                            }
                            if (twocount != 0)
                                if (ygscale.Length == 0 && ygcode != null && ygcode.Length != 0)//平分
                                {
                                    bctc += decimal.Round((decimal.Parse(drsbb["deductMoney"].ToString()) / twocount), 2);
                                }
                                else//按比例
                                {
                                    decimal deductzc = ((decimal)empScale / 100) * decimal.Parse(drsbb["deductMoney"].ToString());
                                    bctc = decimal.Round(bctc + deductzc, 2);
                                }

                            DataSet dsemp = daldeduct.GetList("CreateTime between #" + DateTime.Now.ToString("yyyy-MM-dd") + "# and #" + DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59# and Empcode='" + SqlText(dr["EmpCode"].ToString().Trim()) + "'");
                            if (dsemp.Tables[0].Rows.Count > 0)
                            {
                                sql.Add("Update EmpDeduct set  ChongZhiMoney=" + bctc.ToString() + ",UpdateID='" + SqlText(Frm_MainForm.LoginID) + "', UpdateName='" + SqlText(Frm_MainForm.LoginName) + "',UpdateTime =#" + DateTime.Now.ToString() + "#  where id=" + dsemp.Tables[0].Rows[0]["ID"].ToString());
                            }
                            if (DbHelperOleDb.ExecuteOleDbTran(sql) > 0)
                            {
                                sql.Clear();
                            }
                        }
                    }
                    #endregion
                    sql.Clear();
                    #region 消费提成
                    // Sale lines are found by employee name in the three name columns, but the
                    // shares below are matched by employee code in the code columns. Dates here
                    // come from ToShortDateString, so the literals follow the current culture's
                    // format.
                    DataSet dssale = dalsd.GetList("SaleNum in (select SaleNum from Salemain where CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59#) and (Instr(AppointName , '" + SqlText(dr["EmpName"].ToString().Trim()) + "/') or Instr(ZLSerName, '" + SqlText(dr["EmpName"].ToString().Trim()) + "/') or Instr(XzName, '" + SqlText(dr["EmpName"].ToString().Trim()) + "/'))");
                    if (dssale.Tables[0].Rows.Count > 0)
                    {
                        decimal shiji;
                        shiji = 0;
                        foreach (DataRow dr1 in dssale.Tables[0].Rows)
                        {
                            int twocount = dr1["AppointPerson"].ToString().Trim().Split('/').Length - 1;
                            if (dr1["AppointPerson"].ToString().Trim().Contains(dr["EmpCode"].ToString().Trim()))
                            {
                                // Each matching role adds its deduct divided by the number of
                                // listed codes: AppointPerson "E1/E2/" with sfDeduct 50 gives
                                // 25.00. An employee holding several roles on one line gets each
                                // share.
                                shiji = decimal.Add(shiji, decimal.Round((decimal.Parse(dr1["sfDeduct"].ToString()) / twocount), 2));
                            }
                            if (dr1["zlSer"].ToString().Trim().Contains(dr["EmpCode"].ToString().Trim()))
                            {
                                twocount = dr1["zlSer"].ToString().Trim().Split('/').Length - 1;
                                shiji = decimal.Add(shiji, decimal.Round((decimal.Parse(dr1["zlDeduct"].ToString()) / twocount), 2));
                            }
                            if (dr1["XzCode"].ToString().Trim().Contains(dr["EmpCode"].ToString().Trim()))
                            {
                                twocount = dr1["XzCode"].ToString().Trim().Split('/').Length - 1;
                                shiji = decimal.Add(shiji, decimal.Round((decimal.Parse(dr1["XzDeduct"].ToString()) / twocount), 2));

                            }

                            // When today's row is missing, the else branch inserts one with this
                            // amount and zero for the other amounts. Because the list runs after
                            // each line, later lines find that row and update it instead of
                            // inserting again.
                            DataSet dsemp = daldeduct.GetList("CreateTime between #" + DateTime.Now.ToShortDateString() + "# and #" + DateTime.Now.ToShortDateString() + " 23:59:59# and Empcode='" + SqlText(dr["EmpCode"].ToString().Trim()) + "'");
                            if (dsemp.Tables[0].Rows.Count > 0)
                            {
                                sql.Add("Update EmpDeduct set xfDeductMoney=" + shiji.ToString() + ",UpdateID='" + SqlText(Frm_MainForm.LoginID) + "', UpdateName='" + SqlText(Frm_MainForm.LoginName) + "',UpdateTime =#" + DateTime.Now.ToString() + "#  where id=" + dsemp.Tables[0].Rows[0]["ID"].ToString());
                            }
                            else
                                sql.Add("Insert into EmpDeduct(EmpCode,DeductCode,TotalDeduct,CardDeduct,bcdeductmoney,salededuct,xfDeductMoney,Elsededuct,deductNote,Createid,createname,createTime) Values('" + SqlText(dr["EmpCode"].ToString().Trim()) + "','',0,'办卡提成',0,'消费提成'," + shiji.ToString() + ",'0','','" + SqlText(Frm_MainForm.LoginID) + "','" + SqlText(Frm_MainForm.LoginName) + "','" + DateTime.Now.ToString() + "')");
                            if (DbHelperOleDb.ExecuteOleDbTran(sql) > 0)
                            {
                                sql.Clear();
                            }
                        }
                    }

                    #endregion
                }
            }
            // Runs once after all employees have been processed.
            UpdateTop();
            value = "true";
            GC.Collect();
        }
        private void UpdateTop()
        {
            // There is no WHERE clause, so every EmpDeduct row, including rows from other days,
            // gets TotalDeduct recomputed from its three amounts.
            string sql = "update EmpDeduct set TotalDeduct = BCDeductMoney+XfDeductMoney+ChongZhiMoney";
            DbHelperOleDb.ExecuteSql(sql);

        }
        /// <summary>
        /// Removes every EmpDeduct row for the code in one call. Returns true when the helper
        /// reports a count above zero.
        /// </summary>
        public bool Delete(string EmpCode)
        {
            List<string> sql = new List<string>();
            sql.Add("Delete from EmpDeduct where EmpCode='" + SqlText(EmpCode) + "'");
            return (DbHelperOleDb.ExecuteOleDbTran(sql) > 0 ? true : false);
        }
    }
}
