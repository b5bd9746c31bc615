/*
 * Gives the current wall-clock time in the Windows zone "E. South America Standard Time",
 * converting from UTC on each read.
 */
using System;

namespace Beltaro.OmniPOS
{
    public static class DateTimeBrazil
    {
        public static DateTime Now
        {
            get
            {
                return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow,
                    TimeZoneInfo.FindSystemTimeZoneById("E. South America Standard Time"));
            }
        }
    }
}
