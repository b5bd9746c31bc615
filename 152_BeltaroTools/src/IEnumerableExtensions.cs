/*
 * LINQ-style helpers for walking tree-shaped sequences depth-first and for running an action on
 * each item.
 */
using System;
using System.Collections.Generic;
namespace Beltaro.Tools
{
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Lazy post-order flattening: each item's descendants come before it, so A with child B
        /// with child C yields C, B, A. The selector must return a sequence, not null, for every
        /// item.
        /// </summary>
        public static IEnumerable<T> SelectAllMany<T>(this IEnumerable<T> collection, Func<T, IEnumerable<T>> selector)
        {
            foreach (T item in collection)
            {
                foreach (T childItem in selector(item).SelectAllMany(selector))
                    yield return childItem;
                yield return item;
            }
        }
        public static void Foreach<T>(this IEnumerable<T> list, Action<T> action)
        {
            foreach (var item in list)
            {
                action(item);
            }
        }
    }
}
