/*
 * Extension helpers: an identity Cast returning its argument, and a string Contains taking a
 * StringComparison.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Concurrent;

namespace SolsaDex.Tools
{
    public static class Tools
    {
        public static T Cast<T>(this T Objeto) { return Objeto; }

        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // IndexOf gives -1 when absent, so index 0 counts as found; an empty toCheck matches.
            return source.IndexOf(toCheck, comp) >= 0;
        }
    }
}
