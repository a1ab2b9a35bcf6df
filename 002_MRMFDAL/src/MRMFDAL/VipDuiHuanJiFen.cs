namespace MRMFDAL
{
    using MRMFDB;
    using MRMFMDL;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    public class VipDuiHuanJiFen
    {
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

        public int Add(MRMFMDL.VipDuiHuanJiFen model, string kahao, string currentJifen)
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
            string strSql2_1 = "update VipInfo set CardIntegral ='" + Esc(currentJifen) + "'where CardNum ='" + Esc(kahao) + "'";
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
            if (cardType != "储折卡")
            {
                strSql2_1 = "update VipInfo set CardIntegral ='" + Esc(currentJifen) + "'where CardNum ='" + Esc(kahao) + "'";
            }
            else
            {
                strSql2_1 = "update VipInfo set JiFen ='" + Esc(currentJifen) + "'where CardNum ='" + Esc(kahao) + "'";
            }

            List<string> listSql = new List<string>();
            listSql.Add(strSql.ToString());
            listSql.Add(strSql2_1);
            return DbHelperOleDb.ExecuteOleDbTran(listSql);
        }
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
    }
}
