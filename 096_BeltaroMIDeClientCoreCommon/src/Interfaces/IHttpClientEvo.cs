/*
 * HTTP client contract: authentication yields a header dictionary shaped like the output of
 * GetHeaders, GET and POST yield the response body, and the client exposes its cache and
 * configuration.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Common.Models;

namespace Beltaro.MIDe.Client.Core.Common.Interfaces
{
    public interface IHttpClientEvo
    {
        Task<Dictionary<string, string>> ExecuteAuthenticationAsync(string fullUrl);
        
        Task<string> GetAsync(HttpClientData httpClientData);

        ICacheInMemory GetCacheInMemory();

        IHttpConfigEvo GetHttpConfigEvo();

        Task<string> PostAsync<T>(HttpClientData httpClientData, T value);
    }
}
