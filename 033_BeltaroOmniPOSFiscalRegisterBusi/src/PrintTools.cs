using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using ZXing;
using ZXing.Common;

namespace Beltaro.OmniPOS.FiscalRegister.Business
{
    /// <summary>
    /// Text receipts on a non-fiscal (Windows) printer: the point of sale's print markup, where a
    /// &lt;barcode&gt;...&lt;/barcode&gt; line prints as a CODE 128 barcode and the other tags
    /// (&lt;b&gt;, &lt;n&gt;, ...) are left out.
    /// </summary>
    public class PrintTools
    {
        /// <summary>Printer name; empty is the default printer.</summary>
        public string BasePrinter { get; set; }

        /// <summary>Seconds the print may take before it is given up.</summary>
        public int PrintTimeOut { get; set; } = 60;

        /// <summary>Name of the print job.</summary>
        public string DocumentName { get; set; }

        /// <summary>The printer's port (IMPRESSORA_NFCE_PORTA); the print goes through the printer's name.</summary>
        public string PortName { get; set; }

        /// <summary>Names of the printers installed on this machine.</summary>
        public static System.Collections.Generic.List<string> GetAvailablePrinters()
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().ToList();
        }

        /// <summary>Whether BasePrinter is one of the printers installed (an empty name is the default printer).</summary>
        public bool CheckPrinterExists()
        {
            if (string.IsNullOrEmpty(BasePrinter))
                return PrinterSettings.InstalledPrinters.Count > 0;
            return PrinterSettings.InstalledPrinters.Cast<string>().Any(it => string.Equals(it, BasePrinter, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The code a pre-sale or DAV is brought to the cashier by: "PV" and the order number.
        /// </summary>
        public static string GeraBarCode(string numeroPedido)
        {
            return "PV" + (numeroPedido ?? "").TrimEnd();
        }

        /// <summary>Prints the text; false when the printer fails or takes too long.</summary>
        public bool PrintText(string text)
        {
            var lines = (text ?? "").Replace("\r", "").Split('\n');
            Exception failure = null;
            using (var font = new Font(FontFamily.GenericMonospace, 8))
            using (var document = new PrintDocument { PrintController = new StandardPrintController(), DocumentName = DocumentName ?? "" })
            {
                if (!string.IsNullOrWhiteSpace(BasePrinter))
                    document.PrinterSettings.PrinterName = BasePrinter;
                document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                document.PrintPage += (sender, e) =>
                {
                    float y = 0;
                    foreach (var line in lines)
                    {
                        var barcode = Regex.Match(line, "<barcode>(.*?)</barcode>");
                        if (barcode.Success)
                        {
                            var writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Height = 50, Width = (int)e.MarginBounds.Width, Margin = 0 } };
                            using (var image = writer.Write(barcode.Groups[1].Value))
                                e.Graphics.DrawImage(image, 0, y);
                            y += 55;
                        }
                        else
                        {
                            e.Graphics.DrawString(Regex.Replace(line, "<[^>]*>", ""), font, Brushes.Black, 0, y);
                            y += font.GetHeight(e.Graphics);
                        }
                    }
                };
                var print = new Thread(() =>
                {
                    try { document.Print(); }
                    catch (Exception ex) { failure = ex; }
                });
                print.Start();
                if (!print.Join(TimeSpan.FromSeconds(PrintTimeOut)))
                {
                    print.Abort();
                    failure = new TimeoutException("Tempo excedido aguardando resposta da impressora.");
                }
            }
            if (failure != null)
                Logging.Write(Logging.Event.Error, failure);
            return failure == null;
        }
    }
}
