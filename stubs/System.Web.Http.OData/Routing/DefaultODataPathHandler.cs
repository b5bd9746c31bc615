// Stand-in for Web API OData's path handling: parses the path below a route's prefix against the route's model
// ("Set", "Set(key)", "Set(key)/Navigation", "$metadata"); a path the model does not hold parses to null.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Http.OData.Builder;
using Microsoft.Data.Edm;

namespace System.Web.Http.OData.Routing
{
    public interface IODataPathHandler
    {
        ODataPath Parse(IEdmModel model, string odataPath);

        string Link(ODataPath path);
    }

    public class DefaultODataPathHandler : IODataPathHandler
    {
        public virtual ODataPath Parse(IEdmModel model, string odataPath)
        {
            var edm = model as EdmModel;
            if (edm == null) throw new ArgumentException("The model was not made by ODataConventionModelBuilder.", "model");
            var segments = new List<ODataPathSegment>();
            var texts = Split(odataPath ?? "", '/').Where(s => s.Length > 0).ToList();
            if (texts.Count == 0) return new ODataPath(segments);
            if (texts.Count == 1 && texts[0] == "$metadata") return new ODataPath(new[] { new MetadataPathSegment() });

            string name, key;
            SplitKey(Uri.UnescapeDataString(texts[0]), out name, out key);
            var type = edm.FindEntitySet(name);
            if (type == null) return null;
            segments.Add(new EntitySetPathSegment(name));
            bool collection = true;
            if (key != null)
            {
                segments.Add(new KeyValuePathSegment(key));
                collection = false;
            }
            var entityType = type;
            foreach (var text in texts.Skip(1))
            {
                SplitKey(Uri.UnescapeDataString(text), out name, out key);
                if (collection) return null; // a navigation needs one entity
                var property = type.GetProperty(name);
                Type target;
                if (property == null || !IsNavigation(property.PropertyType, out target, out collection)) return null;
                segments.Add(new NavigationPathSegment(name, target));
                type = target;
                if (key != null)
                {
                    if (!collection) return null;
                    segments.Add(new KeyValuePathSegment(key));
                    collection = false;
                }
            }
            return new ODataPath(segments) { EntityType = entityType };
        }

        public virtual string Link(ODataPath path)
        {
            var text = new StringBuilder();
            foreach (var segment in path.Segments)
            {
                if (segment is KeyValuePathSegment) text.Append("(").Append(segment).Append(")");
                else text.Append(text.Length > 0 ? "/" : "").Append(segment);
            }
            return text.ToString();
        }

        internal static bool IsNavigation(Type type, out Type target, out bool collection)
        {
            collection = false;
            target = null;
            if (type == typeof(string) || type == typeof(byte[])) return false;
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (enumerable != null)
            {
                collection = true;
                type = enumerable.GetGenericArguments()[0];
            }
            if (!type.IsClass || type == typeof(string) || type == typeof(byte[])) return false;
            target = type;
            return true;
        }

        static void SplitKey(string text, out string name, out string key)
        {
            int open = text.IndexOf('(');
            if (open > 0 && text.EndsWith(")", StringComparison.Ordinal))
            {
                name = text.Substring(0, open);
                key = text.Substring(open + 1, text.Length - open - 2);
            }
            else
            {
                name = text;
                key = null;
            }
        }

        /// <summary>Splits on the separator outside quotes and parentheses.</summary>
        internal static List<string> Split(string text, char separator)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            bool quoted = false;
            int depth = 0;
            foreach (char c in text)
            {
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                if (c == separator && !quoted && depth == 0)
                {
                    parts.Add(current.ToString());
                    current.Clear();
                }
                else current.Append(c);
            }
            parts.Add(current.ToString());
            return parts;
        }
    }
}
