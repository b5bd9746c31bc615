using System;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Microsoft.Extensions.Caching.Memory;

namespace Beltaro.MIDe.Client.Core.Common.Infrastructure
{
    /// <summary>
    /// The process's keyed cache (the public key, the authentication payload and the signed-in
    /// headers "AuthenticateToken") over the host's IMemoryCache.
    /// </summary>
    public class CacheInMemory : ICacheInMemory
    {
        private readonly IMemoryCache _memoryCache;

        public CacheInMemory(IMemoryCache memoryCache)
        {
            _memoryCache = memoryCache;
        }

        /// <summary>
        /// The value under key, or the type's default when there is none (or it expired).
        /// </summary>
        public T GetCache<T>(string key)
        {
            return _memoryCache.TryGetValue(key, out object value) && value is T typed ? typed : default;
        }

        public void RemoveCache(string key)
        {
            _memoryCache.Remove(key);
        }

        public void SetAuthenticateToken<T>(T token, string key, int expirationTimeSeconds = 1740)
        {
            _memoryCache.Set(key, token, TimeSpan.FromSeconds(expirationTimeSeconds));
        }

        public void SetCache<T>(string key, T value)
        {
            _memoryCache.Set(key, value);
        }
    }
}
