/*
 * Message handler that lets only requests whose path starts with "/api" continue to the inner
 * handler. Every other request is answered at once with an empty 200 OK on a task, so it never
 * reaches a controller.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace SolsaDex.WebApp
{
    public class InterfaceDelegatingHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {

            // Case-sensitive prefix test: "/API/x" is answered locally, while "/apidocs" passes
            // through.
            if (request.RequestUri.AbsolutePath.StartsWith("/api"))
            {
                return base.SendAsync(request, cancellationToken);
            }

            return
                Task<HttpResponseMessage>.Factory.StartNew(() =>
                {
                    string resourcePath;
                    resourcePath = "/" + request.RequestUri.AbsolutePath.Replace("/", "");

                    return new HttpResponseMessage(System.Net.HttpStatusCode.OK);
                });
        }
    }
}
