using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;

namespace Beltaro.Tools
{
    /// <summary>
    /// Access to the request a domain service is serving.
    /// </summary>
    public static class ServiceHelper
    {
        /// <summary>
        /// Headers of the current HTTP request (CurrentUser, CurrentCompany, AuthorizationToken,
        /// AccessGroup, Application, ...); an empty dictionary outside a request.
        /// </summary>
        public static Dictionary<string, string> GetHttpHeaders()
        {
            Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            HttpContext context = HttpContext.Current;
            if (context == null)
                return headers;
            foreach (string name in context.Request.Headers.AllKeys)
            {
                if (name != null)
                    headers[name] = context.Request.Headers[name];
            }
            return headers;
        }

        /// <summary>
        /// The headers of a Web API request by name, each with its values joined by commas; an
        /// empty dictionary for no headers.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(System.Net.Http.Headers.HttpRequestHeaders headers)
        {
            Dictionary<string, string> result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (headers == null)
                return result;
            foreach (KeyValuePair<string, IEnumerable<string>> header in headers)
                result[header.Key] = string.Join(",", header.Value);
            return result;
        }

        /// <summary>
        /// A value the caller sent with the request (for example "*DevMode*"): from the given
        /// headers, or from the current request's when none are given; null when it was not sent.
        /// </summary>
        public static string GetMessageProperty(string name, Dictionary<string, string> headers)
        {
            if (headers == null || headers.Count == 0)
                headers = GetHttpHeaders();
            string value;
            return headers.TryGetValue(name, out value) ? value : null;
        }
    }

    /// <summary>
    /// Values kept on the server between requests, for example a search definition registered by
    /// id (AddEntitySearchId) and read by a later query. Entries expire after the given hours
    /// without use. The key may also be asked as the string's own method (id.ToString().GetWebCache()).
    /// </summary>
    public static class WebCacheHelper
    {
        static Cache Cache
        {
            get { return HttpRuntime.Cache; }
        }

        public static void AddWebCache(this string key, object value, int hours = 1)
        {
            if (value == null)
                RemoveWebCache(key);
            else
                Cache.Insert(key, value, null, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(hours));
        }

        /// <summary>As above, with the entries the value depends on (a change to them drops it).</summary>
        public static void AddWebCache(this string key, object value, int hours, CacheDependency dependencies)
        {
            if (value == null)
                RemoveWebCache(key);
            else
                Cache.Insert(key, value, dependencies, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(hours));
        }

        /// <summary>As above, the lifetime named by a BeltaroWebCacheDependency (Default: one hour without use).</summary>
        public static void AddWebCache(this string key, object value, BeltaroWebCacheDependency dependency)
        {
            AddWebCache(key, value);
        }

        /// <summary>As above, the lifetime named by a LinkDurationCacheEnum (its hours without use).</summary>
        public static void AddWebCache(this string key, object value, LinkDurationCacheEnum duration)
        {
            AddWebCache(key, value, (int)duration);
        }

        /// <summary>The sliding expirations a caller may name instead of a number of hours.</summary>
        public enum ExpirationTimeTypes { FifteenMinutes }

        public static void AddWebCache(this string key, object value, ExpirationTimeTypes expiration)
        {
            if (value == null)
                RemoveWebCache(key);
            else
                Cache.Insert(key, value, null, Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(15));
        }

        /// <summary>The value kept as NotRemovable (the priority's only member): never dropped to free memory, it
        /// expires like the others after the default hour without use.</summary>
        public static void AddWebCache(this string key, object value, CacheItemPriority priority)
        {
            if (value == null)
                RemoveWebCache(key);
            else
                Cache.Insert(key, value, null, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(1), System.Web.Caching.CacheItemPriority.NotRemovable, null);
        }

        public static object GetWebCache(this string key, object defaultValue = null)
        {
            object value = key == null ? null : Cache.Get(key);
            return value ?? defaultValue;
        }

        public static void RemoveWebCache(this string key)
        {
            if (key != null)
                Cache.Remove(key);
        }

        /// <summary>Removes the entry and returns the value it held, or defaultValue when there was none.</summary>
        public static object RemoveWebCache(this string key, object defaultValue)
        {
            object value = key == null ? null : Cache.Remove(key);
            return value ?? defaultValue;
        }
    }
}
