using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Beltaro.LinqExtensions
{
    /// <summary>
    /// A set of views of a context: a view class maps no table of its own but reads through its
    /// static GetQuery(DbContext). Views added, attached or removed here are kept until the
    /// context's save hooks turn them into rows of the tables behind them (GetUpdatableEntity) and
    /// the save clears them. A set of an entity class (no GetQuery) reads the context's own set.
    /// Either way the filters set by SetFilter restrict what it reads.
    /// </summary>
    public class ExtendedDbSet<TView> : IQueryable<TView> where TView : class
    {
        private readonly DbContext _context;
        private readonly List<TView> _added = new List<TView>();
        private readonly List<TView> _updated = new List<TView>();
        private readonly List<TView> _deleted = new List<TView>();
        private readonly Dictionary<TView, object> _entities = new Dictionary<TView, object>();
        private readonly List<Expression<Func<TView, bool>>> _filters = new List<Expression<Func<TView, bool>>>();

        public ExtendedDbSet(DbContext context)
        {
            _context = context;
        }

        private IQueryable<TView> Query
        {
            get
            {
                MethodInfo getQuery = typeof(TView).GetMethod("GetQuery", new[] { typeof(DbContext) });
                IQueryable<TView> query = getQuery != null
                    ? (IQueryable<TView>)getQuery.Invoke(null, new object[] { _context })
                    : _context.Set<TView>();
                foreach (var filter in _filters)
                    query = query.Where(filter);
                return query;
            }
        }

        /// <summary>
        /// Restricts what the set reads (the contexts' tenant, group and branch filters): with
        /// append the filter is added to those already set, otherwise it replaces them.
        /// </summary>
        public void SetFilter(Expression<Func<TView, bool>> filter, bool append)
        {
            if (!append)
                _filters.Clear();
            _filters.Add(filter);
        }

        /// <summary>
        /// The rows the predicate (Entity SQL over "it", with its parameters) selects, read through the view's
        /// GetQueryByParam, which turns a filter on a composed key into one on the column the key is built from.
        /// </summary>
        public IQueryable<TView> Where(string predicate, params System.Data.Entity.Core.Objects.ObjectParameter[] parameters)
        {
            MethodInfo getQueryByParam = typeof(TView).GetMethod("GetQueryByParam", new[] { typeof(DbContext), typeof(string), typeof(System.Data.Entity.Core.Objects.ObjectParameter[]) });
            if (getQueryByParam == null)
                return Dynamic.DynamicQueryable.Where(Query, predicate, parameters);
            IQueryable<TView> query = (IQueryable<TView>)getQueryByParam.Invoke(null, new object[] { _context, predicate, parameters });
            foreach (var filter in _filters)
                query = query.Where(filter);
            return query;
        }

        // A set of an entity class writes to the context's own set, as it reads from it (the SolsaDex model of 081).
        private bool IsView { get { return typeof(TView).GetMethod("GetQuery", new[] { typeof(DbContext) }) != null; } }

        public TView Add(TView view) { if (IsView) _added.Add(view); else _context.Set<TView>().Add(view); return view; }
        public TView Attach(TView view) { if (IsView) _updated.Add(view); else _context.Set<TView>().Attach(view); return view; }
        public TView Remove(TView view) { if (IsView) _deleted.Add(view); else _context.Set<TView>().Remove(view); return view; }

        public TView[] GetAddedViews() { return _added.ToArray(); }
        public TView[] GetUpdatedViews() { return _updated.ToArray(); }
        public TView[] GetDeletedViews() { return _deleted.ToArray(); }

        /// <summary>Forgets the views once the context has saved them.</summary>
        public void AcceptChanges()
        {
            _added.Clear();
            _updated.Clear();
            _deleted.Clear();
            _entities.Clear();
        }

        /// <summary>
        /// The row of TEntity behind a view, with the view's values copied in: a property whose
        /// column is "TEntity.COLUMN" goes to TEntity's COLUMN, a plain "COLUMN" to the property of
        /// that name. An added view gets a new row added to the context; any other view the row
        /// found by TEntity's key (null when there is none). Each view gives the same row on every
        /// call.
        /// </summary>
        public TEntity GetUpdatableEntity<TEntity>(TView view) where TEntity : class
        {
            if (_entities.TryGetValue(view, out object known))
                return (TEntity)known;

            var values = ColumnValues(view, typeof(TEntity).Name);
            DbSet<TEntity> set = _context.Set<TEntity>();
            TEntity entity;
            if (_added.Contains(view))
            {
                entity = set.Create();
                set.Add(entity);
            }
            else
            {
                var keyNames = ((IObjectContextAdapter)_context).ObjectContext.CreateObjectSet<TEntity>().EntitySet.ElementType.KeyMembers.Select(k => k.Name);
                entity = set.Find(keyNames.Select(k => values.TryGetValue(k, out object v) ? v : null).ToArray());
                if (entity == null)
                    return null;
            }

            foreach (var value in values)
            {
                PropertyInfo target = typeof(TEntity).GetProperty(value.Key);
                if (target == null || !target.CanWrite)
                    continue;
                Type type = Nullable.GetUnderlyingType(target.PropertyType) ?? target.PropertyType;
                target.SetValue(entity, value.Value == null ? null : Convert.ChangeType(value.Value, type));
            }
            _entities[view] = entity;
            return entity;
        }

        private static Dictionary<string, object> ColumnValues(TView view, string table)
        {
            var values = new Dictionary<string, object>();
            foreach (PropertyInfo property in typeof(TView).GetProperties())
            {
                string column = property.GetCustomAttribute<ColumnAttribute>()?.Name ?? property.Name;
                int dot = column.IndexOf('.');
                if (dot >= 0)
                {
                    if (column.Substring(0, dot) != table)
                        continue;
                    column = column.Substring(dot + 1);
                }
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    values[column] = property.GetValue(view);
            }
            return values;
        }

        public IEnumerator<TView> GetEnumerator() { return Query.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public Type ElementType { get { return typeof(TView); } }
        public Expression Expression { get { return Query.Expression; } }
        public IQueryProvider Provider { get { return Query.Provider; } }
    }
}
