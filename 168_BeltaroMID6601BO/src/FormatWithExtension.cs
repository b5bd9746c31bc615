using System;

namespace Beltaro.MID6601.BO
{
    /// <summary>
    /// String.Format called on its format string, as the back office's services call it
    /// (",{0},".FormatWith(operationName)) to build the operation name they look up in their
    /// allow-lists.
    /// </summary>
    public static class FormatWithExtension
    {
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
