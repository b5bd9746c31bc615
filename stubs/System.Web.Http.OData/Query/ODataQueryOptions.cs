// Stand-in for Web API OData's ODataQueryOptions: the request's $filter, $orderby, $skip and $top, applied to a
// query in that order; with $skip or $top and no $orderby the query is first ordered by the entity's key, so that
// pages are stable (and Entity Framework can page).
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;

namespace System.Web.Http.OData.Query
{
    public class ODataQueryOptions
    {
        public ODataQueryOptions(HttpRequestMessage request)
        {
            Request = request;
            foreach (var pair in request.GetQueryNameValuePairs())
            {
                switch (pair.Key)
                {
                    case "$filter": Filter = pair.Value; break;
                    case "$orderby": OrderBy = pair.Value; break;
                    case "$skip": Skip = ParseCount("$skip", pair.Value); break;
                    case "$top": Top = ParseCount("$top", pair.Value); break;
                }
            }
        }

        public HttpRequestMessage Request { get; private set; }
        public string Filter { get; private set; }
        public string OrderBy { get; private set; }
        public int? Skip { get; private set; }
        public int? Top { get; private set; }

        static int ParseCount(string name, string value)
        {
            int count;
            if (!int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out count))
                throw new ODataException(string.Format("Invalid value '{0}' for {1} query option found.", value, name));
            return count;
        }

        public virtual IQueryable ApplyTo(IQueryable query)
        {
            var type = query.ElementType;
            if (!string.IsNullOrWhiteSpace(Filter))
                query = Call(query, "Where", FilterBinder.BindFilter(Filter, type));
            bool ordered = false;
            if (!string.IsNullOrWhiteSpace(OrderBy))
            {
                foreach (var clause in FilterBinder.BindOrderBy(OrderBy, type))
                {
                    query = Call(query, (ordered ? "ThenBy" : "OrderBy") + (clause.Value ? "Descending" : ""), clause.Key);
                    ordered = true;
                }
            }
            if ((Skip.HasValue || Top.HasValue) && !ordered)
            {
                foreach (var key in KeyProperties(type))
                {
                    var item = Expression.Parameter(type, "$it");
                    query = Call(query, ordered ? "ThenBy" : "OrderBy", Expression.Lambda(Expression.Property(item, key), item));
                    ordered = true;
                }
            }
            if (Skip.HasValue) query = Page(query, "Skip", Skip.Value);
            if (Top.HasValue) query = Page(query, "Take", Top.Value);
            return query;
        }

        static IQueryable Call(IQueryable query, string method, LambdaExpression lambda)
        {
            var types = method == "Where" ? new[] { query.ElementType } : new[] { query.ElementType, lambda.Body.Type };
            return query.Provider.CreateQuery(Expression.Call(typeof(Queryable), method, types, query.Expression, Expression.Quote(lambda)));
        }

        static IQueryable Page(IQueryable query, string method, int count)
        {
            return query.Provider.CreateQuery(Expression.Call(typeof(Queryable), method, new[] { query.ElementType }, query.Expression, Expression.Constant(count)));
        }

        /// <summary>The entity's key: its [Key] properties, else "Id" or "{Type}Id".</summary>
        internal static IEnumerable<PropertyInfo> KeyProperties(Type type)
        {
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var keys = properties.Where(p => p.IsDefined(typeof(KeyAttribute), true)).ToList();
            if (keys.Count == 0)
                keys = properties.Where(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(p.Name, type.Name + "Id", StringComparison.OrdinalIgnoreCase)).Take(1).ToList();
            return keys;
        }
    }
}
