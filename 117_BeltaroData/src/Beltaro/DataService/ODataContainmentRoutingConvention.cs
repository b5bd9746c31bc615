using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http.Controllers;
using System.Web.Http.OData.Routing;
using System.Web.Http.OData.Routing.Conventions;

namespace Beltaro.DataService
{
    /// <summary>
    /// Routes every entity set of an OData route to one feed controller (the name given), whose actions are named
    /// after the path: GET Set is Get{Set} (Get{Set}ByEntitySearch when the query carries jEntitySearch), GET
    /// Set(key) is Get{Set}ById or Get{Set} with the key values as route values key0/key, key1, key2 (a composite key
    /// in its order), and GET Set(key)/Navigation is Get{Set}__{type the navigation leads to}, with the navigation's
    /// name as route value "navigation". Key values reach the actions as plain values ('A' as A).
    /// </summary>
    public class ODataContainmentRoutingConvention : IODataRoutingConvention
    {
        public ODataContainmentRoutingConvention(string controllerName)
        {
            ControllerName = controllerName;
        }

        public string ControllerName { get; private set; }

        public string SelectController(ODataPath odataPath, HttpRequestMessage request)
        {
            return odataPath.Segments.FirstOrDefault() is EntitySetPathSegment ? ControllerName : null;
        }

        public string SelectAction(ODataPath odataPath, HttpControllerContext controllerContext, ILookup<string, HttpActionDescriptor> actionMap)
        {
            if (controllerContext.Request.Method != HttpMethod.Get)
                return null;
            var entitySet = odataPath.Segments.FirstOrDefault() as EntitySetPathSegment;
            if (entitySet == null)
                return null;
            string action = "Get" + entitySet.EntitySetName;
            var values = controllerContext.RouteData.Values;
            switch (odataPath.PathTemplate)
            {
                case "~/entityset":
                    if (controllerContext.Request.GetQueryNameValuePairs().Any(p => p.Key == "jEntitySearch") && actionMap.Contains(action + "ByEntitySearch"))
                        return action + "ByEntitySearch";
                    return actionMap.Contains(action) ? action : null;
                case "~/entityset/key":
                    if (actionMap.Contains(action + "ById"))
                        action += "ById";
                    else if (!actionMap.Contains(action))
                        return null;
                    SetKeys(values, (KeyValuePathSegment)odataPath.Segments[1]);
                    return action;
                case "~/entityset/key/navigation":
                    var navigation = (NavigationPathSegment)odataPath.Segments[2];
                    action += "__" + navigation.TargetType.Name;
                    if (!actionMap.Contains(action))
                        return null;
                    SetKeys(values, (KeyValuePathSegment)odataPath.Segments[1]);
                    values["navigation"] = navigation.NavigationPropertyName;
                    return action;
            }
            return null;
        }

        private static void SetKeys(IDictionary<string, object> values, KeyValuePathSegment key)
        {
            var keys = SplitKey(key.Value).Select(PlainValue).ToList();
            values["key"] = values["key0"] = keys[0];
            for (int i = 1; i < keys.Count; i++)
                values["key" + i] = keys[i];
        }

        /// <summary>The key's values in order: "'A',2" or "A='A',B=2" give A and 2 (still as literals).</summary>
        private static List<string> SplitKey(string key)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            bool quoted = false;
            foreach (char c in key)
            {
                if (c == '\'') quoted = !quoted;
                if (c == ',' && !quoted)
                {
                    parts.Add(current.ToString());
                    current.Clear();
                }
                else current.Append(c);
            }
            parts.Add(current.ToString());
            return parts.Select(p =>
            {
                int equals = p.IndexOf('=');
                int quote = p.IndexOf('\'');
                return equals > 0 && (quote < 0 || equals < quote) ? p.Substring(equals + 1) : p;
            }).Select(p => p.Trim()).ToList();
        }

        /// <summary>A literal's plain value: 'A''s' is A's, guid'..' and datetime'..' their text, 5L, 1.5M and 2.0D their number.</summary>
        private static string PlainValue(string literal)
        {
            int quote = literal.IndexOf('\'');
            if (quote >= 0 && literal.Length - quote >= 2 && literal.EndsWith("'", StringComparison.Ordinal))
                return literal.Substring(quote + 1, literal.Length - quote - 2).Replace("''", "'");
            if (literal.Length > 1 && char.IsDigit(literal[literal.Length - 2]) && "LlMmDdFf".IndexOf(literal[literal.Length - 1]) >= 0)
                return literal.Substring(0, literal.Length - 1);
            return literal;
        }
    }
}
