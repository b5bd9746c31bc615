/*
 * Catches any exception that escapes later middleware in the ASP.NET Core pipeline, logs it, and
 * turns it into a 500 reply. InvokeAsync wraps the next delegate. On failure, unless the response
 * has already started, ExceptionResolverAsync chooses the reply by the namespace of the method
 * that threw. That namespace gives either a redirect to the error page or a JSON RetornoPadrao
 * with cStat M0020 and the message that ExceptionMessages maps to 500.
 */
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Extensions;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using System;
using System.Text.Json;
using System.Threading.Tasks;

namespace Beltaro.MIDe.Client.Core.Infrastructure
{
    public class ExceptionHandlerGlobalMiddleware
    {
        private const string _apiNamespace = "Beltaro.MIDe.Client.Core.Controllers";
        /// <summary>
        /// Matching below is exact, so controllers in deeper namespaces get the JSON error body.
        /// </summary>
        private const string _userInterfaceNamespace = _apiNamespace + ".UserInterface";

        private readonly ILogger<ExceptionHandlerGlobalMiddleware> _logger;
        private readonly RequestDelegate _next;

        /// <summary>
        /// Clear drops any buffered headers and body before the status and content type are set, so
        /// the client receives only the serialized error.
        /// </summary>
        private async Task ExceptionResolverApi(HttpContext context)
        {
            var returnError = new RetornoPadrao
            {
                xMotivo = ExceptionMessages.GetMessageFromStatusCode(500),
                cStat = "M0020"
            };

            context.Response.Clear();
            context.Response.StatusCode = 500;
            context.Response.ContentType = "application/json";
            // IgnoreNullValues omits every RetornoPadrao property that is still null, so the body
            // carries only non-null fields such as xMotivo and cStat.
            string json = JsonSerializer.Serialize(returnError, typeof(RetornoPadrao), new JsonSerializerOptions() { IgnoreNullValues = true });
            await context.Response.WriteAsync(json);
        }

        private async Task ExceptionResolverAsync(HttpContext context, Exception ex)
        {
            _logger.LogError(ex, "unexpected error", Array.Empty<object>());

            // TargetSite is the method that threw, so an exception raised in a helper outside
            // the UI namespace gets the JSON error body rather than a redirect.
            if (ex.TargetSite.DeclaringType.Namespace == _userInterfaceNamespace)
            {
                ExceptionResolverView(context);
            }
            else
            {
                await ExceptionResolverApi(context);
            }
        }

        private void ExceptionResolverView(HttpContext context)
        {
            var url = string.Format("http://" + context.Request.Host + "/Error/Default?statusCode={0}", 500);
            context.Response.Redirect(url);
        }

        public ExceptionHandlerGlobalMiddleware(RequestDelegate next, ILogger<ExceptionHandlerGlobalMiddleware> logger)
        {
            // next is required. The logger is stored as given and is used when an exception is
            // handled.
            _next = next ?? throw new ArgumentNullException("next");
            _logger = logger;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            try
            {
                await _next.Invoke(context);
            }
            catch (Exception ex)
            {
                // Once headers are sent, the status and body can no longer be replaced. In that
                // case the exception is logged at information level and rethrown with its stack
                // intact.
                if (context.Response.HasStarted)
                {
                    _logger.LogAsInformation("The response has already started, the http status code middleware will not be executed.");
                    throw;
                }
                await ExceptionResolverAsync(context, ex);
            }
        }
    }
}
