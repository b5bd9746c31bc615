using System;
using System.Net.Http;
using System.Threading.Tasks;
using Beltaro.MIDe.Client.Core.Common.Exceptions;
using Beltaro.MIDe.Client.Core.Common.Infrastructure;
using Polly;

namespace Beltaro.MIDe.Client.Core.Common.Helpers
{
    public static class HttpConfigEvoHelper
    {
        /// <summary>
        /// Number of retries after the first attempt; the n-th waits n seconds.
        /// </summary>
        public const int Retries = 3;

        /// <summary>
        /// The retry policy of the calls to the central API (UtilCommon.SearchAuthenticationDataAsync
        /// runs the whole sign-in under it): a failed request, a timeout, or a public key the
        /// central refused (the caller drops the key first, so the retry fetches a new one).
        /// </summary>
        public static HttpConfigEvo CreatePolicy()
        {
            var policy = Policy
                .Handle<HttpRequestException>()
                .Or<TaskCanceledException>()
                .Or<InvalidPublicKeyException>()
                .WaitAndRetryAsync(Retries, tentativa => TimeSpan.FromSeconds(tentativa));

            return new HttpConfigEvo(new Context(nameof(HttpConfigEvo)), policy);
        }
    }
}
