/*
 * Turns an action's exception into an HTTP response whose body is an IntegracaoResponse. Handle
 * seeds the payload with the exception message and makes a short "Erro inesperado <id>" message.
 * It then runs the handlers in a fixed order until one returns true. A DomainException gives 400;
 * an AutomacaoUsuarioException gives 400 or 200; a message starting "ERRAUT" gives 403; anything
 * else gives 500. The handler list is static, built on first construction and shared by every
 * instance.
 */
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Integracao;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.ServiceModel.DomainServices.Server;
using System.Threading;
using System.Web.Http;
using System.Web.Http.Filters;

namespace Beltaro.MID6600.BO.WebAPI.Filters
{
    internal sealed class IntegracaoExceptionHandler
    {
        /// <summary>
        /// Shared state passed along the chain: each handler reads the exception and may change the
        /// payload and set the Response.
        /// </summary>
        private class HandlerContext
        {
            /// <summary>
            /// Gets or sets the action executed context. (in and out parameter)
            /// </summary>
            /// <value>
            /// The action executed context.
            /// </value>
            public HttpActionExecutedContext ActionExecutedContext { get; set; }

            /// <summary>
            /// Gets or sets the response payload. (in and out parameter)
            /// </summary>
            /// <value>
            /// The response payload.
            /// </value>
            public IntegracaoResponse ResponsePayload { get; set; }

            /// <summary>
            /// Gets or sets the unexpected error message. (out parameter)
            /// </summary>
            /// <value>
            /// The unexpected error message.
            /// </value>
            public string UnexpectedErrorMessage { get; set; }
        }

        /// <summary>
        /// Order matters: the last entry always returns true, so any handler placed after it would
        /// never run.
        /// </summary>
        private static IEnumerable<Func<HandlerContext, bool>> _handlers;

        private static bool DomainExceptionHandler(HandlerContext context)
        {
            if (context.ActionExecutedContext.Exception is DomainException)
            {
                // The payload keeps the raw exception message, and nothing is logged on this path.
                context.ActionExecutedContext.Response = context.ActionExecutedContext.Request.CreateResponse(HttpStatusCode.BadRequest, context.ResponsePayload);                
                return true;
            }

            return false;
        }
        
        private static bool AutomacaoUsuarioExceptionHandler(HandlerContext context)
        {
            if (context.ActionExecutedContext.Exception is AutomacaoUsuarioException)
            {                
                var ausrEx = context.ActionExecutedContext.Exception as AutomacaoUsuarioException;
                // HandledAsProcessBreaker picks 400; otherwise the caller gets 200 with an error
                // message in the payload.
                var sucessResponseStatusCode = (HttpStatusCode)(ausrEx.HandledAsProcessBreaker ? 400 : 200);
                // E.g. "Erro inesperado 9F3C0A1B2D (message)"; the same id is in the logged
                // exception, so a client report can be matched to the log.
                context.ResponsePayload.ErrorMessage = string.Format("{0} ({1})", context.UnexpectedErrorMessage, ausrEx.Message);
                LogError(context);
                context.ActionExecutedContext.Response = context.ActionExecutedContext.Request.CreateResponse(sucessResponseStatusCode, context.ResponsePayload);
                return true;
            }

            return false;
        }

        private static bool AuthenticationExceptionHandler(HandlerContext context)
        {
            // Matches by message prefix, using the culture-sensitive comparison that
            // StartsWith(string) does by default.
            bool handled = context.ActionExecutedContext.Exception.Message.StartsWith("ERRAUT");
            if (handled)
            {
                context.ActionExecutedContext.Response = context.ActionExecutedContext.Request.CreateResponse(HttpStatusCode.Forbidden, context.ResponsePayload);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Catch-all: always returns true, and the 500 payload carries the exception's own message.
        /// </summary>
        private static bool DefaultExceptionHandlerWithRawMessage(HandlerContext context)
        {
            LogError(context);
            context.ActionExecutedContext.Response = context.ActionExecutedContext.Request.CreateResponse(HttpStatusCode.InternalServerError, context.ResponsePayload);
            return true;
        }

        private static bool DefaultExceptionHandlerWithUnexpectedErrorMessage(HandlerContext context)
        {
            // Replaces the exception text with only the generated id message.
            context.ResponsePayload.ErrorMessage = context.UnexpectedErrorMessage;
            LogError(context);
            context.ActionExecutedContext.Response = context.ActionExecutedContext.Request.CreateResponse(HttpStatusCode.InternalServerError, context.ResponsePayload);
            return true;
        }

        /// <summary>
        /// Wraps the original exception as the inner exception of one whose message carries the id.
        /// It logs only when the controller is an ILogContainer with a non-null logger.
        /// </summary>
        private static void LogError(HandlerContext context)
        {
            var newException = new Exception(context.UnexpectedErrorMessage, context.ActionExecutedContext.Exception);
            var conLogger = context.ActionExecutedContext.ActionContext.ControllerContext.Controller as ILogContainer;
            if (conLogger != null && conLogger.CurrentLogger != null)
            {
                conLogger.CurrentLogger.Error(newException);
            }
        }

        public IntegracaoExceptionHandler()
        {            
            // EnsureInitialized assigns only while _handlers is null. Under a race the factory may
            // run more than once, but a single list is kept.
            LazyInitializer.EnsureInitialized(ref _handlers, () => new List<Func<HandlerContext, bool>>
            {
                DomainExceptionHandler,
                AutomacaoUsuarioExceptionHandler,
                AuthenticationExceptionHandler,
                DefaultExceptionHandlerWithRawMessage
            });
        }

        public void Handle(HttpActionExecutedContext context)
        {
            // With no exception, nothing runs and the response is left as it is.
            if (context.Exception != null)
            {
                var responsePayload = new IntegracaoResponse{ ErrorMessage = context.Exception.Message };
                // First 10 hex digits of a new Guid, uppercased.
                var uniqueErrorID = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
                var handlerContext = new HandlerContext
                {
                    ActionExecutedContext = context,
                    ResponsePayload = responsePayload,
                    UnexpectedErrorMessage = string.Format("Erro inesperado {0}", uniqueErrorID)
                };

                // Because the last handler always returns true, the loop always sets a Response.
                foreach (var handler in _handlers)
                {
                    var handled = handler.Invoke(handlerContext);
                    if (handled)
                    {
                        break;
                    }
                }
            }
        }
    }
}
