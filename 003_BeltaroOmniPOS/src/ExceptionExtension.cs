/*
 * Flattens an exception and its chain of inner exceptions into messages, outermost first. Each
 * message has two fixed wrapper phrases and its trailing whitespace removed. One method joins the
 * messages with newlines into a single string; the others return a list that skips messages left
 * empty.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.OmniPOS
{
    public static class ExceptionExtension
    {

        public static string GetCompleteExceptionMessage(this Exception source)
        {
            string message = string.Empty;
            Action<Exception> concat = null;

            concat = new Action<Exception>((e) =>
            {
                if (e == null) return;

                // The newline separator is added whenever message is already non-empty, so an
                // inner message stripped to nothing still adds a blank line here, unlike the list
                // form, which skips it.
                message += (message != string.Empty ? "\n" : "") + e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd();
                concat(e.InnerException);
            });

            concat(source);
            return message;
        }

        public static List<string> GetExceptionMessages(this Exception source)
        {
            return GetExceptionMessages(source, null);
        }

        public static List<string> GetExceptionMessages(this Exception source, List<string> initialMessages = null)
        {
            var messages = new List<string>();

            // When a list is passed in, messages are appended to that same list and it is
            // returned, so the caller's list grows.
            if (initialMessages != null)
                messages = initialMessages;

            Action<Exception> concat = null;

            concat = new Action<Exception>((e) =>
            {
                if (e == null) return;

                string msg = e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd();
                if (!string.IsNullOrEmpty(msg))
                    messages.Add(msg);

                concat(e.InnerException);
            });

            concat(source);
            return messages;
        }
    }
}
