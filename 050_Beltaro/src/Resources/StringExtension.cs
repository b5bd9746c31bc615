using System;

namespace Resources
{
    public static class StringExtension
    {
        /// <summary>
        /// The first length characters; a negative length or a null string gives "", a shorter
        /// string comes back whole.
        /// </summary>
        public static string Left(this string value, int length)
        {
            if (length < 0 || value == null)
                return "";

            return value.Length <= length ? value : value.Substring(0, length);
        }

        /// <summary>The last length characters; a shorter string comes back whole.</summary>
        public static string Right(this string value, int length)
        {
            return value.Length > length ? value.Substring(value.Length - length) : value;
        }

        /// <summary>The 0-based place of the last findString in value (ordinal), or -1.</summary>
        public static int Rat(this string value, string findString)
        {
            return value.LastIndexOf(findString, StringComparison.Ordinal);
        }

        /// <summary>The 0-based place of findString in value (ordinal), or -1.</summary>
        public static int At(this string value, string findString)
        {
            return value.IndexOf(findString, StringComparison.Ordinal);
        }
    }
}
