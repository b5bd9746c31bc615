/*
 * Settings for HTTP calls: the application id, a Polly retry policy and the Polly Context to run
 * it with.
 */
using Polly;
using Polly.Retry;

namespace Beltaro.MIDe.Client.Core.Common.Interfaces
{
    public interface IHttpConfigEvo
    {
        string MideApplicationId { get; }
        
        Context PollyContext { get; }
        
        AsyncRetryPolicy ResiliencePolicies { get; }
    }
}
