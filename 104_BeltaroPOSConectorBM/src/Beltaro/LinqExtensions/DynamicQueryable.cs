using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Text.RegularExpressions;

namespace Beltaro.LinqExtensions.Dynamic
{
    /// <summary>
    /// String filters over queries. The filters come in the Entity SQL form the domain services
    /// write ("it.COD_LOJA = @p0 And it.PEDIDO > @p1" with ObjectParameters named p0, p1) and are
    /// run by System.Linq.Dynamic.Core, whose syntax takes "it", "=" and "And" as written.
    /// </summary>
    public static class DynamicQueryable
    {
        /// <summary>
        /// Puts each "@name" in the filter in place of its parameter's position in values, adding
        /// the parameter's value there, for example "it.A = @p0" with p0 = 5 gives "it.A = @0" and
        /// values [5]. An empty filter gives "true", which keeps every row.
        /// </summary>
        public static string ToDynamicLinqExpression(this string predicate, Type type, ObjectParameter[] parameters, List<object> values)
        {
            if (string.IsNullOrWhiteSpace(predicate))
                return "true";
            var byName = (parameters ?? new ObjectParameter[0]).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            return Regex.Replace(predicate, @"@(\w+)", m =>
            {
                if (!byName.TryGetValue(m.Groups[1].Value, out ObjectParameter parameter))
                    return m.Value;
                values.Add(parameter.Value);
                return "@" + (values.Count - 1);
            });
        }

        public static IQueryable<T> Where<T>(this IQueryable<T> source, string predicate, params object[] values)
        {
            return System.Linq.Dynamic.Core.DynamicQueryableExtensions.Where(source, predicate, values);
        }

        /// <summary>
        /// An ordering written as text ("CodArtigo asc, Nome desc").
        /// </summary>
        public static IQueryable<T> OrderBy<T>(this IQueryable<T> source, string ordering, params object[] values)
        {
            return System.Linq.Dynamic.Core.DynamicQueryableExtensions.OrderBy(source, ordering, values);
        }

        /// <summary>
        /// The domain services' form of the filter: Entity SQL with its ObjectParameters, as
        /// GetEntityQueryExpression writes it, run through ToDynamicLinqExpression.
        /// </summary>
        public static IQueryable<T> Where<T>(this IQueryable<T> source, string predicate, params ObjectParameter[] parameters)
        {
            List<object> values = new List<object>();
            return Where(source, predicate.ToDynamicLinqExpression(typeof(T), parameters, values), values.ToArray());
        }
    }
}
