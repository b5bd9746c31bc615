// Stands in for SQL Server's STR(number [, length [, decimal]]) on SQLite (SqlFunctions.StringConvert):
// the number rounded to `decimal` places (0 unless given, at most 16) and right-aligned in `length`
// characters (10 unless given); a number whose digits before the point do not fit gives `length` asterisks.
using System;
using System.Data.SQLite;
using System.Globalization;

namespace SqlServer
{
    [SQLiteFunction(Name = "STR", Arguments = -1, FuncType = FunctionType.Scalar)]
    public class StrFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args.Length == 0 || args[0] == null || args[0] is DBNull) return null;
            if (args.Length > 1 && (args[1] == null || args[1] is DBNull)) return null;
            if (args.Length > 2 && (args[2] == null || args[2] is DBNull)) return null;
            int length = args.Length > 1 ? Convert.ToInt32(args[1], CultureInfo.InvariantCulture) : 10;
            int places = args.Length > 2 ? Math.Min(Math.Max(Convert.ToInt32(args[2], CultureInfo.InvariantCulture), 0), 16) : 0;
            if (length <= 0) return null;
            decimal number = Math.Round(Convert.ToDecimal(args[0], CultureInfo.InvariantCulture), places, MidpointRounding.AwayFromZero);
            string text = number.ToString("F" + places, CultureInfo.InvariantCulture);
            if (text.Length > length)
            {
                // The digits before the point must fit; the places give way first.
                int point = text.IndexOf('.');
                int whole = point < 0 ? text.Length : point;
                if (whole > length) return new string('*', length);
                int room = length - whole - 1;
                text = room > 0 ? number.ToString("F" + room, CultureInfo.InvariantCulture) : Math.Round(number, 0, MidpointRounding.AwayFromZero).ToString("F0", CultureInfo.InvariantCulture);
                if (text.Length > length) return new string('*', length);
            }
            return text.PadLeft(length);
        }
    }
}
