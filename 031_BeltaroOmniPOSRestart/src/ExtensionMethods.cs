/*
 * Helpers that cut text by a count or around a search string, ensure a trailing backslash, and
 * join the messages of an exception with all its inner exceptions, one per line.
 */
using System;

namespace Beltaro.OmniPOS.Restart
{
    public static class StringExtension
    {
        public static string Left(this string value, int length)
        {
            if (value == null)
                return "";
            if (length >= 0)
                return value.Length <= length ? value : value.Substring(0, length);
            else
                return "";
        }

        /// <summary>
        /// Returns the text before the first match, or "" when there is none; "ab.cd".Left(".")
        /// gives "ab".
        /// </summary>
        public static string Left(this string value, string search)
        {
            int start = value.IndexOf(search);
            return start >= 0 ? value.Substring(0, start) : "";
        }

        public static string Right(this string value, int length)
        {
            // A length longer than the string gives "" rather than the whole string.
            return (value.Length >= length) ? value.Substring(value.Length - length) : "";
        }

        public static string Right(this string value, string search)
        {
            int start = -1, index = -1;

            // Each pass resumes just after the previous match, so start ends on the last match;
            // "a.b.c".Right(".") gives "c".
            while (true)
            {
                index = value.IndexOf(search, start + 1);
                if (index >= 0)
                    start = index;
                else
                    break;
            }

            return (start >= 0 && start + search.Length < value.Length) ? value.Substring(start + search.Length) : "";

        }

        public static string AddBS(this string value)
        {
            if (value == null)
                return "";
            // Trailing whitespace is ignored by the check, so "C:\dir\ " gets no second backslash.
            value += (value.TrimEnd().Right(1) == @"\") ? "" : @"\";
            return value;
        }
    }

    public static class ExceptionExtension
    {
        public static string GetCompleteExceptionMessage(this Exception source)
        {
            string message = System.String.Empty;
            // Assigning null first lets the lambda call itself recursively.
            Action<Exception> concat = null;
            concat = (e) =>
            {
                if (e != null)
                {
                    message += (message != "" ? "\n" : "") + e.Message.Replace("An error occurred while executing the command definition.", "").Replace("See the inner exception for details.", "").TrimEnd();
                    concat(e.InnerException);
                }
            };

            concat(source);

            return message;
        }
    }
}
