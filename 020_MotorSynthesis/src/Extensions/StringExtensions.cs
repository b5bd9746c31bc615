/*
 * Two string helpers: format with an explicit null check, and collapse runs of whitespace.
 */
using System;
using System.Text.RegularExpressions;

namespace MotorSynthesis.Extensions
{
    static class StringExtensions
    {
        public static string FormatWith(this string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");

            return string.Format(format, args);
        }

        public static string RemoveExtraSpaces(this string text)
        {
            // Each whitespace run, including tabs and newlines, becomes one space, so "a\t\n b"
            // gives "a b". The ends of the text are not trimmed.
            return Regex.Replace(text, @"\s+", " ");
        }
    }
}
