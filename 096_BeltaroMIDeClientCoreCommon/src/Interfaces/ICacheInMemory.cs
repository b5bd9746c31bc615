/*
 * Key-based cache; tokens are stored with an expiry, and SetCache takes none.
 */
namespace Beltaro.MIDe.Client.Core.Common.Interfaces
{
    public interface ICacheInMemory
    {
        T GetCache<T>(string key);
        void RemoveCache(string key);
        /// <summary>
        /// The default of 1740 seconds is 29 minutes.
        /// </summary>
        void SetAuthenticateToken<T>(T token, string key, int expirationTimeSeconds = 1740);
        void SetCache<T>(string key, T value);
    }
}
