using System;
using System.IO;

namespace Beltaro.OmniPOS.ClientTools
{
    /// <summary>
    /// A quick trace of a call to an outside service: its request, or its response, appended to
    /// FastLog\{name}_{date}.log beside the program.
    /// </summary>
    public static class FastLog
    {
        private static readonly object _Lock = new object();

        public static void LogFast(string name, string request, string response = null)
        {
            try
            {
                var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FastLog");
                Directory.CreateDirectory(folder);
                var text = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}: {2}{3}", DateTime.Now, request != null ? "Request" : "Response", request ?? response, Environment.NewLine);
                lock (_Lock)
                {
                    File.AppendAllText(Path.Combine(folder, string.Format("{0}_{1:yyyyMMdd}.log", name, DateTime.Now)), text);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
