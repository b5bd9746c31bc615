/*
 * Wraps an IQueryable so the wrapper is its own query provider. LINQ operators applied to it reach
 * CreateQuery and Execute here, which run the expression through ExpandExprUntyped before handing
 * it to the inner provider. Typed queries are wrapped again so chaining keeps this behaviour.
 * Enumeration, element type and expression come straight from the inner query.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;

namespace Beltaro.OmniPOS
{
    public static class QueryableExtensions
    {
        public static IQueryable<T> ToExpandable<T>(this IQueryable<T> q)
        {
            return new ExpandableWrapper<T>(q);
        }
    }

    internal class ExpandableWrapper<T> : IQueryable<T>, IEnumerable<T>, IEnumerable, IQueryable, IQueryProvider
    {
        private IQueryable<T> _item;

        public ExpandableWrapper(IQueryable<T> item)
        {
            _item = item;
        }

        public IQueryable CreateQuery(Expression expression)
        {
            return _item.Provider.CreateQuery(expression);
        }

        public object Execute(Expression expression)
        {
            return _item.Provider.Execute(expression.ExpandExprUntyped());
        }

        public IQueryable<S> CreateQuery<S>(Expression expression)
        {
            var expr = expression.ExpandExprUntyped();
            // The result is wrapped again so its Provider is still a wrapper, and the next chained
            // operator is also expanded.
            return new ExpandableWrapper<S>(_item.Provider.CreateQuery<S>(expr));
        }

        public S Execute<S>(Expression expression)
        {
            return _item.Provider.Execute<S>(expression.ExpandExprUntyped());
        }

        IEnumerator<T> IEnumerable<T>.GetEnumerator() { return _item.GetEnumerator(); }
        public Type ElementType { get { return _item.ElementType; } }
        public Expression Expression { get { return _item.Expression; } }
        IEnumerator IEnumerable.GetEnumerator() { return _item.GetEnumerator(); }
        /// <summary>
        /// Returning this instead of the inner provider is what routes Queryable operators back
        /// through this class.
        /// </summary>
        public IQueryProvider Provider { get { return this; } }
    }
}
