/*
 * Writes a trace of each action's request and response to the Debug output, and sends that output
 * to a log file that changes with the local date. OnActionExecuting makes a request id and
 * attaches a file listener for today, swapping it if the date has changed. It then logs the client
 * address, method, URI, headers, body and controller/action. OnActionExecuted skips actions that
 * threw; otherwise it logs status, headers and body, then returns the id in a Request-Id header.
 * The lock, listener and date suffix are static and shared by all requests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Beltaro.MID6600.BO.WebAPI.Filters
{
    public sealed class HttpRequestDebugLoggerAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Response header that returns the id made in InitializeLogger to the caller.
        /// </summary>
        public const string RequestIdHeader = "Request-Id";

        /// <summary>
        /// Serialises the check and swap of FileSuffix and CurrentListener, so that when the date
        /// changes only one thread replaces the file listener.
        /// </summary>
        private static readonly object _locker = new object();

        /// <summary>
        /// File listener attached to Debug output for the current date; the old one is removed and
        /// disposed when the date changes.
        /// </summary>
        private static TextWriterTraceListener CurrentListener;

        /// <summary>
        /// Date of the open log file as ddMMyyyy; null before the first request, so the first call
        /// always opens a file.
        /// </summary>
        private static string FileSuffix;

        private string _requestID;

        /// <summary>
        /// Prefixes each line with the request id, the managed thread id and a local timestamp with
        /// four fractional digits (tenths of a millisecond), so lines from concurrent requests can
        /// be told apart.
        /// </summary>
        private void LogEntry(string message)
        {
            Debug.WriteLine("[{0}][{1}][{2}] -> {3}",
                _requestID,
                Thread.CurrentThread.ManagedThreadId,
                DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.ffff"),
                    message);
        }

        /// <summary>
        /// When DEBUG is not defined, the compiler drops calls to this method, and request logging
        /// does nothing.
        /// </summary>
        [Conditional("DEBUG")]
        private void LogRequestData(HttpActionContext actionContext)
        {
            HttpRequestMessage request = actionContext.Request;

            var logger = new StringBuilder();

            LogEntry("Started");

            // The client address comes from HttpContext.Current, so this needs the System.Web
            // pipeline.
            LogEntry(string.Format("({0}) - {1} - {2}", HttpContext.Current.Request.UserHostAddress, request.Method, request.RequestUri));
            logger.AppendLine("Request Headers");
            logger.AppendLine(string.Empty);
            // Only the first value of a multi-valued header is written.
            foreach (var header in request.Headers)
            {
                logger.AppendLine(string.Format("[{0}] = {1}", header.Key, header.Value.FirstOrDefault()));
            }

            LogEntry(logger.ToString());

            logger.Clear();

            if (request.Content != null)
            {
                // The .Result calls block the request thread until each read completes.
                var stream = request.Content.ReadAsStreamAsync().Result;
                if (stream.CanSeek)
                {
                    // Force the position back to zero so that the debugger can re-read its contents when displaying it
                    stream.Position = 0;
                }

                string body = request.Content.ReadAsStringAsync().Result;

                // Content headers whose first value is empty are skipped, unlike the request
                // headers above.
                foreach (var header in request.Content.Headers.Where(h => !string.IsNullOrEmpty(h.Value.FirstOrDefault())))
                {
                    logger.AppendLine(string.Format("[{0}] = {1}", header.Key, header.Value.FirstOrDefault()));
                }

                LogEntry(logger.ToString());

                logger.Clear();

                logger.AppendLine("Request Content");
                // The whole body is written with no length limit.
                logger.AppendLine(body);
                LogEntry(logger.ToString());
            }

            string controllerAction = string.Format(
                                        "Controller: {0} - Action: {1}",
                                        actionContext.ControllerContext.ControllerDescriptor.ControllerName,
                                        actionContext.ActionDescriptor.ActionName);

            LogEntry(controllerAction);

            // A blank line separates this request's block from the response block that follows.
            Debug.WriteLine(string.Empty);
        }

        [Conditional("DEBUG")]
        private void LogResponseData(HttpResponseMessage response)
        {
            var logger = new StringBuilder();

            // Writes the status name and number, e.g. "Response Status: NotFound (404)".
            LogEntry(string.Format("Response Status: {0} ({1})", response.StatusCode, (int)response.StatusCode));
            logger.AppendLine("Response Headers");
            logger.AppendLine(string.Empty);
            foreach (var header in response.Headers.Where(h => !string.IsNullOrEmpty(h.Value.FirstOrDefault())))
            {
                logger.AppendLine(string.Format("[{0}] = {1}", header.Key, header.Value.FirstOrDefault()));
            }
            // This if guards only the foreach directly below it.
            if (response.Content != null)
            foreach (var header in response.Content.Headers.Where(h => !string.IsNullOrEmpty(h.Value.FirstOrDefault())))
            {
                logger.AppendLine(string.Format("[{0}] = {1}", header.Key, header.Value.FirstOrDefault()));
            }

            LogEntry(logger.ToString());

            logger.Clear();

            logger.AppendLine("Response Content");
            // Reading a very large body can throw OutOfMemoryException. It is caught here so it
            // does not propagate out of the filter, and finally empties the builder either way.
            try
            {
                var content = response.Content != null ? response.Content.ReadAsStringAsync().Result : string.Empty;
                logger.AppendLine(content);
                LogEntry(logger.ToString());
            }
            catch (OutOfMemoryException)
            {
                LogEntry(@"Too large payload!!! Uahuuuuuu");                
            }
            finally
            {
                logger.Clear();
            }

            LogEntry("Finished");
        }

        [Conditional("DEBUG")]
        private void InitializeLogger(HttpActionContext actionContext)
        {
            // 32 uppercase hex digits without hyphens.
            _requestID = Guid.NewGuid().ToString("N").ToUpper();
            // Stored under "RequestId", the same key the other filters read and write.
            actionContext.Request.Properties["RequestId"] = _requestID;
            HttpContext.Current.Request.Headers.Add("Context-Id", _requestID);

            // Computed outside the lock. The first request after local midnight sees a different
            // suffix and opens a new file.
            string fileSuffix = DateTime.Now.ToString("ddMMyyyy");
            lock (_locker)
            {
                if (!string.Equals(FileSuffix, fileSuffix, StringComparison.InvariantCultureIgnoreCase))
                {
                    FileSuffix = fileSuffix;
                    // Builds the path from the mapped ~/log folder and a backslash, e.g.
                    // ...\log\Integracao_Debug_ddMMyyyy.log.
                    string logFilePath = string.Format(
                                            @"{0}\Integracao_Debug_{1}.log",
                                            HostingEnvironment.MapPath(@"~/log"),
                                            FileSuffix);

                    // The previous listener is detached and disposed before the new one is
                    // created.
                    if (CurrentListener != null)
                    {
                        Trace.Listeners.Remove(CurrentListener);
                        CurrentListener.Dispose();
                    }

                    CurrentListener = new TextWriterTraceListener(logFilePath);

                    Debug.Listeners.Add(CurrentListener);
                    // AutoFlush makes each write reach the file at once rather than waiting in a
                    // buffer.
                    Debug.AutoFlush = true;
                }
            }
        }

        public override void OnActionExecuting(HttpActionContext actionContext)
        {
            // InitializeLogger must run first: it sets _requestID and the listener that
            // LogRequestData writes through.
            InitializeLogger(actionContext);
            LogRequestData(actionContext);
        }

        public override void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            if (actionExecutedContext.Exception != null)
            {
                // Erros devem ser tratados no filtro de exceções
                return;
            }

            // Logging happens before the header is added, so Request-Id does not appear among the
            // logged headers.
            LogResponseData(actionExecutedContext.Response);

            actionExecutedContext.Response.Headers.Add(RequestIdHeader, _requestID);
        }
    }
}
