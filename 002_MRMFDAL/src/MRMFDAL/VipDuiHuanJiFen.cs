/*
 * Writes and reads rows of the VipDuiHuanJiFen table through the DbHelperOleDb helper. Each Add
 * overload builds an insert from whichever model fields are non-null, with Esc quoting every value
 * except DuiHuanTime. Two overloads also pass a VipInfo update for the card's points to
 * ExecuteOleDbTran in the same list, so both statements go to one call. The query methods return
 * DataSets: one takes a caller-written filter, the other takes a date range and an optional search
 * key as parameters.
 */
namespace MRMFDAL
{
    using MRMFDB;
    using MRMFMDL;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;

    public class VipDuiHuanJiFen
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal. Null becomes an empty string;
        /// otherwise the value's ToString is used with each single quote doubled, so it's becomes
        /// it''s.
        /// </summary>
        private static string Esc(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("'", "''");
        }

        public bool Exists()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from VipDuiHuanJiFen");
            strSql.Append(" where ");
            return DbHelperOleDb.Exists(strSql.ToString());
        }

        /// <summary>
        /// Inserts the record and then sets VipInfo.CardIntegral to currentJifen for the row whose
        /// CardNum equals kahao. Both statements go in one list to ExecuteOleDbTran, and that
        /// call's int result is returned.
        /// </summary>
        public int Add(MRMFMDL.VipDuiHuanJiFen model, string kahao, string currentJifen)
        {
            // strSql1 collects column names and strSql2 collects quoted values. They are appended
            // in the same order, so the nth column lines up with the nth value.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.CaoZuoRen != null)
            {
                strSql1.Append("CaoZuoRen,");
                strSql2.Append("'" + Esc(model.CaoZuoRen) + "',");
            }
            if (model.CaoZuoRenID != null)
            {
                strSql1.Append("CaoZuoRenID,");
                strSql2.Append("'" + Esc(model.CaoZuoRenID) + "',");
            }
            if (model.DanHao != null)
            {
                strSql1.Append("DanHao,");
                strSql2.Append("'" + Esc(model.DanHao) + "',");
            }
            if (model.DuiHuanHouJF != null)
            {
                strSql1.Append("DuiHuanHouJF,");
                strSql2.Append("'" + Esc(model.DuiHuanHouJF) + "',");
            }
            if (model.DuiHuanQianJF != null)
            {
                strSql1.Append("DuiHuanQianJF,");
                strSql2.Append("'" + Esc(model.DuiHuanQianJF) + "',");
            }
            // DuiHuanTime is added unconditionally. This keeps both lists non-empty, so the Remove
            // calls below always have a trailing comma to drop. It is written with its own
            // ToString and is not passed through Esc.
            strSql1.Append("DuiHuanTime,");
            strSql2.Append("'" + model.DuiHuanTime + "',");
            if (model.JiFen != null)
            {
                strSql1.Append("JiFen,");
                strSql2.Append("'" + Esc(model.JiFen) + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + Esc(model.KaHao) + "',");
            }
            if (model.VipMobile != null)
            {
                strSql1.Append("VipMobile,");
                strSql2.Append("'" + Esc(model.VipMobile) + "',");
            }
            if (model.VipName != null)
            {
                strSql1.Append("VipName,");
                strSql2.Append("'" + Esc(model.VipName) + "',");
            }
            if (model.XiangMu != null)
            {
                strSql1.Append("XiangMu,");
                strSql2.Append("'" + Esc(model.XiangMu) + "',");
            }
            strSql.Append("insert into VipDuiHuanJiFen(");
            // Removes the trailing comma left by the last appended column. For example,
            // "CaoZuoRen,DuiHuanTime," becomes "CaoZuoRen,DuiHuanTime".
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            string strSql2_1 = "update VipInfo set CardIntegral ='" + Esc(currentJifen) + "'where CardNum ='" + Esc(kahao) + "'";
            // The insert is listed before the update, so the helper receives them in that order.
            List<string> listSql = new List<string>();
            listSql.Add(strSql.ToString());
            listSql.Add(strSql2_1);
            return DbHelperOleDb.ExecuteOleDbTran(listSql);
        }
        /// <summary>
        /// 会员礼品积分兑换add
        /// </summary>
        /// <param name="model"></param>
        /// <param name="kahao"></param>
        /// <param name="currentJifen"></param>
        /// <returns></returns>
        public int Add(MRMFMDL.VipDuiHuanJiFen model, string kahao, string currentJifen,string cardType)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.CaoZuoRen != null)
            {
                strSql1.Append("CaoZuoRen,");
                strSql2.Append("'" + Esc(model.CaoZuoRen) + "',");
            }
            if (model.CaoZuoRenID != null)
            {
                strSql1.Append("CaoZuoRenID,");
                strSql2.Append("'" + Esc(model.CaoZuoRenID) + "',");
            }
            if (model.DanHao != null)
            {
                strSql1.Append("DanHao,");
                strSql2.Append("'" + Esc(model.DanHao) + "',");
            }
            if (model.DuiHuanHouJF != null)
            {
                strSql1.Append("DuiHuanHouJF,");
                strSql2.Append("'" + Esc(model.DuiHuanHouJF) + "',");
            }
            if (model.DuiHuanQianJF != null)
            {
                strSql1.Append("DuiHuanQianJF,");
                strSql2.Append("'" + Esc(model.DuiHuanQianJF) + "',");
            }
            strSql1.Append("DuiHuanTime,");
            strSql2.Append("'" + model.DuiHuanTime + "',");
            if (model.JiFen != null)
            {
                strSql1.Append("JiFen,");
                strSql2.Append("'" + Esc(model.JiFen) + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + Esc(model.KaHao) + "',");
            }
            if (model.VipMobile != null)
            {
                strSql1.Append("VipMobile,");
                strSql2.Append("'" + Esc(model.VipMobile) + "',");
            }
            if (model.VipName != null)
            {
                strSql1.Append("VipName,");
                strSql2.Append("'" + Esc(model.VipName) + "',");
            }
            if (model.XiangMu != null)
            {
                strSql1.Append("XiangMu,");
                strSql2.Append("'" + Esc(model.XiangMu) + "',");
            }
            strSql.Append("insert into VipDuiHuanJiFen(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            string strSql2_1 = string.Empty;
            // Any cardType other than 储折卡, including null, updates CardIntegral. Only that exact
            // string updates the JiFen column instead.
            if (cardType != "储折卡")
            {
                strSql2_1 = "update VipInfo set CardIntegral ='" + Esc(currentJifen) + "'where CardNum ='" + Esc(kahao) + "'";
            }
            else
            {
                strSql2_1 = "update VipInfo set JiFen ='" + Esc(currentJifen) + "'where CardNum ='" + Esc(kahao) + "'";
            }

            // Both statements are passed together to ExecuteOleDbTran, insert first. The helper's
            // int result is returned unchanged.
            List<string> listSql = new List<string>();
            listSql.Add(strSql.ToString());
            listSql.Add(strSql2_1);
            return DbHelperOleDb.ExecuteOleDbTran(listSql);
        }
        /// <summary>
        /// Inserts the record alone with ExecuteSql, leaving VipInfo untouched. Column and value
        /// lists are built the same way as in the other overloads.
        /// </summary>
        public int Add(MRMFMDL.VipDuiHuanJiFen model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.CaoZuoRen != null)
            {
                strSql1.Append("CaoZuoRen,");
                strSql2.Append("'" + Esc(model.CaoZuoRen) + "',");
            }
            if (model.CaoZuoRenID != null)
            {
                strSql1.Append("CaoZuoRenID,");
                strSql2.Append("'" + Esc(model.CaoZuoRenID) + "',");
            }
            if (model.DanHao != null)
            {
                strSql1.Append("DanHao,");
                strSql2.Append("'" + Esc(model.DanHao) + "',");
            }
            if (model.DuiHuanHouJF != null)
            {
                strSql1.Append("DuiHuanHouJF,");
                strSql2.Append("'" + Esc(model.DuiHuanHouJF) + "',");
            }
            if (model.DuiHuanQianJF != null)
            {
                strSql1.Append("DuiHuanQianJF,");
                strSql2.Append("'" + Esc(model.DuiHuanQianJF) + "',");
            }
            strSql1.Append("DuiHuanTime,");
            strSql2.Append("'" + model.DuiHuanTime + "',");
            if (model.JiFen != null)
            {
                strSql1.Append("JiFen,");
                strSql2.Append("'" + Esc(model.JiFen) + "',");
            }
            if (model.KaHao != null)
            {
                strSql1.Append("KaHao,");
                strSql2.Append("'" + Esc(model.KaHao) + "',");
            }
            if (model.VipMobile != null)
            {
                strSql1.Append("VipMobile,");
                strSql2.Append("'" + Esc(model.VipMobile) + "',");
            }
            if (model.VipName != null)
            {
                strSql1.Append("VipName,");
                strSql2.Append("'" + Esc(model.VipName) + "',");
            }
            if (model.XiangMu != null)
            {
                strSql1.Append("XiangMu,");
                strSql2.Append("'" + Esc(model.XiangMu) + "',");
            }
            strSql.Append("insert into VipDuiHuanJiFen(");
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            return DbHelperOleDb.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// strWhere is appended verbatim after " where " as raw SQL text, so it must already be
        /// valid SQL. An empty or whitespace-only string returns every row. A null strWhere throws
        /// at Trim.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM VipDuiHuanJiFen ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得一段时间内的积分兑换记录,最新的在前;key 不为空时只要卡号、姓名或电话含 key 的记录
        /// </summary>
        public DataSet GetList(DateTime start, DateTime end, string key)
        {
            StringBuilder strSql = new StringBuilder();
            // These parameters are bound by position, since OleDb does not match parameters by
            // name. Their order in this list must follow the order of the placeholders in the SQL
            // text.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select * FROM VipDuiHuanJiFen ");
            // BETWEEN includes both ends of the range. With end set to midnight, records later
            // that same day fall outside it.
            strSql.Append(" where DuiHuanTime between @Start and @End");
            OleDbParameter startTime = new OleDbParameter("@Start", OleDbType.Date);
            startTime.Value = start;
            OleDbParameter endTime = new OleDbParameter("@End", OleDbType.Date);
            endTime.Value = end;
            parameters.Add(startTime);
            parameters.Add(endTime);
            // A null or empty key skips the search condition, so every record in the date range is
            // returned.
            if (!string.IsNullOrEmpty(key))
            {
                strSql.Append(" and (KaHao like @KaHao or VipName like @VipName or VipMobile like @VipMobile)");
                // One parameter is added per placeholder, in text order, each with the same
                // "%key%" pattern. With key 138, a row matches if its KaHao, VipName or VipMobile
                // contains 138 anywhere.
                foreach (string name in new string[] { "@KaHao", "@VipName", "@VipMobile" })
                {
                    OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
                    like.Value = "%" + key + "%";
                    parameters.Add(like);
                }
            }
            // Sorting by DuiHuanTime descending puts the newest records first.
            strSql.Append(" order by DuiHuanTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }
    }
}
