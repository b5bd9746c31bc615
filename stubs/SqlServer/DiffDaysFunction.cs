// Stands in, on SQLite, for the EDM canonical function DiffDays(start, end) (EntityFunctions.DiffDays), which
// the SQLite provider passes on by that name: the number of day boundaries between the two dates, as SQL
// Server's DATEDIFF(day, start, end) counts them. Dates come as SQLite holds them (ISO 8601 text, or a DateTime).
using System;
using System.Data.SQLite;

namespace SqlServer
{
    [SQLiteFunction(Name = "DiffDays", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class DiffDaysFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime? start = DatePartFunction.ToDate(args[0]);
            DateTime? end = DatePartFunction.ToDate(args[1]);
            if (start == null || end == null) return null;
            return (long)(end.Value.Date - start.Value.Date).TotalDays;
        }
    }
}
