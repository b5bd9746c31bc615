using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Beltaro.OmniPOS.CtrlSendZReportStock
{
    /// <summary>
    /// The helper programs of the point of sale (the application that sends the Z reduction and
    /// stock files to the tax office): whether one runs, and its start and stop. They live in the
    /// Application folder beside the point of sale.
    /// </summary>
    public static class Tools
    {
        /// <summary>Whether a process of the program named (without ".exe") is running.</summary>
        public static bool VerifyApplication(string applicationName)
        {
            return Process.GetProcessesByName(applicationName).Any();
        }

        /// <summary>Starts Application\applicationName.exe with the arguments given (each quoted).</summary>
        public static void StartApplication(string applicationName, string[] arguments)
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Application", applicationName + ".exe");
            if (!File.Exists(fileName))
                fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, applicationName + ".exe");
            string argumentText = string.Join(" ", (arguments ?? new string[0]).Select(it => "\"" + (it ?? "") + "\""));
            Process.Start(new ProcessStartInfo(fileName, argumentText) { UseShellExecute = false, WorkingDirectory = Path.GetDirectoryName(fileName) });
        }

        /// <summary>Ends every process of the program named.</summary>
        public static void StopApplication(string applicationName)
        {
            foreach (var process in Process.GetProcessesByName(applicationName))
            {
                try
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
                catch (Exception ex)
                {
                    Logging.Write(Logging.Event.Warning, $"Não foi possível finalizar o processo {applicationName} ({process.Id}): {ex.Message}");
                }
            }
        }
    }
}
