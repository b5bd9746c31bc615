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
    }
}
