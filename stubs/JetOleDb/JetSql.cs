// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// turns the Jet SQL the code sends into SQLite SQL, binds values and types results as Jet does.
// Dates are stored as 'yyyy-MM-dd HH:mm:ss' text, so that they compare as dates.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        private static readonly string[] IsoDates = { "yyyy-M-d", "yyyy-M-d H:m", "yyyy-M-d H:m:s", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-dTH:m:s" };
        private static readonly Regex Top = new Regex(@"^select\s+(distinct\s+)?top\s+(\d+)\s", RegexOptions.IgnoreCase);
        private static readonly Regex Counter = new Regex(@"\bcounter\s+primary\s+key\b", RegexOptions.IgnoreCase);
        private static readonly Regex AlterColumnStatement = new Regex(@"^\s*alter\s+table\s+(\[[^\]]+\]|\S+)\s+alter\s+column\s+(\[[^\]]+\]|\S+)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Jet SQL to SQLite SQL. Outside string literals: each '?' and '@name' becomes '?' (counted
        /// in parameterCount), #date# becomes 'yyyy-MM-dd HH:mm:ss', True/Yes and False/No become
        /// 1 and 0, '+' next to a string literal becomes '||', right( becomes [right]( (RIGHT is a
        /// keyword in SQLite); "select top N" becomes "select ... LIMIT N", "counter primary key"
        /// becomes "INTEGER PRIMARY KEY AUTOINCREMENT", and a trailing ';' is dropped.
        /// </summary>
        internal static string Translate(string sql, out int parameterCount)
        {
            string text = sql.Trim();
            if (text.EndsWith(";"))
            {
                text = text.Substring(0, text.Length - 1);
            }
            StringBuilder output = new StringBuilder();
            parameterCount = 0;
            bool afterString = false;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    output.Append(c);
                    i++;
                    continue;
                }
                bool wasString = afterString;
                afterString = false;
                int end = i + 1;
                if (c == '\'' || c == '"' || c == '[')
                {
                    char close = c == '[' ? ']' : c;
                    while (end < text.Length && (text[end] != close || (c != '[' && end + 1 < text.Length && text[end + 1] == close)))
                    {
                        // '' inside a quoted literal is one quote character
                        end += text[end] == close ? 2 : 1;
                    }
                    output.Append(text, i, Math.Min(end + 1, text.Length) - i);
                    afterString = c == '\'';
                    i = end + 1;
                }
                else if (c == '#')
                {
                    end = text.IndexOf('#', i + 1);
                    string literal = end < 0 ? text.Substring(i) : text.Substring(i, end - i + 1);
                    object date = end < 0 ? DBNull.Value : ParseDate(literal.Trim('#'));
                    if (date is DBNull)
                    {
                        throw new OleDbException("Syntax error in date in query expression '" + literal + "'.", null);
                    }
                    output.Append('\'').Append(((DateTime)date).ToString(DateFormat, Invariant)).Append('\'');
                    i = end + 1;
                }
                else if (c == '?')
                {
                    output.Append('?');
                    parameterCount++;
                    i++;
                }
                else if (c == '+')
                {
                    output.Append(wasString || NextIsString(text, i + 1) ? "||" : "+");
                    i++;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@')
                {
                    while (end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_'))
                    {
                        end++;
                    }
                    string word = text.Substring(i, end - i);
                    string lower = word.ToLowerInvariant();
                    if (c == '@')
                    {
                        output.Append('?');
                        parameterCount++;
                    }
                    else if (AfterDot(output))
                    {
                        output.Append(word);
                    }
                    else if (lower == "true" || lower == "yes")
                    {
                        output.Append('1');
                    }
                    else if (lower == "false" || lower == "no")
                    {
                        output.Append('0');
                    }
                    else if (lower == "right" && text.Substring(end).TrimStart().StartsWith("("))
                    {
                        output.Append("[right]");
                    }
                    else
                    {
                        output.Append(word);
                    }
                    i = end;
                }
                else
                {
                    output.Append(c);
                    i++;
                }
            }
            string result = output.ToString();
            Match top = Top.Match(result);
            if (top.Success)
            {
                result = "select " + top.Groups[1].Value + result.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
            }
            if (result.StartsWith("create", StringComparison.OrdinalIgnoreCase))
            {
                result = Counter.Replace(result, "INTEGER PRIMARY KEY AUTOINCREMENT");
            }
            return result;
        }

        private static bool NextIsString(string text, int start)
        {
            string rest = text.Substring(start).TrimStart();
            return rest.StartsWith("'");
        }

        private static bool AfterDot(StringBuilder output)
        {
            int i = output.Length - 1;
            while (i >= 0 && char.IsWhiteSpace(output[i]))
            {
                i--;
            }
            return i >= 0 && output[i] == '.';
        }

        /// <summary>
        /// For "ALTER TABLE t ALTER COLUMN c type ...": { t, c } without brackets; otherwise null.
        /// </summary>
        internal static string[] AlterColumn(string sql)
        {
            Match match = AlterColumnStatement.Match(sql);
            if (!match.Success)
            {
                return null;
            }
            return new string[] { match.Groups[1].Value.Trim('[', ']'), match.Groups[2].Value.Trim('[', ']') };
        }

        /// <summary>
        /// A date as Jet reads it: ISO first, then the current culture, then US month-first.
        /// A date without a time is midnight. DBNull when it is no date.
        /// </summary>
        internal static object ParseDate(string text)
        {
            DateTime date;
            string s = text.Trim();
            if (DateTime.TryParseExact(s, IsoDates, Invariant, DateTimeStyles.None, out date)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(s, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.None, out date))
            {
                return date;
            }
            return DBNull.Value;
        }

        /// <summary>A parameter value as SQLite stores it: dates as text, bool as 1/0.</summary>
        internal static object Bind(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(DateFormat, Invariant);
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            return value;
        }

        /// <summary>
        /// The .NET type Jet gives a column of the declared type; null when the column has no
        /// declared type (an expression), which then takes the type of its values.
        /// </summary>
        internal static Type TypeOf(string declared)
        {
            Match word = Regex.Match(declared ?? "", @"^\s*([A-Za-z]*)");
            switch (word.Groups[1].Value.ToUpperInvariant())
            {
                case "":
                    return null;
                case "INTEGER":
                case "INT":
                case "COUNTER":
                case "LONG":
                case "SMALLINT":
                    return typeof(int);
                case "MONEY":
                case "CURRENCY":
                case "DECIMAL":
                case "NUMERIC":
                    return typeof(decimal);
                case "FLOAT":
                case "DOUBLE":
                case "REAL":
                case "SINGLE":
                    return typeof(double);
                case "BIT":
                case "BOOLEAN":
                case "YESNO":
                    return typeof(bool);
                case "DATETIME":
                case "DATE":
                    return typeof(DateTime);
                default:
                    return typeof(string);
            }
        }

        /// <summary>
        /// A stored value (long, double or string) as the column's type; DBNull when it does not
        /// convert (such as '' in a MONEY column).
        /// </summary>
        internal static object Convert(object value, Type type)
        {
            if (value is DBNull)
            {
                return value;
            }
            try
            {
                if (type == typeof(string))
                {
                    return System.Convert.ToString(value, Invariant);
                }
                string text = value as string;
                if (type == typeof(DateTime))
                {
                    return text != null ? ParseDate(text) : DateTime.FromOADate(System.Convert.ToDouble(value));
                }
                if (text != null)
                {
                    bool flag;
                    if (type == typeof(bool) && bool.TryParse(text, out flag))
                    {
                        return flag;
                    }
                    value = decimal.Parse(text, NumberStyles.Float, Invariant);
                }
                return System.Convert.ChangeType(value, type, Invariant);
            }
            catch (SystemException)
            {
                return DBNull.Value;
            }
        }

        internal static void RegisterFunctions()
        {
            SqliteFunction.RegisterFunction(typeof(Len));
            SqliteFunction.RegisterFunction(typeof(Right));
            SqliteFunction.RegisterFunction(typeof(Today));
        }

        /// <summary>Access Len(s).</summary>
        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                return System.Convert.ToString(args[0], Invariant).Length;
            }
        }

        /// <summary>Access Right(s, n).</summary>
        [SqliteFunction(Name = "right", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Right : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                string text = System.Convert.ToString(args[0], Invariant);
                int length = System.Convert.ToInt32(args[1]);
                return length >= text.Length ? text : text.Substring(text.Length - length);
            }
        }

        /// <summary>Access Date(): today, a date at midnight.</summary>
        [SqliteFunction(Name = "date", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class Today : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return DateTime.Today.ToString(DateFormat, Invariant);
            }
        }
    }
}
