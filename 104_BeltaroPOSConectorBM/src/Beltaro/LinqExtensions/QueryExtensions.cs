using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace Beltaro.LinqExtensions
{
    public static class QueryExtensions
    {
        /// <summary>
        /// ToList that waits out a locked SQLite database: while the read fails with SQLITE_BUSY
        /// (result code 5), it is run again.
        /// </summary>
        public static List<T> ToListSqLite<T>(this IQueryable<T> query)
        {
            while (true)
            {
                try
                {
                    return query.ToList();
                }
                catch (Exception ex) when ((ex as SQLiteException ?? ex.InnerException as SQLiteException)?.ErrorCode == 5)
                {
                }
            }
        }

        /// <summary>Messages of the exception and its inner exceptions, outermost first, one a line.</summary>
        public static string GetCompleteMessage(this Exception exception)
        {
            string message = string.Empty;
            for (var e = exception; e != null; e = e.InnerException)
                message += (message.Length > 0 ? "\n" : "") + e.Message;
            return message;
        }
    }
}
