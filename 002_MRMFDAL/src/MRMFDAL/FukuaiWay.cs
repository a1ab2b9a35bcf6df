/*
 * Writes one payment-method record into the FukuaiWay table in one of two ways. Add runs a
 * parameterized insert directly, and AddNo returns an insert statement with its values written in
 * as literals for the caller to run later. AddNo builds those literals with the two private
 * helpers: Text quotes strings, and Money turns the textual amount into an invariant-culture
 * number. Both paths write the same eight columns in the same order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;
using MRMFDB;

namespace MRMFDAL
{
    /// <summary>
    /// 数据访问类:FukuaiWay(付款方式记录)
    /// </summary>
    public class FukuaiWay
    {
        public FukuaiWay()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Maticsoft.Model.FukuaiWay model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into FukuaiWay(");
            strSql.Append("Fromnali,Fumoney,Kahao,Phone,Remark,Way,xiaofeitime,xingming)");
            strSql.Append(" values (");
            strSql.Append("@Fromnali,@Fumoney,@Kahao,@Phone,@Remark,@Way,@xiaofeitime,@xingming)");
            // The OleDb provider binds these by position, not by name, so the array order must
            // match the placeholder order in the values list above.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@Fromnali", OleDbType.VarChar, 255),
                    new OleDbParameter("@Fumoney", OleDbType.Decimal),
                    new OleDbParameter("@Kahao", OleDbType.VarChar, 255),
                    new OleDbParameter("@Phone", OleDbType.VarChar, 255),
                    new OleDbParameter("@Remark", OleDbType.VarChar, 255),
                    new OleDbParameter("@Way", OleDbType.VarChar, 255),
                    new OleDbParameter("@xiaofeitime", OleDbType.Date),
                    new OleDbParameter("@xingming", OleDbType.VarChar, 255) };
            parameters[0].Value = (object)model.Fromnali ?? DBNull.Value;
            // Unlike the other fields, the amount goes through decimal.Parse under the current
            // culture. A null or non-numeric Fumoney therefore throws here before any SQL runs,
            // whereas AddNo writes NULL for the same input.
            parameters[1].Value = decimal.Parse(model.Fumoney);
            parameters[2].Value = (object)model.Kahao ?? DBNull.Value;
            parameters[3].Value = (object)model.Phone ?? DBNull.Value;
            parameters[4].Value = (object)model.Remark ?? DBNull.Value;
            parameters[5].Value = (object)model.Way ?? DBNull.Value;
            // Passed as is, with no DBNull fallback; AddNo formats the same value with a fixed
            // pattern between # marks.
            parameters[6].Value = model.xiaofeitime;
            parameters[7].Value = (object)model.xingming ?? DBNull.Value;

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到增加一条数据的SQL语句(不执行):结账时调用处把它和消费单据放进同一个事务里执行,
        /// 所以值写在语句里(文本单引号加倍,金额按数字,时间按 #yyyy-MM-dd HH:mm:ss#)
        /// </summary>
        public string AddNo(Maticsoft.Model.FukuaiWay model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into FukuaiWay(");
            strSql.Append("Fromnali,Fumoney,Kahao,Phone,Remark,Way,xiaofeitime,xingming)");
            strSql.Append(" values (");
            strSql.Append(Text(model.Fromnali) + ",");
            strSql.Append(Money(model.Fumoney) + ",");
            strSql.Append(Text(model.Kahao) + ",");
            strSql.Append(Text(model.Phone) + ",");
            strSql.Append(Text(model.Remark) + ",");
            strSql.Append(Text(model.Way) + ",");
            strSql.Append("#" + model.xiaofeitime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#,");
            strSql.Append(Text(model.xingming) + ")");
            return strSql.ToString();
        }

        /// <summary>
        /// 文本值:单引号加倍,null 为 NULL
        /// </summary>
        private static string Text(string value)
        {
            // Example: O'Neil becomes 'O''Neil', and null becomes the bare keyword NULL without
            // quotes.
            return value == null ? "NULL" : "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 金额值(模型里是文本):能按当前区域读成数字的写成数字,否则为NULL
        /// </summary>
        private static string Money(string value)
        {
            decimal d;
            // NumberStyles.Number accepts a sign, a decimal point and group separators. Under a
            // culture with comma grouping, "1,234.50" parses to 1234.50 and is written back as
            // 1234.50 with a dot. "abc" or null fall through to NULL.
            if (value != null && decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
            {
                return d.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        #endregion  BasicMethod
    }
}
