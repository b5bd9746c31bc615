// Stands in for SQL Server's DATEPART(datepart, date) on SQLite (SqlFunctions.DatePart): the named part of
// a date as a number. Dates come as SQLite holds them (ISO 8601 text, or a DateTime).
using System;
using System.Data.SQLite;
using System.Globalization;

namespace SqlServer
{
    [SQLiteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class DatePartFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime? date = ToDate(args[1]);
            if (date == null || args[0] == null || args[0] is DBNull) return null;
            return Part(Convert.ToString(args[0], CultureInfo.InvariantCulture), date.Value);
        }

        internal static DateTime? ToDate(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is DateTime) return (DateTime)value;
            return DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
        }

        internal static int Part(string part, DateTime date)
        {
            switch (part.Trim().ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return date.Year;
                case "quarter": case "qq": case "q": return (date.Month - 1) / 3 + 1;
                case "month": case "mm": case "m": return date.Month;
                case "dayofyear": case "dy": case "y": return date.DayOfYear;
                case "day": case "dd": case "d": return date.Day;
                // SQL Server's default: weeks start on Sunday, week 1 holds 1 January.
                case "week": case "wk": case "ww": return (date.DayOfYear + (int)new DateTime(date.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": case "dw": return (int)date.DayOfWeek + 1;
                case "hour": case "hh": return date.Hour;
                case "minute": case "mi": case "n": return date.Minute;
                case "second": case "ss": case "s": return date.Second;
                case "millisecond": case "ms": return date.Millisecond;
                default: throw new ArgumentException("DATEPART: unknown date part " + part);
            }
        }
    }
}
