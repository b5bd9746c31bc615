// Stand-in for sqlite-net's SQLiteConnection, SQLiteCommand and TableQuery: open a database file,
// run SQL with positional ? arguments, read rows into objects, insert/update/delete mapped objects
// by primary key, and nest transactions as savepoints. Table<T>() reads the table and filters it
// in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

namespace SQLite
{
    public class SQLiteConnection : IDisposable
    {
        int _TransactionDepth;

        public IntPtr Handle { get; private set; }
        public string DatabasePath { get; private set; }
        public bool Trace { get; set; }
        public bool StoreDateTimeAsTicks { get; private set; }
        public bool IsInTransaction => _TransactionDepth > 0;

        public SQLiteConnection(string databasePath, bool storeDateTimeAsTicks = false)
            : this(databasePath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create, storeDateTimeAsTicks) { }

        public SQLiteConnection(string databasePath, SQLiteOpenFlags openFlags, bool storeDateTimeAsTicks = false)
        {
            DatabasePath = databasePath;
            StoreDateTimeAsTicks = storeDateTimeAsTicks;
            var r = SQLite3.Open(databasePath, out IntPtr handle, (int)openFlags);
            Handle = handle;
            if (r != SQLite3.Result.OK)
                throw SQLiteException.New(r, string.Format("Could not open database file: {0} ({1})", DatabasePath, r));
            SQLite3.BusyTimeout(Handle, 100);
        }

        /// <summary>Sets the library's threading mode before the connection opens.</summary>
        public SQLiteConnection(string databasePath, SQLiteOpenFlags openFlags, bool storeDateTimeAsTicks, SQLite3.ConfigOption configOption)
            : this(databasePath, openFlags, storeDateTimeAsTicks)
        {
            SQLite3.Config(configOption);
        }

        public SQLiteCommand CreateCommand(string cmdText, params object[] args)
        {
            var cmd = new SQLiteCommand(this) { CommandText = cmdText };
            foreach (var arg in args ?? new object[0])
                cmd.Bind(arg);
            return cmd;
        }

        public int Execute(string query, params object[] args) => CreateCommand(query, args).ExecuteNonQuery();

        public T ExecuteScalar<T>(string query, params object[] args) => CreateCommand(query, args).ExecuteScalar<T>();

        /// <summary>Copies the open database into a new file (SQLite's VACUUM INTO).</summary>
        public void BackupDatabase(string destinationDatabasePath) => Execute("VACUUM INTO ?", SQLite3.MapPath(destinationDatabasePath));

        public List<T> Query<T>(string query, params object[] args) where T : new() => CreateCommand(query, args).ExecuteQuery<T>();

        public TableQuery<T> Table<T>() where T : new() => new TableQuery<T>(this);

        public void BeginTransaction()
        {
            Execute(_TransactionDepth == 0 ? "BEGIN TRANSACTION" : "SAVEPOINT S" + _TransactionDepth);
            _TransactionDepth++;
        }

        public void Commit()
        {
            if (_TransactionDepth == 0) return;
            _TransactionDepth--;
            Execute(_TransactionDepth == 0 ? "COMMIT" : "RELEASE S" + _TransactionDepth);
        }

        public void Rollback()
        {
            if (_TransactionDepth == 0) return;
            _TransactionDepth--;
            Execute(_TransactionDepth == 0 ? "ROLLBACK" : "ROLLBACK TO S" + _TransactionDepth);
        }

        public int Insert(object obj)
        {
            var map = TableMapping.Get(obj.GetType());
            // A Guid key has no row id to take: it gets a new Guid, as sqlite-net does.
            foreach (var c in map.Columns.Where(c => c.IsAutoInc && (Nullable.GetUnderlyingType(c.Property.PropertyType) ?? c.Property.PropertyType) == typeof(Guid) && IsDefault(c.GetValue(obj))))
                c.SetValue(obj, Guid.NewGuid());
            var cols = map.Columns.Where(c => !(c.IsAutoInc && IsDefault(c.GetValue(obj)))).ToArray();
            var sql = string.Format("INSERT INTO \"{0}\" ({1}) VALUES ({2})", map.TableName,
                string.Join(",", cols.Select(c => "\"" + c.Name + "\"")), string.Join(",", cols.Select(c => "?")));
            int count = Execute(sql, cols.Select(c => c.GetValue(obj)).ToArray());
            var autoInc = map.Columns.FirstOrDefault(c => c.IsAutoInc && !cols.Contains(c));
            if (autoInc != null)
            {
                var t = Nullable.GetUnderlyingType(autoInc.Property.PropertyType) ?? autoInc.Property.PropertyType;
                autoInc.SetValue(obj, Convert.ChangeType(SQLite3.LastInsertRowid(Handle), t, CultureInfo.InvariantCulture));
            }
            return count;
        }

        public int Update(object obj)
        {
            var map = TableMapping.Get(obj.GetType());
            if (map.PrimaryKeys.Length == 0)
                throw new NotSupportedException("Cannot update " + map.TableName + ": it has no PK");
            var cols = map.Columns.Where(c => !c.IsPK).ToArray();
            if (cols.Length == 0) return 0;
            var sql = string.Format("UPDATE \"{0}\" SET {1} WHERE {2}", map.TableName,
                string.Join(",", cols.Select(c => "\"" + c.Name + "\" = ?")), string.Join(" AND ", map.PrimaryKeys.Select(c => "\"" + c.Name + "\" = ?")));
            return Execute(sql, cols.Concat(map.PrimaryKeys).Select(c => c.GetValue(obj)).ToArray());
        }

        public int Delete(object obj)
        {
            var map = TableMapping.Get(obj.GetType());
            if (map.PrimaryKeys.Length == 0)
                throw new NotSupportedException("Cannot delete " + map.TableName + ": it has no PK");
            var sql = string.Format("DELETE FROM \"{0}\" WHERE {1}", map.TableName, string.Join(" AND ", map.PrimaryKeys.Select(c => "\"" + c.Name + "\" = ?")));
            return Execute(sql, map.PrimaryKeys.Select(c => c.GetValue(obj)).ToArray());
        }

        static bool IsDefault(object value) => value == null || value.Equals(Activator.CreateInstance(value.GetType()));

        public void Close()
        {
            if (Handle != IntPtr.Zero)
            {
                SQLite3.Close(Handle);
                Handle = IntPtr.Zero;
            }
        }

        public void Dispose() => Close();
    }

    public class SQLiteCommand : IDisposable
    {
        /// <summary>The command holds no native statement between executions: nothing to free.</summary>
        public void Dispose()
        {
        }

        readonly SQLiteConnection _Conn;
        readonly List<object> _Bindings = new List<object>();

        public string CommandText { get; set; }

        public SQLiteCommand(SQLiteConnection conn) { _Conn = conn; }

        public void Bind(object val) => _Bindings.Add(val);

        IntPtr Prepare()
        {
            var stmt = SQLite3.Prepare2(_Conn.Handle, CommandText);
            for (int i = 0; i < _Bindings.Count; i++)
                BindParameter(stmt, i + 1, _Bindings[i], _Conn.StoreDateTimeAsTicks);
            return stmt;
        }

        public int ExecuteNonQuery()
        {
            var stmt = Prepare();
            try
            {
                var r = SQLite3.Step(stmt);
                if (r == SQLite3.Result.Done || r == SQLite3.Result.Row)
                    return SQLite3.Changes(_Conn.Handle);
                throw SQLiteException.New(r, SQLite3.GetErrmsg(_Conn.Handle));
            }
            finally { SQLite3.Finalize(stmt); }
        }

        public T ExecuteScalar<T>()
        {
            var stmt = Prepare();
            try
            {
                var r = SQLite3.Step(stmt);
                if (r == SQLite3.Result.Row)
                    return (T)TableMapping.ReadColumn(stmt, 0, typeof(T), _Conn.StoreDateTimeAsTicks);
                if (r == SQLite3.Result.Done)
                    return default(T);
                throw SQLiteException.New(r, SQLite3.GetErrmsg(_Conn.Handle));
            }
            finally { SQLite3.Finalize(stmt); }
        }

        public List<T> ExecuteQuery<T>() => ExecuteDeferredQuery(typeof(T)).Cast<T>().ToList();

        public IEnumerable<object> ExecuteDeferredQuery(Type type)
        {
            var map = TableMapping.Get(type);
            var simple = type.IsPrimitive || type == typeof(string) || type.IsEnum || Nullable.GetUnderlyingType(type) != null || type == typeof(decimal) || type == typeof(DateTime);
            var stmt = Prepare();
            try
            {
                var cols = new TableMapping.Column[SQLite3.ColumnCount(stmt)];
                for (int i = 0; i < cols.Length; i++)
                    cols[i] = map.FindColumn(SQLite3.ColumnName16(stmt, i));
                SQLite3.Result r;
                while ((r = SQLite3.Step(stmt)) == SQLite3.Result.Row)
                {
                    if (simple)
                    {
                        yield return TableMapping.ReadColumn(stmt, 0, type, _Conn.StoreDateTimeAsTicks);
                        continue;
                    }
                    var obj = Activator.CreateInstance(type);
                    for (int i = 0; i < cols.Length; i++)
                        if (cols[i] != null)
                            cols[i].SetValue(obj, TableMapping.ReadColumn(stmt, i, cols[i].Property.PropertyType, _Conn.StoreDateTimeAsTicks));
                    yield return obj;
                }
                if (r != SQLite3.Result.Done)
                    throw SQLiteException.New(r, SQLite3.GetErrmsg(_Conn.Handle));
            }
            finally { SQLite3.Finalize(stmt); }
        }

        public static void BindParameter(IntPtr stmt, int index, object value, bool storeDateTimeAsTicks)
        {
            if (value == null) { SQLite3.BindNull(stmt, index); return; }
            var t = value.GetType();
            if (value is string s) SQLite3.BindText(stmt, index, s, -1, SQLite3.Transient);
            else if (value is bool b) SQLite3.BindInt64(stmt, index, b ? 1 : 0);
            else if (t.IsEnum || value is int || value is long || value is short || value is byte || value is sbyte || value is uint || value is ushort || value is ulong)
                SQLite3.BindInt64(stmt, index, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            else if (value is double || value is float || value is decimal)
                SQLite3.BindDouble(stmt, index, Convert.ToDouble(value, CultureInfo.InvariantCulture));
            else if (value is DateTime d)
            {
                if (storeDateTimeAsTicks) SQLite3.BindInt64(stmt, index, d.Ticks);
                else SQLite3.BindText(stmt, index, d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), -1, SQLite3.Transient);
            }
            else if (value is TimeSpan ts) SQLite3.BindInt64(stmt, index, ts.Ticks);
            else if (value is Guid g) SQLite3.BindText(stmt, index, g.ToString(), -1, SQLite3.Transient);
            else if (value is char c) SQLite3.BindText(stmt, index, c.ToString(), -1, SQLite3.Transient);
            else if (value is byte[] bytes) SQLite3.BindBlob(stmt, index, bytes, bytes.Length, SQLite3.Transient);
            else throw new NotSupportedException("Cannot store type: " + t);
        }
    }

    public class TableQuery<T> : IEnumerable<T> where T : new()
    {
        readonly SQLiteConnection _Conn;
        readonly List<Func<T, bool>> _Filters = new List<Func<T, bool>>();

        public SQLiteConnection Connection => _Conn;
        public TableMapping Table => TableMapping.Get(typeof(T));

        public TableQuery(SQLiteConnection conn) { _Conn = conn; }

        public TableQuery<T> Where(Expression<Func<T, bool>> predicate)
        {
            var q = new TableQuery<T>(_Conn);
            q._Filters.AddRange(_Filters);
            if (predicate != null)
                q._Filters.Add(predicate.Compile());
            return q;
        }

        public int Count(Expression<Func<T, bool>> predicate) => Where(predicate).Count();

        public IEnumerator<T> GetEnumerator()
        {
            var rows = _Conn.CreateCommand("SELECT * FROM \"" + Table.TableName + "\"").ExecuteDeferredQuery(typeof(T)).Cast<T>();
            return rows.Where(r => _Filters.All(f => f(r))).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
