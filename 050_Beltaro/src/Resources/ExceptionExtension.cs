/*
 * Gathers the messages of an exception and its chain of inner exceptions. Two fixed boilerplate
 * phrases are stripped from each message and trailing whitespace is trimmed. The result is either
 * one newline-joined string or a list.
 */
using System;
using System.Collections.Generic;

namespace Resources
{
    public static class ExceptionExtension
    {
        public static string GetCompleteExceptionMessage(this Exception source)
        {
            string message = string.Empty;

            Action<Exception> concat = null;
            // The lambda is first declared as null so that it can call itself. Recursion stops at
            // the first null InnerException.
            concat = (e) =>
            {
                if (e != null)
                {
                    // A newline goes before each message except the first non-empty one. For
                    // example, an outer message "A. See the inner exception for details." with an
                    // inner "B" yields "A.\nB".
                    message += (message != string.Empty ? "\n" : "") + e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd();
                    concat(e.InnerException);
                }
            };
            concat(source);

            return message;
        }
        public static List<string> GetExceptionMessages(this Exception source)
        {
            return source.GetExceptionMessages(null);
        }

        /// <summary>
        /// Get messages from exception and each inner exception
        /// </summary>
        /// <param name="source">Source exception</param>
        /// <param name="initialMessages">Initial messages, used to start recursive method</param>
        public static List<string> GetExceptionMessages(this Exception source, List<string> initialMessages = null)
        {
            // When initialMessages is given, messages are appended to that same list and it is
            // returned, so the caller's list changes. Unlike GetCompleteExceptionMessage, messages
            // that are empty after stripping are skipped.
            List<string> messages = new List<string>();
            if (initialMessages != null)
            {
                messages = initialMessages;
            }

            Action<Exception> concat = null;
            concat = (e) =>
            {
                if (e != null)
                {
                    string message = e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd();
                    if (!string.IsNullOrEmpty(message))
                    {
                        messages.Add(message);
                    }
                    concat(e.InnerException);
                }
            };
            concat(source);


            return messages;
        }
    }
}
