// Stands in for SQL Server's own reading of the T-SQL that the code sends as text (ExecuteStoreQuery): before SQLite
// prepares a command, a statement that starts with SELECT TOP n gets SQLite's LIMIT n, and INFORMATION_SCHEMA.TABLES
// (the catalog view of the tables and views) is read from sqlite_master. Other text goes to SQLite as it is.
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace SqlServer
{
    static class TransactSql
    {
        static readonly Regex Top = new Regex(@"^\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Tables = new Regex(@"\bINFORMATION_SCHEMA\.TABLES\b", RegexOptions.IgnoreCase);

        public static void Install() =>
            SQLiteConnection.Changed += (sender, e) =>
            {
                if (e.EventType == SQLiteConnectionEventType.NewDataReader && e.Command is SQLiteCommand command && command.CommandText != null)
                {
                    string text = Tables.Replace(command.CommandText, "(SELECT 'main' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table', 'view'))");
                    text = Top.Replace(text, "SELECT $2 LIMIT $1");
                    if (text != command.CommandText)
                        command.CommandText = text;
                }
            };
    }
}
