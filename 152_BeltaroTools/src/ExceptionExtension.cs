using System;

namespace Beltaro.Tools
{
    public static class ExceptionExtension
    {
        /// <summary>
        /// The given text followed by the messages of the exception and its inner exceptions,
        /// outermost first, one a line.
        /// </summary>
        public static string GetCompleteMessage(this Exception exception, string message = null)
        {
            string messages = string.Empty;
            for (var e = exception; e != null; e = e.InnerException)
                messages += (messages.Length > 0 ? "\n" : "") + e.Message;
            return (message ?? string.Empty) + messages;
        }
    }
}
