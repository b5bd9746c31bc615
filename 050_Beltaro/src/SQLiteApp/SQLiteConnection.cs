// Stand-in for the core of sqlite-net as the services monitor vendors it under the SQLiteApp
// namespace (connection, command, table and column attributes): the names of the sqlite-net
// stand-in (stubs/sqlite-net) in this namespace, with the connection's transaction-aware update
// and its foreign-key switch.
using System;

namespace SQLiteApp
{
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(string databasePath, bool storeDateTimeAsTicks = false)
            : base(databasePath, storeDateTimeAsTicks) { }

        public SQLiteConnection(string databasePath, SQLiteOpenFlags openFlags, bool storeDateTimeAsTicks = false)
            : base(databasePath, (SQLite.SQLiteOpenFlags)(int)openFlags, storeDateTimeAsTicks) { }

        public new SQLiteCommand CreateCommand(string cmdText, params object[] args)
        {
            var cmd = new SQLiteCommand(this) { CommandText = cmdText };
            foreach (var arg in args ?? new object[0])
                cmd.Bind(arg);
            return cmd;
        }

        /// <summary>Turns SQLite's foreign key checks on or off for this connection.</summary>
        public void SetForeignKeysPermissions(bool enabled)
        {
            Execute("PRAGMA foreign_keys = " + (enabled ? "ON" : "OFF"));
        }

        /// <summary>
        /// Updates the row of obj; with runInTransaction, inside a transaction of its own unless
        /// one is already open.
        /// </summary>
        public int Update(object obj, bool runInTransaction)
        {
            if (!runInTransaction || IsInTransaction)
                return Update(obj);
            BeginTransaction();
            try
            {
                int count = Update(obj);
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

    public class SQLiteCommand : SQLite.SQLiteCommand
    {
        public SQLiteCommand(SQLiteConnection conn) : base(conn) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }

        public TableAttribute(string name)
        {
            Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : SQLite.ColumnAttribute
    {
        public ColumnAttribute(string name) : base(name) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : SQLite.IgnoreAttribute
    {
    }
}

namespace SQLiteApp
{
    using System.Collections.Generic;
    using System.Linq;

    public class TableQuery<T> : SQLite.TableQuery<T> where T : new()
    {
        public TableQuery(SQLite.SQLiteConnection conn) : base(conn) { }

        /// <summary>The rows of the table of type whose column holds value.</summary>
        public IEnumerable<object> GetObjects(Type type, string column, string value)
        {
            var map = SQLite.TableMapping.Get(type);
            return Connection.CreateCommand(string.Format("SELECT * FROM \"{0}\" WHERE \"{1}\" = ?", map.TableName, column), value)
                             .ExecuteDeferredQuery(type).ToList();
        }
    }
}
