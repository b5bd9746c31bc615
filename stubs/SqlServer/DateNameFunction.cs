// Stands in for SQL Server's DATENAME(datepart, date) on SQLite (SqlFunctions.DateName): the month and the
// weekday by name (SQL Server's default us_english), every other part as DATEPART's number in text.
using System;
using System.Data.SQLite;
using System.Globalization;

namespace SqlServer
{
    [SQLiteFunction(Name = "DATENAME", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class DateNameFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime? date = DatePartFunction.ToDate(args[1]);
            if (date == null || args[0] == null || args[0] is DBNull) return null;
            string part = Convert.ToString(args[0], CultureInfo.InvariantCulture).Trim().ToLowerInvariant();
            if (part == "month" || part == "mm" || part == "m") return date.Value.ToString("MMMM", CultureInfo.InvariantCulture);
            if (part == "weekday" || part == "dw") return date.Value.ToString("dddd", CultureInfo.InvariantCulture);
            return DatePartFunction.Part(part, date.Value).ToString(CultureInfo.InvariantCulture);
        }
    }
}
