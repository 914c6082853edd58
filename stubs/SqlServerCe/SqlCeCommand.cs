// Stand-in for SQL Server (see README): a command that rewrites only the T-SQL that SQLite cannot
// parse, and hands parameter values to SQLite in the forms the stand-in stores.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = Math.Max(0, value); }
        }

        public override CommandType CommandType
        {
            get { return inner.CommandType; }
            set { inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return inner.Parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            Ready();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            Ready();
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Ready();
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }

        private void Ready()
        {
            inner.CommandText = Rewrite(CommandText);
            foreach (DbParameter parameter in inner.Parameters)
                parameter.Value = ToStorage(parameter.Value);
        }

        /// <summary>The text form dates are stored and read back in.</summary>
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.FFF";

        /// <summary>The form a value is stored in: text for dates and Guids, numbers for the rest.</summary>
        internal static object ToStorage(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is Guid)
                return value.ToString();
            if (value is decimal)
                return (double)(decimal)value;
            if (value is bool)
                return (bool)value ? 1L : 0L;
            if (value is char)
                return value.ToString();
            return value ?? DBNull.Value;
        }

        /// <summary>The date units of DATEADD/DATEPART/DATENAME and their abbreviations, by the unit's full name.</summary>
        private static readonly Dictionary<string, string> DateUnits = new Dictionary<string, string>
        {
            { "year", "year" }, { "yy", "year" }, { "yyyy", "year" }, { "quarter", "quarter" }, { "qq", "quarter" },
            { "month", "month" }, { "mm", "month" }, { "m", "month" }, { "dayofyear", "dayofyear" }, { "dy", "dayofyear" },
            { "day", "day" }, { "dd", "day" }, { "d", "day" }, { "week", "week" }, { "wk", "week" }, { "ww", "week" },
            { "weekday", "weekday" }, { "dw", "weekday" }, { "hour", "hour" }, { "hh", "hour" }, { "minute", "minute" },
            { "mi", "minute" }, { "n", "minute" }, { "second", "second" }, { "ss", "second" }, { "s", "second" },
            { "millisecond", "millisecond" }, { "ms", "millisecond" }
        };

        /// <summary>The declared type of decimal columns: REAL affinity, read back as decimal.</summary>
        internal const string DecimalType = "DECIMAL_REAL";

        /// <summary>Rewrites what SQLite cannot parse; the rest of the SQL is left as it is.</summary>
        internal static string Rewrite(string sql)
        {
            if (sql == null)
                return null;
            string unit;
            sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\b(n?varchar|varbinary)\s*\(\s*max\s*\)", "$1", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bInt\s+IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?", "INTEGER", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bCONVERT\s*\(\s*(\w+)\s*(\(\s*(\d+|max)\s*(,\s*\d+\s*)?\))?\s*,", "CONVERT('$1$2',", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\(\s*nolock\s*\)", " ", RegexOptions.IgnoreCase);
            // ISNULL and LEFT are SQLite keywords: ISNULL is IFNULL there, LEFT a registered function.
            sql = Regex.Replace(sql, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bLEFT\s*\(", "LEFT_TEXT(", RegexOptions.IgnoreCase);
            // Decimal columns get REAL affinity, so that division over them is not integer division.
            if (Regex.IsMatch(sql, @"^\s*(--[^\n]*\n\s*)*CREATE\s+TABLE", RegexOptions.IgnoreCase))
                sql = Regex.Replace(sql, @"\b(decimal|numeric|money)\b(\s*\(\s*\d+\s*(,\s*\d+\s*)?\))?", DecimalType, RegexOptions.IgnoreCase);
            // "GETDATE()-n" is n days back; "+" beside a text literal joins strings.
            sql = Regex.Replace(sql, @"\bGETDATE\(\)\s*-\s*(\d+)", "DATEADD('day', -$1, GETDATE())", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\+\s*(?=')|(?<=')\s*\+", " || ");
            // A select item written "NAME = expression," becomes "expression AS NAME,".
            sql = Regex.Replace(sql, @"(?m)^(\s*)([A-Za-z_]\w*)\s*=\s*(\w+\([^()]*\)|\w+)\s*(,?)\s*$", "$1$3 AS $2$4");
            sql = Regex.Replace(sql, @"\b(DATEADD|DATEPART|DATENAME|DATEDIFF)\s*\(\s*(\w+)\s*,", m =>
                DateUnits.TryGetValue(m.Groups[2].Value.ToLowerInvariant(), out unit) ? m.Groups[1].Value + "('" + unit + "'," : m.Value, RegexOptions.IgnoreCase);
            // T-SQL "update A set A.x = .. from T A where ..": SQLite updates the table under its alias.
            sql = Regex.Replace(sql, @"^\s*update\s+(\w+)\s+set\s+(.*?)\s+from\s+(\w+)\s+\1\s+where\b", m =>
                "update " + m.Groups[3].Value + " as " + m.Groups[1].Value + " set " + Regex.Replace(m.Groups[2].Value, @"\b" + m.Groups[1].Value + @"\.", "") + " where",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return MoveTopToLimit(sql);
        }

        /// <summary>"SELECT TOP (n) .." becomes "SELECT .. LIMIT n", at the end of the SELECT's own scope.</summary>
        private static string MoveTopToLimit(string sql)
        {
            var top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
            Match match;
            while ((match = top.Match(sql)).Success)
            {
                int depth = 0, end = match.Index + match.Length;
                for (; end < sql.Length; end++)
                {
                    if (sql[end] == '\'')
                    {
                        int close = sql.IndexOf('\'', end + 1);
                        end = close < 0 ? sql.Length - 1 : close;
                    }
                    else if (sql[end] == '(')
                        depth++;
                    else if (sql[end] == ')' && --depth < 0)
                        break;
                }
                while (end == sql.Length && end > 0 && (char.IsWhiteSpace(sql[end - 1]) || sql[end - 1] == ';'))
                    end--;
                var text = new StringBuilder(sql);
                text.Insert(end, " LIMIT " + match.Groups[2].Value + " ");
                text.Remove(match.Index, match.Length);
                text.Insert(match.Index, "SELECT" + match.Groups[1].Value);
                sql = text.ToString();
            }
            return sql;
        }
    }
}
