// Stand-in for sqlite-net's table mapping: which properties are columns, the table name and the
// primary key of a class, and conversion of values between SQLite and .NET.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace SQLite
{
    public class TableMapping
    {
        static readonly ConcurrentDictionary<Type, TableMapping> _Cache = new ConcurrentDictionary<Type, TableMapping>();

        public Type MappedType { get; private set; }
        public string TableName { get; private set; }
        public Column[] Columns { get; private set; }
        public Column[] PrimaryKeys { get; private set; }

        public class Column
        {
            public PropertyInfo Property { get; internal set; }
            public string Name { get; internal set; }
            public bool IsPK { get; internal set; }
            public bool IsAutoInc { get; internal set; }

            public object GetValue(object obj) => Property.GetValue(obj, null);

            public void SetValue(object obj, object value) => Property.SetValue(obj, value, null);
        }

        public static TableMapping Get(Type type) => _Cache.GetOrAdd(type, t => new TableMapping(t));

        TableMapping(Type type)
        {
            MappedType = type;
            // The table marker is the consuming code's TableAttribute, read through its Name.
            var table = type.GetCustomAttributes(true).FirstOrDefault(a => a.GetType().Name == "TableAttribute");
            TableName = (table?.GetType().GetProperty("Name")?.GetValue(table) as string) ?? type.Name;

            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(IgnoreAttribute), true)).ToList();
            // Classes that mark their columns map only those; others map every simple property.
            var marked = props.Where(p => p.IsDefined(typeof(ColumnAttribute), true)).ToList();
            if (marked.Count > 0)
                props = marked;
            else
                props = props.Where(p => IsSimple(p.PropertyType)).ToList();

            Columns = props.GroupBy(p => p.Name).Select(g => g.First()).Select(p => new Column
            {
                Property = p,
                Name = p.GetCustomAttribute<ColumnAttribute>(true)?.Name ?? p.Name,
                IsPK = p.GetCustomAttributes(true).Any(a => a.GetType().Name == "PrimaryKeyAttribute"),
                IsAutoInc = p.IsDefined(typeof(AutoIncrementAttribute), true)
            }).ToArray();
            PrimaryKeys = Columns.Where(c => c.IsPK).ToArray();
        }

        public Column FindColumn(string name) =>
            Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? Columns.FirstOrDefault(c => string.Equals(c.Property.Name, name, StringComparison.OrdinalIgnoreCase));

        static bool IsSimple(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(byte[]);
        }

        internal static object ReadColumn(IntPtr stmt, int index, Type clrType, bool storeDateTimeAsTicks)
        {
            var colType = SQLite3.ColumnType(stmt, index);
            var t = Nullable.GetUnderlyingType(clrType);
            if (colType == SQLite3.ColType.Null)
                return (t != null || !clrType.IsValueType) ? null : Activator.CreateInstance(clrType);
            t = t ?? clrType;

            if (t == typeof(string))
                return SQLite3.ColumnString(stmt, index);
            if (t == typeof(byte[]))
                return SQLite3.ColumnBlob(stmt, index);
            if (t == typeof(bool))
                return colType == SQLite3.ColType.Text ? SQLite3.ColumnString(stmt, index) is string s && (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : SQLite3.ColumnInt64(stmt, index) != 0;
            if (t == typeof(DateTime))
            {
                if (colType == SQLite3.ColType.Integer)
                    return new DateTime(SQLite3.ColumnInt64(stmt, index));
                return DateTime.Parse(SQLite3.ColumnString(stmt, index), CultureInfo.InvariantCulture);
            }
            if (t == typeof(Guid))
                return new Guid(SQLite3.ColumnString(stmt, index));
            if (t == typeof(TimeSpan))
                return new TimeSpan(SQLite3.ColumnInt64(stmt, index));
            if (t == typeof(decimal))
                return colType == SQLite3.ColType.Text ? decimal.Parse(SQLite3.ColumnString(stmt, index), CultureInfo.InvariantCulture) : (decimal)SQLite3.ColumnDouble(stmt, index);
            if (t == typeof(double) || t == typeof(float))
                return Convert.ChangeType(SQLite3.ColumnDouble(stmt, index), t, CultureInfo.InvariantCulture);
            if (t == typeof(char))
                return SQLite3.ColumnString(stmt, index).FirstOrDefault();
            if (t.IsEnum)
                return colType == SQLite3.ColType.Text ? Enum.Parse(t, SQLite3.ColumnString(stmt, index), true) : Enum.ToObject(t, SQLite3.ColumnInt64(stmt, index));
            if (t.IsPrimitive)
                return colType == SQLite3.ColType.Float ? Convert.ChangeType(SQLite3.ColumnDouble(stmt, index), t, CultureInfo.InvariantCulture)
                     : colType == SQLite3.ColType.Text ? Convert.ChangeType(SQLite3.ColumnString(stmt, index), t, CultureInfo.InvariantCulture)
                     : Convert.ChangeType(SQLite3.ColumnInt64(stmt, index), t, CultureInfo.InvariantCulture);
            throw new NotSupportedException("Don't know how to read " + clrType);
        }
    }
}
