using System.Collections.Generic;
using System.Linq;

namespace SQLite.Extensions
{
    public static class SQLiteConnectionExtensions
    {
        /// <summary>
        /// First column of every row of the query, as integer keys (ids).
        /// </summary>
        public static IEnumerable<int> ExecuteKeyEnum(this SQLiteConnection connection, string query, params object[] args)
        {
            return connection.CreateCommand(query, args).ExecuteDeferredQuery(typeof(int)).Cast<int>();
        }
    }
}
