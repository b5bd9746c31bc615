/*
 * Static string and stream helpers with no shared state, called as extension methods on strings or
 * streams. ToCamelCase builds on the Left and Right helpers, and SpecialTrim and IsNumeric test
 * one character at a time through InList. Occurs, IndexOfByOccurs and both Extract overloads match
 * case-insensitively under the current culture. After each match they resume past its end, so
 * matches never overlap. The stream helpers rewind to position zero so the receiver reads from the
 * start.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Beltaro.Tools
{
    public static class StringExtension
    {
        /// <summary>
        /// Lowercases only the first character under the current culture and keeps the rest through
        /// Right, for example "Name" gives "n" + "ame".
        /// </summary>
        public static string ToCamelCase(this string value)
        {
            if (!value.IsNullOrEmpty())
                return value.Left(1).ToLower() + value.Right(value.Length - 1);
            return value;
        }

        /// <summary>
        /// Rewinds before reading, so the stream must be seekable. The using disposes the reader
        /// and, with it, the caller's stream.
        /// </summary>
        public static string ConvertToString(this Stream stream)
        {
            using (StreamReader sr = new StreamReader(stream))
            {
                // The reader has read nothing yet, so moving the position here still takes effect
                // for ReadToEnd.
                stream.Position = 0;

                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Every "-media/" segment is replaced, for example "x-media/a.jpg" with 3 and 7 gives
        /// "x-thumb/3/7/a.jpg".
        /// </summary>
        public static string ToUrlMediaThumb(this string value, int applicativeId, int usabilityId)
        {
            return value.IsNullOrEmpty() ? value : value.Replace("-media/", string.Format("-thumb/{0}/{1}/", applicativeId, usabilityId));
        }

        /// <summary>
        /// The writer is left undisposed because disposing it would also close the returned stream,
        /// which the caller then owns. Text is written with the StreamWriter default UTF-8
        /// encoding.
        /// </summary>
        public static Stream ConvertToStream(this string source)
        {
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms);
            
             sw.Write(source);
             // Without the flush the buffered characters would not yet be in the memory stream.
             sw.Flush();

             // Rewinds so a reader starts at the first byte instead of the end.
             ms.Position = 0;
            
            return ms;
        }

        /// <summary>
        /// Trims only carriage return, line feed, tab and space, unlike string.Trim. Input the
        /// check treats as empty gives "" rather than the input.
        /// </summary>
        public static string SpecialTrim(this string value)
        {
            if (!value.IsNullOrEmpty())
            {
                // Define Start && End
                int Start = 0;
                // Start counts leading blanks and End moves back over trailing ones, for example "
                // ab\n" gives Start 2, End 3 and so "ab".
                int End = value.Length - 1;

                for (int i = 0; i < value.Length; i++)
                {
                    if (value[i].ToString().InList("\r", "\n", "\t", " "))
                        Start++;
                    else
                        break;
                }

                for (int i = value.Length - 1; i >= 0; i--)
                {
                    if (value[i].ToString().InList("\r", "\n", "\t", " "))
                        End--;
                    else
                        break;
                }

                // Available positions
                if (End >= Start)
                    return value.Substring(Start, (End - Start + 1));
            }
                return "";
        }
        public static string Translate(this string value)
        {
            return value;
        }
        public static string Translate(this string value, CultureInfo culture)
        {
            return value;
 
        }

        /// <summary>
        /// Each character is tested on its own, and the first one that passes none of the checks
        /// makes the result false. The letter test accepts only unaccented A to Z.
        /// </summary>
        public static bool IsAlphaNumeric(this string value)
        {
            if (value.IsNullOrEmpty())
                return false;

            for (int i = 0; i < value.Length; i++)
            {
                if (value[i].ToString() != "-" &&
                    value[i].ToString() != "]" &&
                    !System.Text.RegularExpressions.Regex.IsMatch(value[i].ToString(), "^[A-Za-z]$") &&
                    !System.Text.RegularExpressions.Regex.IsMatch(value[i].ToString(), "^[,.\\/\"'|[^~`´!@#$%¨&*)(_+=   °ºª§]$çÇ") &&
                    !System.Text.RegularExpressions.Regex.IsMatch(value[i].ToString(), "^[0-9]$"))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A sign is allowed only as the first character, while ',' and '.' may appear anywhere and
        /// any number of times. So "+1,5" and "1.2.3" pass, "-" alone passes, and "1-2" fails.
        /// </summary>
        public static bool IsNumeric(this string value)
        {
            if (value.IsNullOrEmpty())
                return false;

            for (int i = 0; i < value.Length; i++)
            {

                if (i == 0 && value[i].ToString().InList("-", "+"))
                { }
                else
                if (!value[i].ToString().InList(",", ".") && !System.Text.RegularExpressions.Regex.IsMatch(value[i].ToString(), "^[0-9]$"))
                    return false;
            }
            return true;
        }



        /// <summary>
        /// Converts the Base64 encoded string to a MemoryStream
        /// </summary>
        /// <param name="value">Base64 encoded string</param>
        /// <returns>MemoryStream</returns>
        public static MemoryStream Base64ToStream(this string value)
        {
            // Invalid Base64 throws FormatException. The stream wraps the decoded buffer with a
            // fixed size, starting at position zero.
            Byte[] byteBuffer = Convert.FromBase64String(value);
            return new MemoryStream(byteBuffer, 0, byteBuffer.Length);
        }

        /// <summary>
        /// The first character unless a length is given. A negative length gives "". A length
        /// beyond the string passes through to Substring unchecked.
        /// </summary>
        public static string Left(this string value, int length = 1)
        {

            if (length < 0)
                return "";

            return value.Substring(0, length);
        }

        /// <summary>
        /// Returns the text before the first match, for example "key=value" gives "key". Returns ""
        /// when there is no match or the match is at index zero.
        /// </summary>
        public static string Left(this string value, string search)
        {

            int end = value.IndexOf(search);

            if (end < 0)
                return "";

            return value.Substring(0, end);
        }

        /// <summary>
        /// Despite the name, length is the number of characters dropped from the left, not the
        /// number kept. For example "abcd".Right(1) gives "bcd". Returns "" when length is not less
        /// than the string length. Without a length, one character.
        /// </summary>
        public static string Right(this string value, int length = 1)
        {
            // Returns "" whenever length is at least the string length. Otherwise the last length
            // characters are kept, for example "abcd".Right(1) gives "d". A negative length makes
            // Substring throw.
            if (value.Length <= length)
                return "";

            return value.Substring(value.Length - length);
        }

        /// <summary>
        /// The loop keeps moving to the next match, so the text after the last match is returned,
        /// for example "a/b/c" with "/" gives "c".
        /// </summary>
        public static string Right(this string value, string search)
        {

            int coordenate = -1;

            while (value.IndexOf(search, coordenate + 1) >= 0)
            {
                coordenate = value.IndexOf(search, coordenate + 1);
            }

            // Also "" when the last match ends exactly at the end of the string.
            if (coordenate < 0 || coordenate + search.Length >= value.Length)
                return "";

            return value.Substring(coordenate + search.Length);
        }

        /// <summary>
        /// Counts non-overlapping matches, so "aAa" with "aa" counts 1, because the second search
        /// starts at index 2.
        /// </summary>
        public static int Occurs(this string value, string searchExpression)
        {

            int occurs = 0;
            int offset = 0;

            offset = value.IndexOf(searchExpression, offset, StringComparison.CurrentCultureIgnoreCase);

            while (offset >= 0)
            {
                occurs++;
                offset = value.IndexOf(searchExpression, offset + searchExpression.Length, StringComparison.CurrentCultureIgnoreCase);
            }

            return occurs;
        }

        /// <summary>
        /// Gives the index of the nth non-overlapping match, counted from 1. A count of zero or
        /// less, or more than there are matches, gives -1.
        /// </summary>
        public static int IndexOfByOccurs(this string value, string searchExpression, int occurrence)
        {

            int occurs = 0;
            int offset = 0;
            bool found = false;

            offset = value.IndexOf(searchExpression, offset, StringComparison.CurrentCultureIgnoreCase);

            while (offset >= 0)
            {
                occurs++;

                if (occurs == occurrence)
                {
                    found = true;
                    break;
                }

                offset = value.IndexOf(searchExpression, offset + searchExpression.Length, StringComparison.CurrentCultureIgnoreCase);
            }

            return found ? offset : -1;
        }

        /// <summary>
        /// Returns the text between the first searchBegin and the first searchEnd after it, for
        /// example "&lt;b&gt;x&lt;/b&gt;" with "&lt;b&gt;" and "&lt;/b&gt;" gives "x". Returns ""
        /// if either is missing.
        /// </summary>
        public static string Extract(this string value, string searchBegin, string searchEnd)
        {
            int coordBegin = value.IndexOf(searchBegin, StringComparison.CurrentCultureIgnoreCase);

            if (coordBegin < 0)
                return "";

            int coordEnd = value.IndexOf(searchEnd, coordBegin + searchBegin.Length, StringComparison.CurrentCultureIgnoreCase);

            if (coordEnd < 0)
                return "";

            if (coordBegin < 0 || coordEnd < 0 || coordEnd <= coordBegin)
                return "";

            return value.Substring(coordBegin + searchBegin.Length, (coordEnd - coordBegin - searchBegin.Length));
        }

        /// <summary>
        /// Walks begin and end pairs, looking for each new begin after the previous end. For
        /// "[a][b]" with "[", "]" and 2, the pairs are 0 to 2 and 3 to 5, giving "b". Fewer pairs
        /// than requested gives "".
        /// </summary>
        public static string Extract(this string value, string searchBegin, string searchEnd, int occurrence)
        {
            int coordBegin, coordEnd;
            int occurs = 0;
            string response = "";

            coordBegin = value.IndexOf(searchBegin, StringComparison.CurrentCultureIgnoreCase);

            if (coordBegin < 0)
                return "";

            coordEnd = value.IndexOf(searchEnd, coordBegin + searchBegin.Length, StringComparison.CurrentCultureIgnoreCase);

            if (coordEnd < 0)
                return "";

            while ((coordBegin >= 0) && (coordEnd >= 0) && (coordEnd > coordBegin))
            {
                occurs++;

                if (occurrence == occurs)
                {
                    response = value.Substring(coordBegin + searchBegin.Length, (coordEnd - coordBegin - searchBegin.Length));
                    break;
                }

                coordBegin = value.IndexOf(searchBegin, coordEnd + searchEnd.Length, StringComparison.CurrentCultureIgnoreCase);

                if (coordBegin < 0)
                    break;

                coordEnd = value.IndexOf(searchEnd, coordBegin + searchBegin.Length, StringComparison.CurrentCultureIgnoreCase);

                if (coordEnd < 0)
                    break;

            }
            return response;
        }

        /// <summary>
        /// Exact, case-sensitive equality with the items. With no items it gives false.
        /// </summary>
        public static bool InList(this string value, params string[] list)
        {

            foreach (string item in list)
                if (value == item)
                    return true;
            return false;
        }

        public static string Proper(this string value)
        {
            string result = "";

            // Only text that is entirely one case is reformatted. Mixed-case text is returned
            // unchanged.
            if (value.Equals(value.ToUpper(), StringComparison.CurrentCulture)
                || value.Equals(value.ToLower(), StringComparison.CurrentCulture))
            {

                for (int i = 0; i < value.Length; i++)
                {
                    // Capitalizes the first character and any character after a space or
                    // underscore, for example "HELLO_WORLD x" gives "Hello_World X".
                    if (i == 0 || value[i - 1] == ' ' || value[i - 1] == '_')
                        result += value[i].ToString().ToUpper();
                    else
                        result += value[i].ToString().ToLower();
                }
            }
            else
                result = value;

            return result;

        }
            /// <summary>
        /// Pairs written as "[Key:Value],[Key2:Value2]" (separator ",", delimiters "[", ":", "]": opening, between
        /// key and value, closing) as a dictionary; a pair without value gets an empty one.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> ConvertToDictionary(this string text, string separator, params string[] delimiters)
        {
            var result = new System.Collections.Generic.Dictionary<string, string>();
            if (string.IsNullOrEmpty(text))
                return result;
            // Missing delimiters fall back to "[", ":" and "]" in that order.
            string open = delimiters.Length > 0 ? delimiters[0] : "[", middle = delimiters.Length > 1 ? delimiters[1] : ":", close = delimiters.Length > 2 ? delimiters[2] : "]";
            // The text is split on the closing delimiter followed by the separator, so
            // "[a:1],[b:2]" gives "[a:1" and "[b:2]". Both are then stripped to "a:1" and "b:2".
            foreach (var item in text.Split(new[] { close + separator }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = item.Trim();
                if (pair.StartsWith(open)) pair = pair.Substring(open.Length);
                if (pair.EndsWith(close)) pair = pair.Substring(0, pair.Length - close.Length);
                // The split is at the first middle delimiter only, so "b:2:3" gives key "b" and
                // value "2:3".
                var at = pair.IndexOf(middle, StringComparison.Ordinal);
                var key = (at < 0 ? pair : pair.Substring(0, at)).Trim();
                // Blank keys are skipped, and a repeated key keeps the last value.
                if (key.Length > 0)
                    result[key] = at < 0 ? string.Empty : pair.Substring(at + middle.Length).Trim();
            }
            return result;
        }
    }
}
