/*
 * Configures the host to run as a Windows service on Windows and under systemd on any other OS,
 * based on the runtime platform when the method is called.
 */
using Microsoft.Extensions.Hosting;
using System.Runtime.InteropServices;

namespace Beltaro.MIDe.Client.Core.Extensions
{
    public static class IHostBuilderExtension
    {
        public static IHostBuilder UseOSPlatformBackgroundServiceHost(this IHostBuilder builder)
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                builder.UseWindowsService();
            }
            else
            {
                builder.UseSystemd();
            }

            return builder;
        }
    }
}
