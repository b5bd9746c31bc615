/*
 * Adds CORS headers to HTTP requests that carry an Origin header, as a handler in the message
 * pipeline. A preflight (an OPTIONS request with Origin) is answered here with 200 OK and never
 * reaches the inner handler. Its allowed origin, method and headers are copied from the request.
 * Other CORS requests go to the inner handler first, and its response gets origin, credentials and
 * exposed headers added on the way back. Requests without Origin pass through unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;


namespace Beltaro.OmniPOS.Services.Base
{
    /// <summary>
    /// base.SendAsync forwards to whatever InnerHandler this handler wraps in the pipeline.
    /// </summary>
    public class CorsHandler : DelegatingHandler
    {
        private const string Origin = "Origin";
        private const string AccessControlRequestMethod = "Access-Control-Request-Method";
        private const string AccessControlRequestHeaders = "Access-Control-Request-Headers";

        private const string AccessControlAllowOrigin = "Access-Control-Allow-Origin";
        private const string AccessControlAllowMethods = "Access-Control-Allow-Methods";
        private const string AccessControlAllowHeaders = "Access-Control-Allow-Headers";
        private const string AccessControlAllowCredentials = "Access-Control-Allow-Credentials";
        private const string AccessControlExposeHeaders = "Access-Control-Expose-Headers";
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Only the presence of Origin decides the branch; its value is echoed back exactly as
            // sent.
            bool isCorsRequest = request.Headers.Contains(Origin);
            bool isPreflightRequest = request.Method == HttpMethod.Options;

            if (isCorsRequest)
            {
                if (isPreflightRequest)
                {
                    var response = new HttpResponseMessage(HttpStatusCode.OK);
                    // Origin was found above, so GetValues does not fail here, and First() takes
                    // its first value.
                    response.Headers.Add(AccessControlAllowOrigin, request.Headers.GetValues(Origin).First());

                    IEnumerable<string> requestMethods;
                    // Only the first requested method is used; if the header is absent,
                    // Allow-Methods is left out.
                    var accessControlRequestMethod = request.Headers.TryGetValues(AccessControlRequestMethod, out requestMethods) ? requestMethods.FirstOrDefault() : null;

                    if (accessControlRequestMethod != null)
                    {
                        response.Headers.Add(AccessControlAllowMethods, accessControlRequestMethod);
                    }

                    IEnumerable<string> requestHeaders;
                    // Several values are joined with comma and space, so a and b become "a, b". An
                    // absent or empty header means no Allow-Headers.
                    string requestedHeaders = request.Headers.TryGetValues(AccessControlRequestHeaders, out requestHeaders) ? string.Join(", ", requestHeaders) : null;

                    if (!string.IsNullOrEmpty(requestedHeaders))
                    {
                        response.Headers.Add(AccessControlAllowHeaders, requestedHeaders);
                    }

                    response.Headers.Add(AccessControlAllowCredentials, "true");

                    // The preflight reply is built synchronously, so it is returned as an already
                    // completed task to fit the signature.
                    TaskCompletionSource<HttpResponseMessage> tsc = new TaskCompletionSource<HttpResponseMessage>();
                    tsc.SetResult(response);
                    return tsc.Task;
                }
                else
                {
                    // The continuation reads t.Result, so a faulted inner task also faults the
                    // returned task.
                    return base.SendAsync(request, cancellationToken).ContinueWith(t =>
                    {
                        HttpResponseMessage resp = t.Result;
                        resp.Headers.Add(AccessControlAllowOrigin, request.Headers.GetValues(Origin).First());
                        resp.Headers.Add(AccessControlAllowCredentials, "true");
                        // Adding the same header name twice gives it two values, cacheHash and
                        // X-MiniProfiler-Ids.
                        resp.Headers.Add(AccessControlExposeHeaders, "cacheHash");
                        resp.Headers.Add(AccessControlExposeHeaders, "X-MiniProfiler-Ids");
                        return resp;
                    });
                }
            }
            // Non-CORS requests, including plain OPTIONS requests, are forwarded untouched.
            return base.SendAsync(request, cancellationToken);
        }
    }
}
