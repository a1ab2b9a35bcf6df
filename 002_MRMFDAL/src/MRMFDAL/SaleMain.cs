/*
 * Reads and writes rows of the SaleMain table through the static DbHelperOleDb helper, mapping
 * them to and from MRMFMDL.SaleMain objects or returning raw DataSets. Inserts come in two shapes:
 * Add writes only the model fields that are not null, while AddSecond always binds a fixed list of
 * 27 columns. Update rewrites a fixed set of columns for one ID and turns null model fields into
 * SQL null. Reads range from the single-row GetModel to list queries filtered by a caller-written
 * where clause, by a date range and keyword, or by joins against VipInfo. The class keeps no
 * fields and each method builds its own SQL, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using MRMFDB;
using System.Collections.Generic;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:SaleMain
    /// </summary>
    public class SaleMain
    {
        public SaleMain()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Delegates to DbHelperOleDb.GetMaxID with the ID column and the SaleMain table; how
            // the value is worked out, including on an empty table, is decided there.
            return DbHelperOleDb.GetMaxID("ID", "SaleMain");
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists()
        {
            // The count runs over the whole table with no filter, so the answer only says whether
            // SaleMain holds any row at all, as judged by DbHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from SaleMain");
            return DbHelperOleDb.Exists(strSql.ToString());
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(int ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from SaleMain");
            strSql.Append(" where ID=@ID");
            // The OLE DB provider binds parameters by position rather than by name, so this single
            // parameter lines up with the only placeholder, @ID.
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 统计今日新会员人数与散客人数
        /// </summary>
        /// <param name="Vip">新会员人数</param>
        /// <param name="Sk">散客人数</param>
        public void Gettongji(out int Vip, out int Sk)
        {
            // Date1 and Date2 bound the current local day from midnight to 23:59:59, and they are
            // placed inside the #-delimited date literals used in the two queries below.
            string Date1 = DateTime.Now.ToString("yyyy-MM-dd 00:00:00");
            string Date2 = DateTime.Now.ToString("yyyy-MM-dd 23:59:59");

            //Vip
            string strVip = "select count(1) from SaleMain where " +
                " CreateTime " +
                " between #" + Date1 + "# and #" + Date2 + "#";
            // Both queries use the same day window. The first counts every row of the day, and
            // this one counts only rows whose CardNum is the literal '散客', so the second count is
            // a subset of the first.
            string strSK = "select count(1) from SaleMain where CardNum ='散客' and " +
                " CreateTime " +
                " between #" + Date1 + "# and #" + Date2 + "#";
            object obdVip = DbHelperOleDb.GetSingle(strVip);
            object obdSk = DbHelperOleDb.GetSingle(strSK);

            // Both counts default to 0 when GetSingle returns null or a value that does not parse
            // as an int, so a failed lookup reads as zero rather than throwing.
            int VipA = 0;
            int SkA = 0;
            if (obdVip != null)
            {
                int.TryParse(obdVip.ToString(), out VipA);
            }
            if (obdSk != null)
            {
                int.TryParse(obdSk.ToString(), out SkA);
            }

            // Vip is all of today's rows minus the '散客' rows. For example, 12 rows today of which
            // 5 are '散客' gives Vip = 7 and Sk = 5.
            Vip = VipA - SkA;
            Sk = SkA;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(MRMFMDL.SaleMain model)
        {
            // strSql1 collects the column names and strSql2 the matching value expressions. Both
            // are appended in the same order so each column lines up with its value, and every
            // entry ends in a comma that is trimmed before the statement is assembled.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Only the text fields go through parameters. Because OLE DB binds them by position,
            // they must be added in the same order as their placeholders appear in strSql2, which
            // the fixed sequence of if blocks keeps.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.SaleNum != null)
            {
                strSql1.Append("SaleNum,");
                strSql2.Append("@SaleNum,");
                parameters.Add(new OleDbParameter("@SaleNum", model.SaleNum));
            }
            if (model.SgNum != null)
            {
                strSql1.Append("SgNum,");
                strSql2.Append("@SgNum,");
                parameters.Add(new OleDbParameter("@SgNum", model.SgNum));
            }
            // Numeric fields are written straight into the SQL text as their ToString form and add
            // no parameter, so they do not shift the positional order of the parameter list.
            if (model.TotalMoney != null)
            {
                strSql1.Append("TotalMoney,");
                strSql2.Append(model.TotalMoney + ",");
            }
            if (model.TotalShould != null)
            {
                strSql1.Append("TotalShould,");
                strSql2.Append(model.TotalShould + ",");
            }
            if (model.Rebate != null)
            {
                strSql1.Append("Rebate,");
                strSql2.Append(model.Rebate + ",");
            }
            if (model.TotalFact != null)
            {
                strSql1.Append("TotalFact,");
                strSql2.Append(model.TotalFact + ",");
            }
            if (model.CardPay != null)
            {
                strSql1.Append("CardPay,");
                strSql2.Append(model.CardPay + ",");
            }
            if (model.Sex != null)
            {
                strSql1.Append("Sex,");
                strSql2.Append("@Sex,");
                parameters.Add(new OleDbParameter("@Sex", model.Sex));
            }
            if (model.CashPay != null)
            {
                strSql1.Append("CashPay,");
                strSql2.Append(model.CashPay + ",");
            }
            if (model.VipCode != null)
            {
                strSql1.Append("VipCode,");
                strSql2.Append("@VipCode,");
                parameters.Add(new OleDbParameter("@VipCode", model.VipCode));
            }
            if (model.ClientName != null)
            {
                strSql1.Append("ClientName,");
                strSql2.Append("@ClientName,");
                parameters.Add(new OleDbParameter("@ClientName", model.ClientName));
            }
            if (model.ClientTel != null)
            {
                strSql1.Append("ClientTel,");
                strSql2.Append("@ClientTel,");
                parameters.Add(new OleDbParameter("@ClientTel", model.ClientTel));
            }
            if (model.CardNum != null)
            {
                strSql1.Append("CardNum,");
                strSql2.Append("@CardNum,");
                parameters.Add(new OleDbParameter("@CardNum", model.CardNum));
            }

            if (model.CreateID != null)
            {
                strSql1.Append("CreateID,");
                strSql2.Append("@CreateID,");
                parameters.Add(new OleDbParameter("@CreateID", model.CreateID));
            }
            if (model.CreateName != null)
            {
                strSql1.Append("CreateName,");
                strSql2.Append("@CreateName,");
                parameters.Add(new OleDbParameter("@CreateName", model.CreateName));
            }
            // CreateTime is inlined as a quoted string made from its ToString form, not bound as a
            // Date parameter.
            if (model.CreateTime != null)
            {
                strSql1.Append("CreateTime,");
                strSql2.Append("'" + model.CreateTime + "',");
            }
            if (model.YinLianMoney != null)
            {
                strSql1.Append("YinLianMoney,");
                strSql2.Append(model.YinLianMoney + ",");
            }
            if (model.QuanMoney != null)
            {
                strSql1.Append("QuanMoney,");
                strSql2.Append(model.QuanMoney + ",");
            }
            if (model.QiTaMoney != null)
            {
                strSql1.Append("QiTaMoney,");
                strSql2.Append(model.QiTaMoney + ",");
            }
            if (model.Remark != null)
            {
                strSql1.Append("Remark,");
                strSql2.Append("@Remark,");
                parameters.Add(new OleDbParameter("@Remark", model.Remark));
            }
            if (model.WaiDianDaiMa != null)
            {
                strSql1.Append("WaiDianDaiMa,");
                strSql2.Append("@WaiDianDaiMa,");
                parameters.Add(new OleDbParameter("@WaiDianDaiMa", model.WaiDianDaiMa));
            }
            if (model.XiaoFeiHouYE != null)
            {
                strSql1.Append("XiaoFeiHouYE,");
                strSql2.Append("@XiaoFeiHouYE,");
                parameters.Add(new OleDbParameter("@XiaoFeiHouYE", model.XiaoFeiHouYE));
            }
            if (model.ZhiFuBaoM != null)
            {
                strSql1.Append("ZhiFuBaoM,");
                strSql2.Append(model.ZhiFuBaoM + ",");
            }
            if (model.WeiXinM != null)
            {
                strSql1.Append("WeiXinM,");
                strSql2.Append(model.WeiXinM + ",");
            }
            if (model.YinLian != null)
            {
                strSql1.Append("YinLian,");
                strSql2.Append(model.YinLian + ",");
            }

            // A null field is left out of both lists, so that column takes the table's default or
            // null. ClientClass and Danjuremark are never written by this method.
            strSql.Append("insert into SaleMain(");
            // Remove(Length - 1) drops the trailing comma. If every field is null, the builder is
            // empty and Remove(-1) throws ArgumentOutOfRangeException before any SQL runs.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");

            // Returns whatever DbHelperOleDb.ExecuteSql returns; AddSecond and Update in this
            // class treat a value above zero as success.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool AddSecond(MRMFMDL.SaleMain model)
        {

            // Unlike Add, the column list here is fixed. Every one of the 27 columns, including
            // ClientClass and Danjuremark, always receives a parameter whatever the model holds.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into SaleMain(");
            strSql.Append("SaleNum,SgNum,VipCode,ClientName,ClientTel,CardNum,TotalMoney,TotalShould,Rebate,TotalFact,CardPay,CashPay,CreateID,CreateName,CreateTime,YinLianMoney,QuanMoney,QiTaMoney,Remark,WaiDianDaiMa,XiaoFeiHouYE,Sex,ClientClass,Danjuremark,ZhiFuBaoM,WeiXinM,YinLian)");
            strSql.Append(" values (");
            strSql.Append("@SaleNum,@SgNum,@VipCode,@ClientName,@ClientTel,@CardNum,@TotalMoney,@TotalShould,@Rebate,@TotalFact,@CardPay,@CashPay,@CreateID,@CreateName,@CreateTime,@YinLianMoney,@QuanMoney,@QiTaMoney,@Remark,@WaiDianDaiMa,@XiaoFeiHouYE,@Sex,@ClientClass,@Danjuremark,@ZhiFuBaoM,@WeiXinM,@YinLian)");
            // The array order must match the placeholder order in the values clause, because OLE
            // DB binds by position. The indexes used below follow the same order, so adding or
            // moving a column means changing the column list, the placeholder list and this array
            // together.
            OleDbParameter[] parameters = {
					new OleDbParameter("@SaleNum", OleDbType.VarChar,255),
					new OleDbParameter("@SgNum", OleDbType.VarChar,50),
					new OleDbParameter("@VipCode", OleDbType.VarChar,50),
					new OleDbParameter("@ClientName", OleDbType.VarChar,255),
					new OleDbParameter("@ClientTel", OleDbType.VarChar,255),
					new OleDbParameter("@CardNum", OleDbType.VarChar,255),
					new OleDbParameter("@TotalMoney", OleDbType.Single),
					new OleDbParameter("@TotalShould", OleDbType.Double),
					new OleDbParameter("@Rebate", OleDbType.Integer,4),
					new OleDbParameter("@TotalFact", OleDbType.Single),
					new OleDbParameter("@CardPay", OleDbType.Single),
					new OleDbParameter("@CashPay", OleDbType.Single),
					new OleDbParameter("@CreateID", OleDbType.VarChar,255),
					new OleDbParameter("@CreateName", OleDbType.VarChar,255),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@YinLianMoney", OleDbType.Decimal),
					new OleDbParameter("@QuanMoney", OleDbType.Decimal),
					new OleDbParameter("@QiTaMoney", OleDbType.Decimal),
					new OleDbParameter("@Remark", OleDbType.VarChar,255),
					new OleDbParameter("@WaiDianDaiMa", OleDbType.VarChar,255),
					new OleDbParameter("@XiaoFeiHouYE", OleDbType.VarChar,255),
					new OleDbParameter("@Sex", OleDbType.VarChar,255),
					new OleDbParameter("@ClientClass", OleDbType.VarChar,255),
					new OleDbParameter("@Danjuremark", OleDbType.VarChar,255),
					new OleDbParameter("@ZhiFuBaoM", OleDbType.Decimal),
					new OleDbParameter("@WeiXinM", OleDbType.Decimal),
                    new OleDbParameter("@YinLian", OleDbType.Decimal)
                 };
            parameters[0].Value = model.SaleNum;
            parameters[1].Value = model.SgNum;
            parameters[2].Value = model.VipCode;
            parameters[3].Value = model.ClientName;
            parameters[4].Value = model.ClientTel;
            parameters[5].Value = model.CardNum;
            // TotalMoney, TotalFact, CardPay and CashPay are declared Single, TotalShould Double,
            // Rebate Integer, and YinLianMoney, QuanMoney, QiTaMoney, ZhiFuBaoM, WeiXinM and
            // YinLian Decimal, so each value is converted to that type when bound.
            parameters[6].Value = model.TotalMoney;
            parameters[7].Value = model.TotalShould;
            parameters[8].Value = model.Rebate;
            parameters[9].Value = model.TotalFact;
            parameters[10].Value = model.CardPay;
            parameters[11].Value = model.CashPay;
            parameters[12].Value = model.CreateID;
            parameters[13].Value = model.CreateName;
            parameters[14].Value = model.CreateTime;
            parameters[15].Value = model.YinLianMoney;
            parameters[16].Value = model.QuanMoney;
            parameters[17].Value = model.QiTaMoney;
            parameters[18].Value = model.Remark;
            parameters[19].Value = model.WaiDianDaiMa;
            parameters[20].Value = model.XiaoFeiHouYE;
            parameters[21].Value = model.Sex;
            parameters[22].Value = model.ClientClass;
            parameters[23].Value = model.Danjuremark;
            parameters[24].Value = model.ZhiFuBaoM;
            parameters[25].Value = model.WeiXinM;
            parameters[26].Value = model.YinLian;
            // c is the count reported by ExecuteSql; only a positive count yields true.
            int c = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (c > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(MRMFMDL.SaleMain model)
        {
            // Every column in the chain below is always written: a non-null field sets the new
            // value and a null one sets SQL null. Callers therefore pass a fully loaded model,
            // such as one from GetModel, or the fields they leave null are blanked. VipCode, Sex,
            // ZhiFuBaoM, WeiXinM, YinLian, ClientClass and Danjuremark are not in the list and
            // keep their stored values.
            StringBuilder strSql = new StringBuilder();
            // As in Add, text fields are bound by position, so this list grows in the same order
            // as their placeholders in the text.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update SaleMain set ");
            if (model.SaleNum != null)
            {
                strSql.Append("SaleNum=@SaleNum,");
                parameters.Add(new OleDbParameter("@SaleNum", model.SaleNum));
            }
            else
            {
                strSql.Append("SaleNum= null ,");
            }
            if (model.SgNum != null)
            {
                strSql.Append("SgNum=@SgNum,");
                parameters.Add(new OleDbParameter("@SgNum", model.SgNum));
            }
            else
            {
                strSql.Append("SgNum= null ,");
            }
            if (model.TotalMoney != null)
            {
                // Numeric fields are inlined as literals. For example, a TotalMoney of 88.5 adds
                // TotalMoney=88.5, to the text.
                strSql.Append("TotalMoney=" + model.TotalMoney + ",");
            }
            else
            {
                strSql.Append("TotalMoney= null ,");
            }
            if (model.TotalShould != null)
            {
                strSql.Append("TotalShould=" + model.TotalShould + ",");
            }
            else
            {
                strSql.Append("TotalShould= null ,");
            }
            if (model.TotalFact != null)
            {
                strSql.Append("TotalFact=" + model.TotalFact + ",");
            }
            else
            {
                strSql.Append("TotalFact= null ,");
            }
            if (model.CardPay != null)
            {
                strSql.Append("CardPay=" + model.CardPay + ",");
            }
            else
            {
                strSql.Append("CardPay= null ,");
            }
            if (model.CashPay != null)
            {
                strSql.Append("CashPay=" + model.CashPay + ",");
            }
            else
            {
                strSql.Append("CashPay= null ,");
            }
            if (model.ClientName != null)
            {
                strSql.Append("ClientName=@ClientName,");
                parameters.Add(new OleDbParameter("@ClientName", model.ClientName));
            }
            else
            {
                strSql.Append("ClientName= null ,");
            }
            if (model.ClientTel != null)
            {
                strSql.Append("ClientTel=@ClientTel,");
                parameters.Add(new OleDbParameter("@ClientTel", model.ClientTel));
            }
            else
            {
                strSql.Append("ClientTel= null ,");
            }
            if (model.CardNum != null)
            {
                strSql.Append("CardNum=@CardNum,");
                parameters.Add(new OleDbParameter("@CardNum", model.CardNum));
            }
            else
            {
                strSql.Append("CardNum= null ,");
            }
            if (model.Rebate != null)
            {
                // Rebate is written inside quotes, unlike the other numeric fields.
                strSql.Append("Rebate='" + model.Rebate + "',");
            }
            else
            {
                strSql.Append("Rebate= null ,");
            }
            if (model.CreateID != null)
            {
                strSql.Append("CreateID=@CreateID,");
                parameters.Add(new OleDbParameter("@CreateID", model.CreateID));
            }
            else
            {
                strSql.Append("CreateID= null ,");
            }
            if (model.CreateName != null)
            {
                strSql.Append("CreateName=@CreateName,");
                parameters.Add(new OleDbParameter("@CreateName", model.CreateName));
            }
            else
            {
                strSql.Append("CreateName= null ,");
            }
            if (model.CreateTime != null)
            {
                strSql.Append("CreateTime='" + model.CreateTime + "',");
            }
            else
            {
                strSql.Append("CreateTime= null ,");
            }
            if (model.YinLianMoney != null)
            {
                strSql.Append("YinLianMoney=" + model.YinLianMoney + ",");
            }
            else
            {
                strSql.Append("YinLianMoney= null ,");
            }
            if (model.QuanMoney != null)
            {
                strSql.Append("QuanMoney=" + model.QuanMoney + ",");
            }
            else
            {
                strSql.Append("QuanMoney= null ,");
            }
            if (model.QiTaMoney != null)
            {
                strSql.Append("QiTaMoney=" + model.QiTaMoney + ",");
            }
            else
            {
                strSql.Append("QiTaMoney= null ,");
            }
            if (model.Remark != null)
            {
                strSql.Append("Remark=@Remark,");
                parameters.Add(new OleDbParameter("@Remark", model.Remark));
            }
            else
            {
                strSql.Append("Remark= null ,");
            }
            if (model.WaiDianDaiMa != null)
            {
                strSql.Append("WaiDianDaiMa=@WaiDianDaiMa,");
                parameters.Add(new OleDbParameter("@WaiDianDaiMa", model.WaiDianDaiMa));
            }
            else
            {
                strSql.Append("WaiDianDaiMa= null ,");
            }
            if (model.XiaoFeiHouYE != null)
            {
                strSql.Append("XiaoFeiHouYE=@XiaoFeiHouYE,");
                parameters.Add(new OleDbParameter("@XiaoFeiHouYE", model.XiaoFeiHouYE));
            }
            else
            {
                strSql.Append("XiaoFeiHouYE= null ,");
            }
            // Each branch ends with a comma, and XiaoFeiHouYE is always the last one appended. The
            // last comma in the text is therefore always that trailing one, and removing it leaves
            // a well-formed set list.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // The row is chosen by model.ID alone; when the reported count is zero, the method
            // returns false.
            strSql.Append(" where ID=" + model.ID + "");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Renames a card number on every sale row that carries it, not just on one row. Null
        /// arguments become empty strings, and the result is true when the reported count of
        /// changed rows is positive.
        /// </summary>
        public bool Update(string cardNums, string newCardNums)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update SaleMain set CardNum = @newCardNums where CardNum = @cardNums");
            // @newCardNums is first in the array because it is first in the SQL text. Under
            // positional binding, swapping the two would set CardNum to the old value.
            OleDbParameter[] parameters = {
					new OleDbParameter("@newCardNums", OleDbType.VarChar,255),
					new OleDbParameter("@cardNums", OleDbType.VarChar,255)};
            parameters[0].Value = newCardNums ?? "";
            parameters[1].Value = cardNums ?? "";
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID)
        {

            // The result is true only when the reported count is positive, so deleting an ID that
            // matches no row returns false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SaleMain ");
            strSql.Append(" where ID=" + ID + "");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("delete from SaleMain ");
            // BuildIdParameters turns the comma-separated list into one integer parameter per ID,
            // so the IN list holds only placeholders.
            strSql.Append(" where ID in (" + BuildIdParameters(IDlist, parameters) + ")  ");
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        private static string BuildIdParameters(string idList, List<OleDbParameter> parameters)
        {
            StringBuilder names = new StringBuilder();
            foreach (string part in idList.Split(','))
            {
                string name = "@ID" + parameters.Count;
                if (names.Length > 0)
                {
                    names.Append(",");
                }
                names.Append(name);
                OleDbParameter p = new OleDbParameter(name, OleDbType.Integer);
                // int.Parse throws FormatException for any part that is empty or not a whole
                // number after trimming. An empty idList, or a trailing comma as in "3,7,", fails
                // before any SQL runs.
                p.Value = int.Parse(part.Trim());
                parameters.Add(p);
            }
            return names.ToString();
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public MRMFMDL.SaleMain GetModel(int ID)
        {

            // Reads every column of the first row with the given ID and returns null when there is
            // none.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  ");
            strSql.Append(" * ");
            strSql.Append(" from SaleMain ");
            strSql.Append(" where ID=" + ID + "");
            MRMFMDL.SaleMain model = new MRMFMDL.SaleMain();
            DataSet ds = DbHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database null turns into an empty string through ToString. Each numeric or
                // date field is therefore parsed only when that string is non-empty, and otherwise
                // keeps the model's default.
                if (ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = int.Parse(ds.Tables[0].Rows[0]["ID"].ToString());
                }
                // Text columns are copied as their ToString form, so a database null arrives as an
                // empty string rather than null. A later Update or Add then writes that empty
                // string instead of SQL null.
                model.VipCode = ds.Tables[0].Rows[0]["VipCode"].ToString();
                model.SaleNum = ds.Tables[0].Rows[0]["SaleNum"].ToString();
                model.SgNum = ds.Tables[0].Rows[0]["SgNum"].ToString();
                if (ds.Tables[0].Rows[0]["TotalMoney"].ToString() != "")
                {
                    model.TotalMoney = decimal.Parse(ds.Tables[0].Rows[0]["TotalMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalShould"].ToString() != "")
                {
                    model.TotalShould = decimal.Parse(ds.Tables[0].Rows[0]["TotalShould"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalFact"].ToString() != "")
                {
                    model.TotalFact = decimal.Parse(ds.Tables[0].Rows[0]["TotalFact"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CardPay"].ToString() != "")
                {
                    model.CardPay = decimal.Parse(ds.Tables[0].Rows[0]["CardPay"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CashPay"].ToString() != "")
                {
                    model.CashPay = decimal.Parse(ds.Tables[0].Rows[0]["CashPay"].ToString());
                }
                if (ds.Tables[0].Rows[0]["Rebate"].ToString() != "")
                {
                    model.Rebate = decimal.Parse(ds.Tables[0].Rows[0]["Rebate"].ToString());
                }
                model.ClientName = ds.Tables[0].Rows[0]["ClientName"].ToString();
                model.ClientTel = ds.Tables[0].Rows[0]["ClientTel"].ToString();
                model.CardNum = ds.Tables[0].Rows[0]["CardNum"].ToString();
                model.CreateID = ds.Tables[0].Rows[0]["CreateID"].ToString();
                model.CreateName = ds.Tables[0].Rows[0]["CreateName"].ToString();
                if (ds.Tables[0].Rows[0]["CreateTime"].ToString() != "")
                {
                    model.CreateTime = DateTime.Parse(ds.Tables[0].Rows[0]["CreateTime"].ToString());
                }


                // ClientClass and Danjuremark are not read back, so a model from this method
                // carries neither of them.
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["YinLianMoney"] != null && dr["YinLianMoney"].ToString() != "")
                {
                    model.YinLianMoney = decimal.Parse(dr["YinLianMoney"].ToString());
                }
                if (dr["QuanMoney"] != null && dr["QuanMoney"].ToString() != "")
                {
                    model.QuanMoney = decimal.Parse(dr["QuanMoney"].ToString());
                }
                if (dr["QiTaMoney"] != null && dr["QiTaMoney"].ToString() != "")
                {
                    model.QiTaMoney = decimal.Parse(dr["QiTaMoney"].ToString());
                }
                if (dr["Remark"] != null)
                {
                    model.Remark = dr["Remark"].ToString();
                }
                if (dr["ZhiFuBaoM"] != null && dr["ZhiFuBaoM"].ToString() != "")
                {
                    model.ZhiFuBaoM = decimal.Parse(dr["ZhiFuBaoM"].ToString());
                }
                if (dr["WeiXinM"] != null && dr["WeiXinM"].ToString() != "")
                {
                    model.WeiXinM = decimal.Parse(dr["WeiXinM"].ToString());
                }
                if (dr["YinLian"] != null && dr["YinLian"].ToString() != "")
                {
                    model.YinLian = decimal.Parse(dr["YinLian"].ToString());
                }
                if (dr["WaiDianDaiMa"] != null)
                {
                    model.WaiDianDaiMa = dr["WaiDianDaiMa"].ToString();
                }
                if (dr["Sex"] != null)
                {
                    model.Sex = dr["Sex"].ToString();
                }
                if (dr["XiaoFeiHouYE"] != null)
                {
                    model.XiaoFeiHouYE = dr["XiaoFeiHouYE"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended as raw SQL after where, so it must be a complete condition over
            // SaleMain columns. A blank string returns every row, and null throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM SaleMain ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得一段时间内的单据,最新的在前;key 不为空时只要收银单号、手工单号、卡号、客户姓名或电话含 key 的
        /// </summary>
        public DataSet GetList(DateTime start, DateTime end, string key)
        {
            StringBuilder strSql = new StringBuilder();
            // @Start and @End are added before the five keyword parameters because they come first
            // in the text, keeping the positional binding aligned.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select * FROM SaleMain ");
            // between includes both ends, so rows whose CreateTime equals start or end are
            // returned.
            strSql.Append(" where CreateTime between @Start and @End");
            OleDbParameter startTime = new OleDbParameter("@Start", OleDbType.Date);
            startTime.Value = start;
            OleDbParameter endTime = new OleDbParameter("@End", OleDbType.Date);
            endTime.Value = end;
            parameters.Add(startTime);
            parameters.Add(endTime);
            if (!string.IsNullOrEmpty(key))
            {
                strSql.Append(" and (SaleNum like @SaleNum or SgNum like @SgNum or CardNum like @CardNum or ClientName like @ClientName or ClientTel like @ClientTel)");
                foreach (string name in new string[] { "@SaleNum", "@SgNum", "@CardNum", "@ClientName", "@ClientTel" })
                {
                    OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
                    // Every one of the five keyword parameters carries the same contains pattern.
                    // For example, key 138 becomes %138%, which matches a row when any of the five
                    // columns holds 138 anywhere.
                    like.Value = "%" + key + "%";
                    parameters.Add(like);
                }
            }
            strSql.Append(" order by CreateTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 外店卡(连锁店的卡)在本店结账的单据(Remark 为"外店卡",WaiDianDaiMa 为卡所属店的代码),一段时间内,最新的在前
        /// </summary>
        public DataSet GetListWaiDian(DateTime start, DateTime end)
        {
            // Remark must equal the literal '外店卡' exactly. The parameters follow the order @Start
            // then @End, as in the text.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Start", OleDbType.Date),
                    new OleDbParameter("@End", OleDbType.Date) };
            parameters[0].Value = start;
            parameters[1].Value = end;
            return DbHelperOleDb.Query("select * FROM SaleMain where Remark='外店卡' and CreateTime between @Start and @End order by CreateTime desc", parameters);
        }

        /// <summary>
        /// 网络版:别的店的会员(VipInfo.Dianma 有店码且不是本店店码)在本店结账的单据,带会员所属店码 Dianma、店名 Dianming,一段时间内,最新的在前
        /// </summary>
        public DataSet GetListWaiDianWlb(DateTime start, DateTime end, string dianma)
        {
            // @Dianma is first in the array because it appears first in the SQL; a null dianma
            // becomes an empty string.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Dianma", OleDbType.VarChar, 255),
                    new OleDbParameter("@Start", OleDbType.Date),
                    new OleDbParameter("@End", OleDbType.Date) };
            parameters[0].Value = dianma ?? "";
            parameters[1].Value = start;
            parameters[2].Value = end;
            // The inner join drops sales whose VipCode has no VipInfo row, and T1.Dianma<>''
            // removes members with an empty code. Members with a null Dianma also fail both
            // comparisons under SQL null rules.
            return DbHelperOleDb.Query("select T0.*,T1.Dianma,T1.Dianming FROM SaleMain T0 INNER JOIN VipInfo T1 ON T0.VipCode = T1.VipCode where T1.Dianma<>'' and T1.Dianma<>@Dianma and T0.CreateTime between @Start and @End order by T0.CreateTime desc", parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListSecond(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The left join keeps every sale even when no VipInfo row has its CardNum, leaving
            // CardType, CardName and YuJLaiD null. A sale with several matching VipInfo rows
            // appears once per match. Columns present in both tables, such as CardNum, need a T0
            // or T1 prefix in strWhere.
            strSql.Append(" select T0.*,T1.CardType,T1.CardName,T1.YuJLaiD FROM  SaleMain T0 LEFT JOIN VipInfo T1 ON  T0.CardNum = T1.CardNum ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // A Top of zero or less leaves the row count unlimited. filedOrder is always placed
            // after order by, so it must name at least one column. For example, Top 10 with
            // "CreateTime desc" gives the ten latest rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * ");
            strSql.Append(" FROM SaleMain ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 说明：查询每张卡的最后消费时间
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        public DataSet GetListLastMoney(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // strWhere filters rows before grouping, so the result holds one row per CardNum with
            // the latest CreateTime among the rows that passed. All '散客' sales fall into one
            // group.
            strSql.Append("select CardNum,max(createtime) as createtime from SaleMain ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" group by CardNum");
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 说明：查询业绩统计所用的全部销售数据
        /// </summary>
        public DataSet SumTotalPerformance(Dictionary<string, object> _dict)
        {
            // The query has no where clause and returns every row and column of SaleMain, so any
            // narrowing happens in the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM SaleMain ");

            return DbHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
