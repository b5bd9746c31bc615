/*
 * Wraps sending a request with a cancellation token; CleanDefaultRequestHeaders takes a JSON media
 * type string.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.Common.Interfaces
{
    public interface IHttpClientFactoryHandler
    {
        void CleanDefaultRequestHeaders(string jsonMediaType);

        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken token);
    }
}
