// Stand-in for Unico.Framework.HelperTools and Unico.Framework.DateTimeBrazil (Unico framework
// library): the machine's local address and the time in Brasília (UTC-3, no daylight saving).
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Unico.Framework
{
    public static class HelperTools
    {
        /// <summary>First address of this host, IPv4 only when onlyIPv4; "" when there is none.</summary>
        public static string GetLocalIP(bool onlyIPv4)
        {
            try
            {
                var ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList
                    .FirstOrDefault(a => !onlyIPv4 || a.AddressFamily == AddressFamily.InterNetwork);
                return ip?.ToString() ?? "";
            }
            catch (SocketException)
            {
                return "";
            }
        }
    }

    public static class DateTimeBrazil
    {
        public static DateTime Now => DateTime.SpecifyKind(DateTime.UtcNow.AddHours(-3), DateTimeKind.Unspecified);
    }
}
