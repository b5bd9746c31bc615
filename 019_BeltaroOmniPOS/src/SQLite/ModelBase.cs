using Beltaro.OmniPOS;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace SQLite
{
    /// <summary>
    /// Record of a table of the local database (DatabaseModel.Connection): queries, saving and
    /// deleting with its One2Many children, lazy loading of related records and the record hash
    /// (LX_HASH).
    /// </summary>
    public class ModelBase<T> : BindableBase where T : new()
    {
        /// <summary>Rows of the [InMemory] tables already read, by type; dropped when one of them is saved or deleted.</summary>
        private static readonly Dictionary<Type, IList> _MemoryData = new Dictionary<Type, IList>();

        [Ignore, JsonIgnore]
        public string LastError { get; set; }

        public static ObservableCollection<U> Query<U>(Expression<Func<U, bool>> predicate = null) where U : ModelBase<T>, new()
        {
            IEnumerable<U> rows;
            if (typeof(U).GetCustomAttribute<InMemoryAttribute>(true) != null)
            {
                lock (_MemoryData)
                {
                    if (!_MemoryData.TryGetValue(typeof(U), out IList cached))
                        _MemoryData[typeof(U)] = cached = DatabaseModel.Connection.Table<U>().ToList();
                    rows = ((List<U>)cached).ToList();
                }
                if (predicate != null)
                    rows = rows.Where(predicate.Compile());
            }
            else
                rows = DatabaseModel.Connection.Table<U>().Where(predicate);
            return new ObservableCollection<U>(rows);
        }

        /// <summary>
        /// Query by example: the rows equal to the example in each column it holds a value in (not null, 0, an
        /// empty string, false, a blank char or an empty Guid); the upload to the master terminal reads its
        /// repository rows' records so, from their key columns.
        /// </summary>
        public static ObservableCollection<U> Query<U>(U exampleSource) where U : ModelBase<T>, new()
        {
            var row = Expression.Parameter(typeof(U), "it");
            Expression filter = null;
            foreach (var property in typeof(U).GetRuntimeProperties().Where(it => it.GetCustomAttribute<ColumnAttribute>(true) != null && it.GetCustomAttribute<IgnoreAttribute>(true) == null))
            {
                var value = property.GetValue(exampleSource);
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (value == null || Equals(value, type == typeof(string) ? "" : type == typeof(char) ? ' ' : type.IsValueType ? Activator.CreateInstance(type) : null))
                    continue;
                Expression equal = Expression.Equal(Expression.Property(row, property), Expression.Constant(value, property.PropertyType));
                filter = filter == null ? equal : Expression.AndAlso(filter, equal);
            }
            return Query<U>(filter == null ? null : Expression.Lambda<Func<U, bool>>(filter, row));
        }

        public static ObservableCollection<T> Query(Expression<Func<T, bool>> predicate = null)
        {
            var rows = DatabaseModel.Connection.Table<T>().Where(predicate);
            return new ObservableCollection<T>(rows);
        }

        public virtual bool Save()
        {
            return Save(false);
        }

        /// <summary>
        /// Writes the record (update, or insert when no row has its key) and, unless skipRelations,
        /// its One2Many children, in one transaction unless the caller already opened it. A failure
        /// is retried up to five times, half a second apart; then LastError and SaveException tell
        /// why and false is returned.
        /// </summary>
        public virtual bool Save(bool beginTransactionAlreadyIsOn, bool isService = false, bool skipRelations = false)
        {
            int saveError = 0;
            while (true)
            {
                try
                {
                    UpdateCodes(skipRelations);

                    var start = DateTime.Now;
                    while (!beginTransactionAlreadyIsOn && DatabaseModel.Connection.IsInTransaction)
                    {
                        if (DateTime.Now.Subtract(start).TotalSeconds > 15)
                            throw new Exception("Tempo excedido esperando fim de transação.");
                        Thread.Sleep(500);
                    }

                    if (!beginTransactionAlreadyIsOn)
                        DatabaseModel.Connection.BeginTransaction();

                    WriteRecord(this);
                    if (!skipRelations)
                        foreach (var child in GetChildren())
                            if (child is BindableBase)
                            {
                                SetParentKey(child);
                                child.GetType().GetMethod("Save", new[] { typeof(bool), typeof(bool), typeof(bool) })?.Invoke(child, new object[] { true, isService, false });
                            }

                    if (!beginTransactionAlreadyIsOn)
                        DatabaseModel.Connection.Commit();

                    ClearModifiedFlag(skipRelations);
                    ClearMemoryData();
                    return true;
                }
                catch (Exception ex)
                {
                    if (!beginTransactionAlreadyIsOn && DatabaseModel.Connection.IsInTransaction)
                        DatabaseModel.Connection.Rollback();
                    if (++saveError > 5 || beginTransactionAlreadyIsOn)
                    {
                        LastError = (ex.InnerException ?? ex).Message;
                        SaveException = ex;
                        return false;
                    }
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>Writes this record alone, outside any transaction of its own.</summary>
        public virtual bool SaveSingle()
        {
            try
            {
                UpdateCodes(true);
                WriteRecord(this);
                ClearModifiedFlag(true);
                ClearMemoryData();
            }
            catch (Exception ex)
            {
                LastError = (ex.InnerException ?? ex).Message;
                SaveException = ex;
                return false;
            }
            return true;
        }

        /// <summary>Deletes the record and its loaded One2Many children.</summary>
        public virtual bool Delete(bool beginTransactionAlreadyIsOn = false)
        {
            try
            {
                if (!beginTransactionAlreadyIsOn)
                    DatabaseModel.Connection.BeginTransaction();
                foreach (var child in GetChildren())
                    DatabaseModel.Connection.Delete(child);
                bool deleted = DatabaseModel.Connection.Delete(this) > 0;
                if (!beginTransactionAlreadyIsOn)
                {
                    if (deleted)
                        DatabaseModel.Connection.Commit();
                    else
                        DatabaseModel.Connection.Rollback();
                }
                ClearMemoryData();
                return deleted;
            }
            catch (Exception ex)
            {
                if (!beginTransactionAlreadyIsOn && DatabaseModel.Connection.IsInTransaction)
                    DatabaseModel.Connection.Rollback();
                LastError = (ex.InnerException ?? ex).Message;
                return false;
            }
        }

        /// <summary>Deletes this record alone; the flag tells that the caller's transaction is open.</summary>
        public virtual bool DeleteSingle(bool beginTransactionAlreadyIsOn = false)
        {
            try
            {
                bool deleted = DatabaseModel.Connection.Delete(this) > 0;
                ClearMemoryData();
                return deleted;
            }
            catch (Exception ex)
            {
                LastError = (ex.InnerException ?? ex).Message;
                return false;
            }
        }

        /// <summary>Stamps the store's ids and, for a modified record, its hash (and the children's).</summary>
        public virtual bool UpdateCodes(bool skipRelations = false)
        {
            var property = GetType().GetRuntimeProperty("IdBeltaro");
            if (property != null && property.CanWrite)
            {
                int idBeltaro = DatabaseModel.IdBeltaro;
                if (!Equals(property.GetValue(this), idBeltaro))
                    property.SetValue(this, Convert.ChangeType(idBeltaro, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            }

            var hash = GetType().GetRuntimeProperty("LxHash");
            if (ObjectModified && hash != null && hash.CanWrite)
                hash.SetValue(this, GenerateHash());

            if (!skipRelations)
                foreach (var child in GetChildren())
                    child.GetType().GetMethod("UpdateCodes", new[] { typeof(bool) })?.Invoke(child, new object[] { false });
            return true;
        }

        public virtual bool ClearModifiedFlag(bool skipRelations = false)
        {
            ObjectModified = false;
            if (!skipRelations)
                foreach (var child in GetChildren())
                    child.GetType().GetMethod("ClearModifiedFlag", new[] { typeof(bool) })?.Invoke(child, new object[] { false });
            return true;
        }

        /// <summary>True when the record has no LxHash or its stored hash matches its columns.</summary>
        public bool IsValidHash()
        {
            var hash = GetType().GetRuntimeProperty("LxHash");
            if (hash == null)
                return true;
            var value = hash.GetValue(this);
            return value != null && value.ToString().Equals(GenerateHash(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Loads the children of this record: the rows of U whose One2One back to this type points
        /// at this record's key; without one, the rows whose One2One points at a record by this
        /// record's key column (a view such as CAT_VW_SKU shares its key with CAT_SKU).
        /// </summary>
        public void GetOne2Many<U>(ref ObservableCollection<U> destination)
        {
            destination = new ObservableCollection<U>();
            var back = GetBackReference(typeof(U));
            var key = GetKey();
            var relation = back?.GetCustomAttribute<One2OneAttribute>() ?? typeof(U).GetRuntimeProperties().Select(it => it.GetCustomAttribute<One2OneAttribute>())
                .FirstOrDefault(it => it != null && it.DestinationColumn == key?.GetCustomAttribute<ColumnAttribute>()?.Name);
            if (relation == null || key == null || DatabaseModel.Connection == null)
                return;
            var value = key.GetValue(this);
            if (value == null || (value is Guid guid && guid == Guid.Empty))
                return;
            var column = relation.SourceColumn;
            foreach (U item in SelectWhere(typeof(U), column, value))
                destination.Add(item);
        }

        /// <summary>
        /// Loads the record that a One2One property of type U points at (the one whose source column
        /// is sourceColumn, or the first); null when the source column holds no value.
        /// </summary>
        public void GetOne2One<U>(ref U destination, string sourceColumn = null)
        {
            One2OneAttribute relation = null;
            foreach (var item in GetType().GetRuntimeProperties().Where(it => it.PropertyType == typeof(U)))
            {
                relation = item.GetCustomAttribute<One2OneAttribute>();
                if (relation != null && (sourceColumn == null || sourceColumn == relation.SourceColumn))
                    break;
            }
            if (relation == null || DatabaseModel.Connection == null)
                return;
            var source = GetType().GetRuntimeProperties().FirstOrDefault(it => it.GetCustomAttribute<ColumnAttribute>()?.Name == relation.SourceColumn);
            var value = source?.GetValue(this);
            if (value == null)
                return;
            destination = SelectWhere(typeof(U), relation.DestinationColumn, value).Cast<U>().FirstOrDefault();
        }

        private static IEnumerable<object> SelectWhere(Type type, string column, object value)
        {
            return DatabaseModel.Connection.CreateCommand($"SELECT * FROM \"{TableMapping.Get(type).TableName}\" WHERE \"{column}\" = ?", value)
                                           .ExecuteDeferredQuery(type).ToList();
        }

        /// <summary>
        /// Points the child's column that its One2One back to this type names at this record's
        /// key, which a new record only has once written.
        /// </summary>
        private void SetParentKey(object child)
        {
            var back = GetBackReference(child.GetType());
            var key = GetKey();
            if (back == null || key == null)
                return;
            var column = child.GetType().GetRuntimeProperties().FirstOrDefault(it => it.GetCustomAttribute<ColumnAttribute>()?.Name == back.GetCustomAttribute<One2OneAttribute>().SourceColumn);
            if (column != null && column.CanWrite && (Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType) == key.PropertyType)
                column.SetValue(child, key.GetValue(this));
        }

        /// <summary>The property of childType whose One2One points back at this record's type.</summary>
        private PropertyInfo GetBackReference(Type childType)
        {
            return childType.GetRuntimeProperties().FirstOrDefault(it => it.PropertyType.IsAssignableFrom(GetType()) && it.GetCustomAttribute<One2OneAttribute>() != null);
        }

        private PropertyInfo GetKey()
        {
            return GetType().GetRuntimeProperties().FirstOrDefault(it => it.GetCustomAttribute<PrimaryKeyAttribute>() != null);
        }

        private static void WriteRecord(object record)
        {
            if (DatabaseModel.Connection.Update(record) == 0)
                DatabaseModel.Connection.Insert(record);
        }

        private IEnumerable<object> GetChildren()
        {
            foreach (var relation in GetType().GetRuntimeProperties().Where(it => it.GetCustomAttribute<One2ManyAttribute>() != null))
                if (relation.GetValue(this) is IEnumerable children)
                    foreach (var child in children)
                        yield return child;
        }

        private void ClearMemoryData()
        {
            lock (_MemoryData)
                _MemoryData.Remove(GetType());
        }

        /// <summary>
        /// MD5 (upper-case hex) of the column values: those marked CustomHashOrder in that order when
        /// the class is [CustomHash], else every column but LxHash by property name.
        /// </summary>
        public string GenerateHash()
        {
            var properties = GetType().GetRuntimeProperties().Where(it => it.Name != "LxHash" && it.GetCustomAttribute<ColumnAttribute>() != null);
            if (GetType().GetCustomAttribute<CustomHashAttribute>(true) == null)
                properties = properties.OrderBy(it => it.Name, StringComparer.Ordinal);
            else
                properties = properties.Where(it => it.GetCustomAttribute<CustomHashOrderAttribute>() != null).OrderBy(it => it.GetCustomAttribute<CustomHashOrderAttribute>().Order);

            var text = new StringBuilder();
            foreach (var property in properties)
                text.Append(GetPropertyText(property.GetValue(this)));
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())).Select(b => b.ToString("X2")));
        }

        private static string GetPropertyText(object value)
        {
            switch (value)
            {
                case null: return "";
                case bool b: return b ? "1" : "0";
                case decimal d: return d.ToString("F8", CultureInfo.InvariantCulture);
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                case Enum e: return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
