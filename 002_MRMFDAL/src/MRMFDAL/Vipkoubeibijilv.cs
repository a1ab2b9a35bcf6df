/*
 * Records changes to a member's Koubeibi balance in Vipkoubeibijilv. The exchange operation
 * updates the balance on VipInfo and inserts the change record as one transaction through
 * ExecuteOleDbTran. Another member only builds the insert as literal SQL for a caller to run
 * elsewhere. The model holds amounts as text. The private helpers parse that text with the current
 * culture and turn it into either a decimal parameter value or an invariant-culture SQL literal.
 * Any amount that does not parse becomes NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:Vipkoubeibijilv(口碑币变动记录)
    /// </summary>
    public class Vipkoubeibijilv
    {
        public Vipkoubeibijilv()
        { }
        #region  BasicMethod

        /// <summary>
        /// 得到增加一条数据的SQL语句(不执行):调用处把它和余额更新放进同一个事务里执行,
        /// 所以值写在语句里(文本单引号加倍,金额按数字,时间按 #yyyy-MM-dd HH:mm:ss#)
        /// </summary>
        public string AddNo(Maticsoft.Model.Vipkoubeibijilv model)
        {
            // The column order here must match the order of the values appended below, since
            // nothing binds them by name.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Vipkoubeibijilv(");
            strSql.Append("Vipkahao,Vipname,Vipphone,JiaoyiType,Koubeibi,Koubeibiqian,Koubeibihou,Remark,CreateTime)");
            strSql.Append(" values (");
            // Text wraps each value in quotes. For example, the name O'Neil is written as
            // 'O''Neil', and null is written as the bare word NULL.
            strSql.Append(Text(model.Vipkahao) + ",");
            strSql.Append(Text(model.Vipname) + ",");
            strSql.Append(Text(model.Vipphone) + ",");
            strSql.Append(Text(model.JiaoyiType) + ",");
            strSql.Append(Money(model.Koubeibi) + ",");
            strSql.Append(Money(model.Koubeibiqian) + ",");
            strSql.Append(Money(model.Koubeibihou) + ",");
            strSql.Append(Text(model.Remark) + ",");
            // The invariant culture keeps the dashes and colons fixed whatever the machine's
            // locale, and the # signs mark the value as an Access date literal.
            strSql.Append("#" + model.CreateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#)");
            return strSql.ToString();
        }

        /// <summary>
        /// 换卡号:把旧卡号的记录改为新卡号
        /// </summary>
        public bool Update(string oldKahao, string newKahao)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Vipkoubeibijilv set Vipkahao=@NewKahao");
            strSql.Append(" where Vipkahao=@OldKahao");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@NewKahao", OleDbType.VarChar, 255),
                    new OleDbParameter("@OldKahao", OleDbType.VarChar, 255) };
            // The new number is bound before the old one to follow placeholder order. A null old
            // number matches no rows and the method returns false.
            parameters[0].Value = (object)newKahao ?? DBNull.Value;
            parameters[1].Value = (object)oldKahao ?? DBNull.Value;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 口碑币兑换:同一事务里把会员(VipInfo.CardNum=model.Vipkahao)的口碑币改为兑换后的余额
        /// (model.Koubeibihou),并增加这条变动记录
        /// </summary>
        public bool Duihuan(Maticsoft.Model.Vipkoubeibijilv model)
        {
            // The commands are executed in list order inside one transaction, so either both the
            // balance change and the record are saved, or neither is.
            List<KeyValuePair<string, OleDbParameter[]>> cmdList = new List<KeyValuePair<string, OleDbParameter[]>>();
            OleDbParameter[] upParameters = {
                    new OleDbParameter("@Koubeibi", OleDbType.Decimal),
                    new OleDbParameter("@CardNum", OleDbType.VarChar, 255) };
            // The balance is set outright to the after-exchange amount rather than adjusted by the
            // change. If Koubeibihou does not parse, the balance becomes NULL.
            upParameters[0].Value = MoneyValue(model.Koubeibihou);
            upParameters[1].Value = (object)model.Vipkahao ?? DBNull.Value;
            // Every VipInfo row with that CardNum is updated. If none match, the update changes
            // nothing, while the insert still runs.
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>("update VipInfo set Koubeibi=@Koubeibi where CardNum=@CardNum", upParameters));

            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Vipkoubeibijilv(");
            strSql.Append("Vipkahao,Vipname,Vipphone,JiaoyiType,Koubeibi,Koubeibiqian,Koubeibihou,Remark,CreateTime)");
            strSql.Append(" values (");
            strSql.Append("@Vipkahao,@Vipname,@Vipphone,@JiaoyiType,@Koubeibi,@Koubeibiqian,@Koubeibihou,@Remark,@CreateTime)");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Vipkahao", OleDbType.VarChar, 255),
                    new OleDbParameter("@Vipname", OleDbType.VarChar, 255),
                    new OleDbParameter("@Vipphone", OleDbType.VarChar, 255),
                    new OleDbParameter("@JiaoyiType", OleDbType.VarChar, 255),
                    new OleDbParameter("@Koubeibi", OleDbType.Decimal),
                    new OleDbParameter("@Koubeibiqian", OleDbType.Decimal),
                    new OleDbParameter("@Koubeibihou", OleDbType.Decimal),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@CreateTime", OleDbType.Date) };
            parameters[0].Value = (object)model.Vipkahao ?? DBNull.Value;
            parameters[1].Value = (object)model.Vipname ?? DBNull.Value;
            parameters[2].Value = (object)model.Vipphone ?? DBNull.Value;
            parameters[3].Value = (object)model.JiaoyiType ?? DBNull.Value;
            parameters[4].Value = MoneyValue(model.Koubeibi);
            parameters[5].Value = MoneyValue(model.Koubeibiqian);
            parameters[6].Value = MoneyValue(model.Koubeibihou);
            parameters[7].Value = (object)model.Remark ?? DBNull.Value;
            // CreateTime is bound directly, with no null check like the text fields have.
            parameters[8].Value = model.CreateTime;
            cmdList.Add(new KeyValuePair<string, OleDbParameter[]>(strSql.ToString(), parameters));

            // Reports true when ExecuteOleDbTran's result is above zero.
            return DbHelperOleDb.ExecuteOleDbTran(cmdList) > 0;
        }

        #endregion  BasicMethod

        /// <summary>
        /// 金额参数值(模型里是文本):读不成数字时为NULL
        /// </summary>
        private static object MoneyValue(string value)
        {
            decimal d;
            // NumberStyles.Number accepts a sign, a decimal point and group separators as the
            // current culture defines them. Under en-US, "1,234.5" parses to 1234.5, while a
            // currency symbol makes the parse fail.
            if (value != null && decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
            {
                return d;
            }
            return DBNull.Value;
        }

        /// <summary>
        /// 文本值:null为NULL,否则加引号、单引号加倍
        /// </summary>
        private static string Text(string value)
        {
            // Doubling each single quote keeps a quote inside the value from ending the SQL string
            // literal.
            return value == null ? "NULL" : "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 金额值(模型里是文本):能按当前区域读成数字的写成数字,否则为NULL
        /// </summary>
        private static string Money(string value)
        {
            decimal d;
            // Parsing uses the current culture but writing uses the invariant one. Under a culture
            // with a comma decimal separator, "12,5" becomes 12.5 in the SQL, so the decimal point
            // is always a dot.
            if (value != null && decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
            {
                return d.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }
    }
}
