/*
 * Logs each action's request and response through the controller's logger and adds version,
 * machine and request-id headers to responses. OnActionExecuting makes an id and stores it under
 * "RequestId". It logs the request text unless the action is the log-retrieval action named by
 * LogActionName. OnActionExecuted runs only when a response exists: it reads the id back, adds the
 * headers and logs the response with the same exclusion. The log text is built inside delegates,
 * so the bodies are read only if the logger calls them. The file also declares the CryptProvider
 * enum.
 */
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Integracao;
using System;
using System.Linq;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Beltaro.MID6600.BO.WebAPI.Filters
{
    /// <summary>
    /// Values 0 to 3 in declaration order.
    /// </summary>
    public enum CryptProvider : int { Rijndael, RC2, DES, TripleDES }
    
    public sealed class ResponseTrackerAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Compared case-insensitively with the action name to keep this action's own traffic out
        /// of the log.
        /// </summary>
        private const string LogActionName = "RecuperarDadosLog";

        /// <summary>
        /// Reads the body with a blocking .Result, and assumes ContentType is set whenever there is
        /// content.
        /// </summary>
        private string ExtractResponseData(HttpActionExecutedContext actionContext)
        {
            var response = actionContext.Response;
            var logger = new System.Text.StringBuilder();
            logger.AppendLine();
            logger.AppendLine("Response");
            logger.AppendLine(string.Format("Http Status: {0}", response.StatusCode));
            if (response.Content != null)
            {
                var mediaType = response.Content.Headers.ContentType.MediaType;
                var content = response.Content.ReadAsStringAsync().Result;
                logger.AppendLine();
                logger.AppendLine(string.Format("Content-type: {0}", mediaType));
                logger.AppendLine();
                logger.AppendLine("Content:");
                logger.AppendLine(content);
            }

            return logger.ToString();
        }

        private string ExtractRequestData(HttpActionContext actionContext)
        {
            var request = actionContext.Request;
            var logger = new System.Text.StringBuilder();
            logger.Append("Started");
            logger.AppendLine();
            logger.AppendLine(string.Format("IP Origem: {0}", System.Web.HttpContext.Current.Request.UserHostAddress));
            // The line labelled "HTTP ValidateErrors" carries the request method.
            logger.AppendLine(string.Format("HTTP ValidateErrors: {0}", request.Method));
            logger.AppendLine(string.Format("Uri: {0}", request.RequestUri));
            logger.AppendLine();
            logger.AppendLine("Request Headers");
            foreach (var header in request.Headers)
            {
                logger.AppendLine(string.Format("[{0}] = {1}", header.Key, header.Value.FirstOrDefault()));
            }

            if (request.Content != null)
            {
                // The .Result calls block until the content is read.
                var stream = request.Content.ReadAsStreamAsync().Result;
                if (stream.CanSeek)
                {
                    // Force the position back to zero so that the debugger can re-read its contents when displaying it
                    stream.Position = 0;
                }

                string body = request.Content.ReadAsStringAsync().Result;

                // Content headers with an empty first value are left out.
                foreach (var header in request.Content.Headers.Where(h => !string.IsNullOrEmpty(h.Value.FirstOrDefault())))
                {
                    logger.AppendLine(string.Format("[{0}] = {1}", header.Key, header.Value.FirstOrDefault()));
                }

                logger.AppendLine();
                logger.AppendLine("Request Content");
                logger.AppendLine(body);
                logger.AppendLine();
            }

            string controllerAction = string.Format(
                                        "Controller: {0} - Action: {1}",
                                        actionContext.ControllerContext.ControllerDescriptor.ControllerName,
                                        actionContext.ActionDescriptor.ActionName);

            logger.AppendLine();
            // Append rather than AppendLine, so the text ends without a trailing newline.
            logger.Append(controllerAction);
            var actualLogText = logger.ToString();

            return actualLogText;
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            // Loga a requisição se não for requisição de log...
            bool executionProceedForLog = !string.Equals(actionContext.ActionDescriptor.ActionName, LogActionName, StringComparison.InvariantCultureIgnoreCase);
            // The id is made even for the excluded action, so its response still gets an
            // X-RequestId header.
            string requestID = Guid.NewGuid().ToString("N").ToUpper();
            // Overwrites any id stored under this key by a filter that ran earlier.
            actionContext.Request.Properties["RequestId"] = requestID;

            // Faz a extração e log da sua requisição...
            var conLogger = actionContext.ControllerContext.Controller as ILogContainer;
            if (executionProceedForLog && conLogger != null && conLogger.CurrentLogger != null)
            {
                // The delegate captures actionContext; the request is read only if the logger
                // invokes it.
                conLogger.CurrentLogger.Debug(() => ExtractRequestData(actionContext));
            }
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            // With no response, nothing is added here. IntegracaoExceptionFilterAttribute adds the
            // same headers after building an error response.
            if (actionExecutedContext.Response != null)
            {
                // Adiciona informações do servidor na resposta
                bool executionProceedForLog = !string.Equals(actionExecutedContext.ActionContext.ActionDescriptor.ActionName, LogActionName, StringComparison.InvariantCultureIgnoreCase);
                // The indexer throws if the key is missing; OnActionExecuting of this filter
                // always sets it.
                string requestID = actionExecutedContext.Request.Properties["RequestId"] as string;
                actionExecutedContext.Response.Headers.Add("X-AppVersion", new Util().getVersaoMIDe());
                actionExecutedContext.Response.Headers.Add("X-EndPoint", Environment.MachineName);
                actionExecutedContext.Response.Headers.Add("X-RequestId", requestID);

                // Faz a extração e log da sua resposta...
                var conLogger = actionExecutedContext.ActionContext.ControllerContext.Controller as ILogContainer;
                if (executionProceedForLog && conLogger != null && conLogger.CurrentLogger != null)
                {
                    conLogger.CurrentLogger.Debug(() => ExtractResponseData(actionExecutedContext));
                }
            }
        }        
    }
}
