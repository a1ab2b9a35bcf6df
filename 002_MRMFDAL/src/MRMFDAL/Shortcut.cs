/*
 * Writes and reads the Shortcut table of quick sale and refund records. For member and count-card
 * sales it also changes the matching VipInfo row. Every insert is built from AddSql and
 * AddParameters, which must keep the same column order because OleDb fills parameters by position,
 * not by name. The member and count-card methods put the insert and the VipInfo update into one
 * command list for DbHelperOleDb.ExecuteOleDbTran, with the insert first. The walk-in sale sends
 * the insert alone. The two GetListXiaoFei overloads read records back: one from a condition the
 * caller builds, the other from a date range, a type and an optional search key.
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
    /// 数据访问类:Shortcut(快捷消费/退款记录)
    /// </summary>
    public class Shortcut
    {
        public Shortcut()
        { }
        #region  BasicMethod

        /// <summary>
        /// 散客快捷消费:增加一条消费记录
        /// </summary>
        public int SanKeXiaoFei(MRMFMDL.Shortcut model)
        {
            // Returns what ExecuteSql returns for the single insert. No VipInfo row is read or
            // changed for a walk-in sale.
            return DbHelperOleDb.ExecuteSql(AddSql(), AddParameters(model));
        }

        /// <summary>
        /// 会员快捷消费(同步射频卡余额时用):增加消费记录并把卡内余额改为消费后余额,在一个事务中
        /// </summary>
        public int HuiYuanXiaoFei(MRMFMDL.Shortcut model, string houYue, string kaHao)
        {
            // Passing 0 for cishu means only CardMoney is set. LastTime, ExpenseTimes and
            // ExpenseMoney are left as they are.
            return HuiYuanXiaoFei(model, houYue, kaHao, 0);
        }

        /// <summary>
        /// 会员快捷消费:增加消费记录并把卡内余额改为消费后余额,在一个事务中;
        /// cishu 为本次计入的消费次数,大于0时同时记上次消费时间、消费次数和消费金额
        /// </summary>
        public int HuiYuanXiaoFei(MRMFMDL.Shortcut model, string houYue, string kaHao, int cishu)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("update VipInfo set CardMoney=@CardMoney");
            OleDbParameter cardMoney = new OleDbParameter("@CardMoney", OleDbType.Decimal);
            // houYue is the balance after the sale, held as text. decimal.Parse uses the current
            // culture and throws on null or non-numeric text, before any command is built or sent.
            cardMoney.Value = decimal.Parse(houYue);
            parameters.Add(cardMoney);
            // The optional SET items go between CardMoney and the WHERE clause, and their
            // parameters are added at the same point in the list, since OleDb matches parameters
            // to placeholders in order.
            if (cishu > 0)
            {
                strSql.Append(",LastTime=@LastTime,ExpenseTimes=ExpenseTimes+@Cishu,ExpenseMoney=ExpenseMoney+@Jine");
                OleDbParameter lastTime = new OleDbParameter("@LastTime", OleDbType.Date);
                lastTime.Value = model.XiaoFeiTime;
                OleDbParameter times = new OleDbParameter("@Cishu", OleDbType.Integer, 4);
                times.Value = cishu;
                OleDbParameter money = new OleDbParameter("@Jine", OleDbType.Decimal);
                // XiaoFeiJine is parsed again here, so when cishu > 0 it must hold a number,
                // although AddParameters would accept it empty. For cishu 1 and XiaoFeiJine "30",
                // ExpenseTimes grows by 1 and ExpenseMoney by 30.
                money.Value = decimal.Parse(model.XiaoFeiJine);
                parameters.Add(lastTime);
                parameters.Add(times);
                parameters.Add(money);
            }
            // @CardNum is added last to match its place after the SET list.
            strSql.Append(" where CardNum=@CardNum");
            OleDbParameter cardNum = new OleDbParameter("@CardNum", OleDbType.VarChar, 255);
            cardNum.Value = kaHao;
            parameters.Add(cardNum);

            List<KeyValuePair<string, OleDbParameter[]>> cmdList = new List<KeyValuePair<string, OleDbParameter[]>>();
            // A new parameter array comes from AddParameters because one OleDbParameter can belong
            // to only one command's parameter collection at a time.
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>(AddSql(), AddParameters(model)));
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>(strSql.ToString(), parameters.ToArray()));
            return DbHelperOleDb.ExecuteOleDbTran(cmdList);
        }

        /// <summary>
        /// 计次卡快捷消费:增加消费记录,并把该会员卡(按会员ID)的剩余次数减去 cishu、消费次数加上 cishu、
        /// 记上次消费时间,在一个事务中
        /// </summary>
        public int JiCiXiaoFei(MRMFMDL.Shortcut model, int vipID, decimal cishu)
        {
            StringBuilder strSql = new StringBuilder();
            // @Cishu and @Cishu2 carry the same value but are separate parameters: OleDb fills
            // each placeholder position in order, so a value used twice needs two entries. For
            // cishu 2 and CardTimes 10, CardTimes becomes 8 and ExpenseTimes rises by 2. Unlike
            // the member sale, this finds the card by ID and leaves ExpenseMoney unchanged.
            strSql.Append("update VipInfo set CardTimes=CardTimes-@Cishu,LastTime=@LastTime,ExpenseTimes=ExpenseTimes+@Cishu2");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Cishu", OleDbType.Decimal),
                    new OleDbParameter("@LastTime", OleDbType.Date),
                    new OleDbParameter("@Cishu2", OleDbType.Decimal),
                    new OleDbParameter("@ID", OleDbType.Integer, 4) };
            parameters[0].Value = cishu;
            parameters[1].Value = model.XiaoFeiTime;
            parameters[2].Value = cishu;
            parameters[3].Value = vipID;

            List<KeyValuePair<string, OleDbParameter[]>> cmdList = new List<KeyValuePair<string, OleDbParameter[]>>();
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>(AddSql(), AddParameters(model)));
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>(strSql.ToString(), parameters));
            return DbHelperOleDb.ExecuteOleDbTran(cmdList);
        }

        /// <summary>
        /// 换卡号:把旧卡号的记录改为新卡号
        /// </summary>
        public bool Update(string oldKaHao, string newKaHao)
        {
            // Rewrites KaHao on every Shortcut row that holds the old number, so a card's records
            // move to the new number. Returns false when no row had the old number. The parameters
            // are added in the order SET first, then WHERE.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Shortcut set KaHao=@NewKaHao");
            strSql.Append(" where KaHao=@OldKaHao");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@NewKaHao", OleDbType.VarChar, 255),
                    new OleDbParameter("@OldKaHao", OleDbType.VarChar, 255) };
            parameters[0].Value = newKaHao;
            parameters[1].Value = oldKaHao;
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        /// <summary>
        /// 获得快捷消费记录列表(strWhere 可带 order by;filedOrder 原样接在后面)
        /// </summary>
        public DataSet GetListXiaoFei(string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM Shortcut ");
            // strWhere must not be null, because Trim is called on it. An empty or blank value
            // lists every record.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is added after a space whether or not a where clause was added, so it can
            // be empty or a full order by clause.
            strSql.Append(" " + filedOrder);
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得一段时间内某类(0:消费,-1:退款)的快捷记录,最新的在前;
        /// key 不为空时只要卡号、姓名或电话含 key 的记录
        /// </summary>
        public DataSet GetListXiaoFei(DateTime start, DateTime end, string xiaoFeiType, string key)
        {
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            strSql.Append("select * FROM Shortcut ");
            // between includes both ends, so a record stamped exactly at end is listed.
            strSql.Append(" where XiaoFeiTime between @Start and @End and XiaoFeiType=@XiaoFeiType");
            OleDbParameter startTime = new OleDbParameter("@Start", OleDbType.Date);
            startTime.Value = start;
            OleDbParameter endTime = new OleDbParameter("@End", OleDbType.Date);
            endTime.Value = end;
            OleDbParameter type = new OleDbParameter("@XiaoFeiType", OleDbType.VarChar, 255);
            type.Value = xiaoFeiType;
            parameters.Add(startTime);
            parameters.Add(endTime);
            parameters.Add(type);
            // A null or empty key adds no filter.
            if (!string.IsNullOrEmpty(key))
            {
                strSql.Append(" and (KaHao like @KaHao or HuiYuanName like @HuiYuanName or HuiYuanPhone like @HuiYuanPhone)");
                foreach (string name in new string[] { "@KaHao", "@HuiYuanName", "@HuiYuanPhone" })
                {
                    OleDbParameter like = new OleDbParameter(name, OleDbType.VarChar, 255);
                    // Each of the three columns gets its own parameter with the same pattern. For
                    // example, key "138" becomes "%138%" and matches any card number, name or
                    // phone that contains 138.
                    like.Value = "%" + key + "%";
                    parameters.Add(like);
                }
            }
            strSql.Append(" order by XiaoFeiTime desc");
            return DbHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// 增加一条记录的SQL
        /// </summary>
        private static string AddSql()
        {
            // Lists thirteen columns whose placeholders pair one-for-one, in order, with the array
            // that AddParameters returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Shortcut(");
            strSql.Append("HuiYuanID,HuiYuanName,HuiYuanPhone,KaHao,XiaoFeiJine,XiaoFeiTime,XiaoFeiXiangMu,XiaoFeiQianYue,XiaoFeiHouYue,XiaoFeiType,XiaoFeiDanHao,YuanGongID,YuanGongName)");
            strSql.Append(" values (");
            strSql.Append("@HuiYuanID,@HuiYuanName,@HuiYuanPhone,@KaHao,@XiaoFeiJine,@XiaoFeiTime,@XiaoFeiXiangMu,@XiaoFeiQianYue,@XiaoFeiHouYue,@XiaoFeiType,@XiaoFeiDanHao,@YuanGongID,@YuanGongName)");
            return strSql.ToString();
        }

        /// <summary>
        /// 增加一条记录的参数(按SQL中的顺序)
        /// </summary>
        private static OleDbParameter[] AddParameters(MRMFMDL.Shortcut model)
        {
            OleDbParameter[] parameters = {
                    new OleDbParameter("@HuiYuanID", OleDbType.VarChar, 255),
                    new OleDbParameter("@HuiYuanName", OleDbType.VarChar, 255),
                    new OleDbParameter("@HuiYuanPhone", OleDbType.VarChar, 255),
                    new OleDbParameter("@KaHao", OleDbType.VarChar, 255),
                    new OleDbParameter("@XiaoFeiJine", OleDbType.Decimal),
                    new OleDbParameter("@XiaoFeiTime", OleDbType.Date),
                    new OleDbParameter("@XiaoFeiXiangMu", OleDbType.VarChar, 255),
                    new OleDbParameter("@XiaoFeiQianYue", OleDbType.VarChar, 255),
                    new OleDbParameter("@XiaoFeiHouYue", OleDbType.VarChar, 255),
                    new OleDbParameter("@XiaoFeiType", OleDbType.VarChar, 255),
                    new OleDbParameter("@XiaoFeiDanHao", OleDbType.VarChar, 255),
                    new OleDbParameter("@YuanGongID", OleDbType.VarChar, 255),
                    new OleDbParameter("@YuanGongName", OleDbType.VarChar, 255) };
            // DBNull.Value is how ADO.NET sends a database NULL, so a null text field in the model
            // is stored as NULL.
            parameters[0].Value = (object)model.HuiYuanID ?? DBNull.Value;
            parameters[1].Value = (object)model.HuiYuanName ?? DBNull.Value;
            parameters[2].Value = (object)model.HuiYuanPhone ?? DBNull.Value;
            parameters[3].Value = (object)model.KaHao ?? DBNull.Value;
            // A null or empty amount is stored as NULL. Any other text must parse as a decimal, or
            // the call throws before the insert runs.
            parameters[4].Value = string.IsNullOrEmpty(model.XiaoFeiJine) ? (object)DBNull.Value : decimal.Parse(model.XiaoFeiJine);
            // XiaoFeiTime is passed as it is, with no mapping to NULL.
            parameters[5].Value = model.XiaoFeiTime;
            parameters[6].Value = (object)model.XiaoFeiXiangMu ?? DBNull.Value;
            parameters[7].Value = (object)model.XiaoFeiQianYue ?? DBNull.Value;
            parameters[8].Value = (object)model.XiaoFeiHouYue ?? DBNull.Value;
            parameters[9].Value = (object)model.XiaoFeiType ?? DBNull.Value;
            parameters[10].Value = (object)model.XiaoFeiDanHao ?? DBNull.Value;
            parameters[11].Value = (object)model.YuanGongID ?? DBNull.Value;
            parameters[12].Value = (object)model.YuanGongName ?? DBNull.Value;
            return parameters;
        }

        #endregion  BasicMethod
    }
}
