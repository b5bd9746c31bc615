using System;
using System.Globalization;

namespace Beltaro.Danfe.Generator.Extensions
{
    public static class DateTimeStringExtensions
    {
        /// <summary>An XML date-time ("2017-12-06T10:57:00-02:00") as printed on the DANFE ("06/12/2017 10:57:00");
        /// a value that is no date comes back as it is.</summary>
        public static string FormatToDateTimeString(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            return DateTimeOffset.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out var data)
                ? data.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture)
                : value;
        }
    }
}
