using System;

namespace MotorSynthesis.CommonWorker
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Messages of the exception and its inner exceptions, one a line, outermost first; with
        /// withStackTrace each is followed by its stack trace.
        /// </summary>
        public static string GetCompleteExceptionMessage(this Exception source, bool withStackTrace)
        {
            string message = string.Empty;
            for (var e = source; e != null; e = e.InnerException)
                message += (message != string.Empty ? "\n" : "") + e.Message + (withStackTrace ? "\n" + e.StackTrace : "");
            return message;
        }
    }
}
