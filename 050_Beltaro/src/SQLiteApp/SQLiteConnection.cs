using System;
using System.Collections.Generic;
using System.Linq;

namespace SQLiteApp
{
    // The connection and command of this copy of sqlite-net (not in the tree), over those of
    // stubs/sqlite-net.
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(string databasePath, bool storeDateTimeAsTicks = false)
            : base(databasePath, storeDateTimeAsTicks) { }

        public SQLiteConnection(string databasePath, SQLiteOpenFlags openFlags, bool storeDateTimeAsTicks = false)
            : base(databasePath, (SQLite.SQLiteOpenFlags)(int)openFlags, storeDateTimeAsTicks) { }

        public new SQLiteCommand CreateCommand(string cmdText, params object[] args)
        {
            return new SQLiteCommand(base.CreateCommand(cmdText, args));
        }

        /// <summary>
        /// Turns SQLite's foreign key checks on or off for this connection.
        /// </summary>
        public void SetForeignKeysPermissions(bool on)
        {
            Execute(on ? "PRAGMA foreign_keys = ON" : "PRAGMA foreign_keys = OFF");
        }

        /// <summary>
        /// Updates the row of obj by its primary key; inTransaction runs it inside a
        /// transaction (a savepoint when one is open).
        /// </summary>
        public int Update(object obj, bool inTransaction)
        {
            if (!inTransaction)
                return Update(obj);

            BeginTransaction();
            try
            {
                var count = Update(obj);
                Commit();
                return count;
            }
            catch
            {
                Rollback();
                throw;
            }
        }
    }

    public class SQLiteCommand
    {
        readonly SQLite.SQLiteCommand _Command;

        internal SQLiteCommand(SQLite.SQLiteCommand command) { _Command = command; }

        public string CommandText
        {
            get { return _Command.CommandText; }
            set { _Command.CommandText = value; }
        }

        public int ExecuteNonQuery() => _Command.ExecuteNonQuery();
    }

    public class TableQuery<T> : SQLite.TableQuery<T> where T : new()
    {
        public TableQuery(SQLite.SQLiteConnection conn) : base(conn) { }

        /// <summary>
        /// The rows of type's table whose column holds value.
        /// </summary>
        public IEnumerable<object> GetObjects(Type type, string column, string value)
        {
            var table = SQLite.TableMapping.Get(type);
            return Connection.CreateCommand("SELECT * FROM \"" + table.TableName + "\" WHERE \"" + column + "\" = ?", value).ExecuteDeferredQuery(type).ToList();
        }
    }
}
