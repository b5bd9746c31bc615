/*
 * Stores and reads entries in the process-wide MemoryCache.Default, fetched on each call, so every
 * MemoryCacher instance shares one cache.
 */
using Beltaro.Resources.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Caching;

namespace Beltaro.TCS0101.BO
{
    public class MemoryCacher
    {
        public object GetValue(string key)
        {
            MemoryCache memoryCache = MemoryCache.Default;
            // Returns null when the key is absent or its entry has expired.
            return memoryCache.Get(key);
        }

        public bool Add(string key, object value, DateTimeOffset absExpiration)
        {
            MemoryCache memoryCache = MemoryCache.Default;
            // Returns false and keeps the existing entry when the key is already cached.
            return memoryCache.Add(key, value, absExpiration);
        }

        public void Delete(string key)
        {
            MemoryCache memoryCache = MemoryCache.Default;
            // Removal is skipped for keys not in the cache.
            if (memoryCache.Contains(key))
            {
                memoryCache.Remove(key);
            }
        }
    }
}
