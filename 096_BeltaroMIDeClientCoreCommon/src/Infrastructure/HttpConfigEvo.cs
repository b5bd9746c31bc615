using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Tools.ApplicationSettings;
using Polly;
using Polly.Retry;

namespace Beltaro.MIDe.Client.Core.Common.Infrastructure
{
    /// <summary>
    /// Settings shared by the HTTP calls (registered once, built by HttpConfigEvoHelper.CreatePolicy):
    /// the application id sent in the Application header, read from the settings
    /// (CommunicationOptions.ApplicationId), and the Polly context and retry policy.
    /// </summary>
    public class HttpConfigEvo : IHttpConfigEvo
    {
        public HttpConfigEvo(Context pollyContext, AsyncRetryPolicy resiliencePolicies)
        {
            PollyContext = pollyContext;
            ResiliencePolicies = resiliencePolicies;
        }

        public string MideApplicationId => ConfigurationAppSettings.CommunicationOptions?.ApplicationId;

        public Context PollyContext { get; }

        public AsyncRetryPolicy ResiliencePolicies { get; }
    }
}
