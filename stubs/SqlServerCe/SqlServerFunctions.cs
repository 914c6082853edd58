// Stand-in for SQL Server (see README): the SQL Server functions that the program's SQL calls,
// registered as SQLite functions. Dates are text as SqlCeCommand.ToStorage writes them.
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlServerFunctions
    {
        internal static void Register()
        {
            foreach (var type in typeof(SqlServerFunctions).GetNestedTypes(Reflection.BindingFlags.NonPublic))
                SqliteFunction.RegisterFunction(type);
        }

        /// <summary>
        /// Text in the dd/MM/yyyy forms is read day first here, while SQL Server reads such text by
        /// its DATEFORMAT setting, which is month first under us_english; so 05/03/2020 is 5 March
        /// here but 3 May there.
        /// </summary>
        private static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyyMMdd HH:mm:ss", "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss" };

        internal static DateTime? ToDate(object value)
        {
            if (IsNull(value))
                return null;
            if (value is DateTime)
                return (DateTime)value;
            DateTime date;
            if (DateTime.TryParseExact(value.ToString().Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return DateTime.Parse(value.ToString(), CultureInfo.InvariantCulture);
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        private static double Number(object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return SqlCeCommand.ToStorage(DateTime.Now);
            }
        }

        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? (object)DBNull.Value : (long)args[0].ToString().TrimEnd(' ').Length;
            }
        }

        [SqliteFunction(Name = "CONVERT", Arguments = -1, FuncType = FunctionType.Scalar)]
        private sealed class ConvertFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object value = args[1];
                if (IsNull(value))
                    return DBNull.Value;
                string type = args[0].ToString().ToLowerInvariant();
                int open = type.IndexOf('(');
                int length;
                if (open > 0 && type.Contains("char") && int.TryParse(type.Substring(open + 1).TrimEnd(')'), out length))
                {
                    string text = (string)Invoke(new object[] { type.Substring(0, open) }.Concat(args.Skip(1)).ToArray());
                    return text.Length > length ? text.Substring(0, length) : text;
                }
                switch (open > 0 ? type.Substring(0, open) : type)
                {
                    case "int": case "bigint": case "smallint": case "tinyint":
                        return (long)Math.Truncate(Number(value));
                    case "bit":
                        return Number(value) != 0 ? 1L : 0L;
                    case "decimal": case "numeric": case "money": case "float": case "real":
                        return Number(value);
                    case "date":
                        return SqlCeCommand.ToStorage(ToDate(value).Value.Date);
                    case "datetime": case "smalldatetime":
                        return SqlCeCommand.ToStorage(ToDate(value).Value);
                    default:
                        return args.Length > 2 ? Style(ToDate(value).Value, Convert.ToInt32(args[2])) : Text(value);
                }
            }

            private static string Text(object value)
            {
                return value is double ? ((double)value).ToString(CultureInfo.InvariantCulture) : value.ToString();
            }

            private static string Style(DateTime date, int style)
            {
                switch (style)
                {
                    case 103: return date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    case 108: return date.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                    case 114: return date.ToString("HH:mm:ss:fff", CultureInfo.InvariantCulture);
                    case 112: return date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                    case 23: return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    // Any style not listed, such as 101, gives yyyy-MM-dd HH:mm:ss here, which
                    // matches SQL Server only for style 120; SQL Server formats each other style
                    // in its own way.
                    default: return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
            }
        }

        [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return PartOf(args[0].ToString(), args[1]);
            }
        }

        [SqliteFunction(Name = "DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var date = ToDate(args[2]);
                if (!date.HasValue)
                    return DBNull.Value;
                // A fractional count is rounded to the nearest integer, with halves going to even,
                // so a count of 1.5 days adds 2 here, while SQL Server's DATEADD truncates the
                // count and adds 1.
                int n = Convert.ToInt32(Number(args[1]));
                switch (args[0].ToString())
                {
                    case "year": return SqlCeCommand.ToStorage(date.Value.AddYears(n));
                    case "quarter": return SqlCeCommand.ToStorage(date.Value.AddMonths(3 * n));
                    case "month": return SqlCeCommand.ToStorage(date.Value.AddMonths(n));
                    case "week": return SqlCeCommand.ToStorage(date.Value.AddDays(7 * n));
                    case "hour": return SqlCeCommand.ToStorage(date.Value.AddHours(n));
                    case "minute": return SqlCeCommand.ToStorage(date.Value.AddMinutes(n));
                    case "second": return SqlCeCommand.ToStorage(date.Value.AddSeconds(n));
                    // Any unit without a case of its own, millisecond among them, adds days here,
                    // while SQL Server adds milliseconds for the millisecond unit.
                    default: return SqlCeCommand.ToStorage(date.Value.AddDays(n));
                }
            }
        }

        [SqliteFunction(Name = "DATENAME", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class DateName : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                var date = ToDate(args[1]);
                if (!date.HasValue)
                    return DBNull.Value;
                switch (args[0].ToString())
                {
                    case "weekday": return date.Value.DayOfWeek.ToString();
                    case "month": return CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(date.Value.Month);
                    default: return Part(args[0].ToString(), date.Value).ToString(CultureInfo.InvariantCulture);
                }
            }
        }

        [SqliteFunction(Name = "YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Year : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return PartOf("year", args[0]);
            }
        }

        [SqliteFunction(Name = "MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Month : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return PartOf("month", args[0]);
            }
        }

        [SqliteFunction(Name = "DAY", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Day : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return PartOf("day", args[0]);
            }
        }

        [SqliteFunction(Name = "LEFT_TEXT", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Left : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                    return DBNull.Value;
                string text = args[0].ToString();
                int length = Convert.ToInt32(Number(args[1]));
                return text.Length > length ? text.Substring(0, length) : text;
            }
        }

        [SqliteFunction(Name = "CEILING", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Ceiling : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return IsNull(args[0]) ? (object)DBNull.Value : Math.Ceiling(Number(args[0]));
            }
        }

        /// <summary>A date's part as an integer, or NULL for a NULL date.</summary>
        private static object PartOf(string unit, object value)
        {
            var date = ToDate(value);
            return date.HasValue ? (object)(long)Part(unit, date.Value) : DBNull.Value;
        }

        internal static int Part(string unit, DateTime date)
        {
            switch (unit)
            {
                case "year": return date.Year;
                case "quarter": return (date.Month + 2) / 3;
                case "month": return date.Month;
                case "dayofyear": return date.DayOfYear;
                case "day": return date.Day;
                case "week": return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "weekday": return (int)date.DayOfWeek + 1;
                case "hour": return date.Hour;
                case "minute": return date.Minute;
                case "second": return date.Second;
                default: return date.Millisecond;
            }
        }
    }
}
