/*
 * Builds the error response when an action throws. IntegracaoExceptionHandler produces the
 * response, and this filter then adds version, machine-name and request-id headers. It logs the
 * resulting response through the controller's logger when the controller is an ILogContainer with
 * a logger.
 */
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Integracao;
using System;
using System.Web.Http;
using System.Web.Http.Filters;

namespace Beltaro.MID6600.BO.WebAPI.Filters
{
    public sealed class IntegracaoExceptionFilterAttribute : ExceptionFilterAttribute
    {
        /// <summary>
        /// Assumes Content.Headers.ContentType is set whenever there is content.
        /// </summary>
        private string ExtractResponseData(HttpActionExecutedContext actionContext)
        {
            var response = actionContext.Response;
            var logger = new System.Text.StringBuilder();
            logger.AppendLine("Response");
            logger.AppendLine(string.Format("Http Status: {0}", response.StatusCode));
            if (response.Content != null)
            {
                var mediaType = response.Content.Headers.ContentType.MediaType;
                var content = response.Content.ReadAsStringAsync().Result;
                logger.AppendLine(string.Format("Content-type: {0}", mediaType));
                logger.AppendLine("Content:");
                logger.AppendLine(content);
            }

            return logger.ToString();
        }

        public override void OnException(HttpActionExecutedContext context)
        {
            // Envia a resposta da exceção
            IntegracaoExceptionHandler handler = new IntegracaoExceptionHandler();
            handler.Handle(context);

            object requestIdValue;
            // TryGetValue yields a null id, rather than throwing, when no filter stored
            // "RequestId".
            string requestID = context.Request.Properties.TryGetValue("RequestId", out requestIdValue) ? requestIdValue as string : null;
            // These headers are added after Handle, which sets context.Response whenever the
            // context carries an exception.
            context.Response.Headers.Add("X-AppVersion", new Util().getVersaoMIDe());
            context.Response.Headers.Add("X-EndPoint", Environment.MachineName);
            context.Response.Headers.Add("X-RequestId", requestID);

            // Faz a extração e log do seu retorno
            var conLogger = context.ActionContext.ControllerContext.Controller as ILogContainer;
            if (conLogger != null && conLogger.CurrentLogger != null)
            {
                // Passed as a delegate, so the response body is read only if the logger invokes
                // it.
                conLogger.CurrentLogger.Debug(() => ExtractResponseData(context));
            }            
        }
    }
}
