// Part of the Breeze.WebApi2 stand-in: the OData query options of a Breeze query ($filter, $orderby, $skip,
// $top) applied to an IQueryable, through System.Linq.Dynamic.Core. $filter takes the comparison operators
// (eq, ne, gt, ge, lt, le), and/or/not, parentheses, string/number/true/false/null literals and the
// functions substringof, startswith, endswith, tolower, toupper.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Text;

namespace Breeze.WebApi2
{
    internal static class ODataQuery
    {
        public static IQueryable Apply(IQueryable query, IDictionary<string, string> options)
        {
            if (options.TryGetValue("$filter", out var filter) && !string.IsNullOrWhiteSpace(filter))
                query = query.Where(TranslateFilter(filter));
            if (options.TryGetValue("$orderby", out var orderBy) && !string.IsNullOrWhiteSpace(orderBy))
                query = query.OrderBy(string.Join(", ", orderBy.Split(',').Select(o => o.Trim().Replace('/', '.'))));
            if (options.TryGetValue("$skip", out var skip) && int.TryParse(skip, out var skipCount))
                query = query.Skip(skipCount);
            if (options.TryGetValue("$top", out var top) && int.TryParse(top, out var topCount))
                query = query.Take(topCount);
            return query;
        }

        static readonly Dictionary<string, string> Operators = new Dictionary<string, string>
        {
            { "eq", "==" }, { "ne", "!=" }, { "gt", ">" }, { "ge", ">=" }, { "lt", "<" }, { "le", "<=" },
            { "and", "&&" }, { "or", "||" }, { "not", "!" },
        };

        /// <summary>An OData $filter as a Dynamic LINQ predicate.</summary>
        internal static string TranslateFilter(string filter)
        {
            var tokens = Tokenize(filter);
            var output = new StringBuilder();
            for (int i = 0; i < tokens.Count; i++)
            {
                var token = tokens[i];
                if (token.StartsWith("'"))
                    output.Append('"').Append(token.Substring(1, token.Length - 2).Replace("''", "'").Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"');
                else if (Operators.TryGetValue(token, out var op))
                    output.Append(' ').Append(op).Append(' ');
                else if (i + 1 < tokens.Count && tokens[i + 1] == "(" && IsFunction(token))
                {
                    var args = Arguments(tokens, i + 2, out var end);
                    switch (token)
                    {
                        case "substringof": output.Append('(').Append(TranslateFilter(args[1])).Append(").Contains(").Append(TranslateFilter(args[0])).Append(')'); break;
                        case "startswith": output.Append('(').Append(TranslateFilter(args[0])).Append(").StartsWith(").Append(TranslateFilter(args[1])).Append(')'); break;
                        case "endswith": output.Append('(').Append(TranslateFilter(args[0])).Append(").EndsWith(").Append(TranslateFilter(args[1])).Append(')'); break;
                        case "tolower": output.Append('(').Append(TranslateFilter(args[0])).Append(").ToLower()"); break;
                        case "toupper": output.Append('(').Append(TranslateFilter(args[0])).Append(").ToUpper()"); break;
                    }
                    i = end;
                }
                else
                    output.Append(token.Replace('/', '.'));
            }
            return output.ToString();
        }

        static bool IsFunction(string name) =>
            name == "substringof" || name == "startswith" || name == "endswith" || name == "tolower" || name == "toupper";

        // The arguments' text of a call whose "(" is just before start; end is the index of its ")".
        static List<string> Arguments(List<string> tokens, int start, out int end)
        {
            var args = new List<string>();
            var current = new List<string>();
            int depth = 0;
            for (end = start; end < tokens.Count; end++)
            {
                var token = tokens[end];
                if (token == ")" && depth == 0) break;
                if (token == "," && depth == 0) { args.Add(string.Join(" ", current)); current.Clear(); continue; }
                if (token == "(") depth++;
                if (token == ")") depth--;
                current.Add(token);
            }
            args.Add(string.Join(" ", current));
            return args;
        }

        static List<string> Tokenize(string text)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '(' || c == ')' || c == ',') { tokens.Add(c.ToString()); i++; continue; }
                if (c == '\'')
                {
                    int j = i + 1;
                    while (j < text.Length && (text[j] != '\'' || j + 1 < text.Length && text[j + 1] == '\'' && ++j > 0)) j++;
                    tokens.Add(text.Substring(i, Math.Min(j + 1, text.Length) - i));
                    i = j + 1;
                    continue;
                }
                int k = i;
                while (k < text.Length && !char.IsWhiteSpace(text[k]) && "(),'".IndexOf(text[k]) < 0) k++;
                tokens.Add(text.Substring(i, k - i));
                i = k;
            }
            return tokens;
        }
    }
}
