using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// A filter on a view's composed key ("STORE||NUMBER", as the POS and its kiosk name an order) rewritten as the
    /// views of the UX store database do it (POS_PEDIDO_VENDEDOR, POS_PEDIDO_ENTREGA, POS_PEDIDO_DESCONTO): a value of
    /// one part compares the column the key is built from; a value of several parts filters nothing, the caller
    /// picking its rows from the answer; an empty value matches no row.
    /// </summary>
    internal static class ComposedKey
    {
        /// <summary>The key named bare ("it.KEY") or by its view ("it.VIEW.KEY", the search's FilterDataKey).</summary>
        public static void Rewrite(ref string predicate, ref ObjectParameter[] parameters, string view, string key, string column)
        {
            foreach (var name in new[] { "it." + key, "it." + view + "." + key })
            {
                int at = predicate.IndexOf(name + " = @", StringComparison.Ordinal);
                var paramKeyName = at < 0 ? null : new string(predicate.Substring(at + name.Length + 4).TakeWhile(c => char.IsLetterOrDigit(c) || c == '_').ToArray());
                var point = paramKeyName.IsNullOrEmpty() ? null : parameters.FirstOrDefault(e => e.Name == paramKeyName);
                if (point == null)
                    continue;
                var nParameters = parameters.ToList();
                var values = point.Value.ToString().Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
                var newPredicate = values.Length == 0 ? "false" : "true";
                if (values.Length == 1 && !values[0].IsNullOrEmpty())
                {
                    var searchKey = paramKeyName + "_0";
                    nParameters.Add(new ObjectParameter(searchKey, values[0]));
                    newPredicate = "it." + column + " == @" + searchKey;
                }
                nParameters.Remove(point);
                parameters = nParameters.ToArray();
                predicate = predicate.Replace(name + " = @" + paramKeyName, newPredicate);
            }
        }
    }
}
