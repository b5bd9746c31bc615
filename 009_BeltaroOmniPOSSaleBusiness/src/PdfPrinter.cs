using Beltaro.OmniPOS.Base.Business;
using System.Diagnostics;
using System.IO;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>Prints PDF documents (DANFE, reports) through SumatraPDF, kept in the application's folder.</summary>
    public static class PdfPrinter
    {
        /// <summary>
        /// Sends the PDF to the printer: straight to it (directPrint) or through the print
        /// dialog, waiting for the print to start at most timeout milliseconds.
        /// </summary>
        public static void SendToPrinter(string fileName, string printerName, bool directPrint, int timeout)
        {
            var arguments = (directPrint ? "-print-to \"" + (printerName ?? "").Replace("\"", "") + "\"" : "-print-dialog") + " -print-settings \"noscale\" \"" + fileName + "\"";
            using (var process = Process.Start(new ProcessStartInfo
            {
                FileName = Path.Combine(EnvironmentBase.CurrentDirectory ?? "", "SumatraPDF.exe"),
                Arguments = arguments,
                CreateNoWindow = true,
                UseShellExecute = false
            }))
            {
                process.WaitForExit(timeout);
            }
        }
    }
}
