/*
 * Prints plain-text receipts on a Windows printer using the serial, printer-name and timeout
 * settings from PrinterBase. PrintNonFiscalReceipt normalizes the text, splits it into a header
 * and cut sections, and sends each section to PrintText. PrintText stores the text in TextToPrint,
 * and the PrintPage handler consumes it page by page. Results come back as a bool and sError, not
 * as exceptions.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;

namespace Beltaro.NFCe.FoxPro
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]

    public class PrinterToolsNFCe : PrinterBase
    {
        public string TextToPrint { get; set; }
        /// <summary>
        /// Each "--" becomes a line break, and a newline is added after every piece. For example,
        /// "A--B" becomes "A", newline, "B", newline. Text without "--" is returned unchanged.
        /// </summary>
        public string BuildStringFormat(string TefConten)
        {
            string i = "";            

            string[] ss = new String[] { "--" };
            if (TefConten.Contains("--"))
            {
                
                foreach (string s in TefConten.Split(ss, StringSplitOptions.None))
                {
                    i = i + s.ToString() + Environment.NewLine;
                }
            }
            else
            {
                 i= TefConten;
            }
            return i.ToString();
        }
        public void PrintNonFiscalReceipt(string receipt)
        {
            try
            {
                string clearReceipt = BuildStringFormat(receipt);

                // Text before the first <CABECALHO> is the header. Without that marker,
                // headReceipt[1] throws, and the catch below records and logs the error.
                string[] headReceipt = Regex.Split(clearReceipt, "<CABECALHO>");

                string[] bodyReceipt = Regex.Split(headReceipt[1], "<CUT>");

                foreach (var body in bodyReceipt)
                {
                    // Sections with no ASCII letter are skipped. For example,
                    // "H<CABECALHO>A<CUT>123<CUT>B" prints "HA" and "HB". PrintText's false result
                    // is not checked here; only its sError remains.
                    if (Regex.Matches(body, "[a-zA-Z]").Count > 0)
                        PrintText(headReceipt[0] + body.ToString());
                }
            }
            catch (Exception ex)
            {
                this.sError = "Erro ao efetuar a impressão do comprovante não fiscal! " + "\n" + RetornaMsgExcessao(ex);
                LogTools.GravaErroArquivo("PrinterToolsNFCe: PrintNonFiscalReceipt", this.sError.ToString(), "", "");
            }
           
        }
        /// <summary>
        /// A blank BasePrinter leaves the Windows default printer selected. A PortName other than
        /// "USB" must first pass ComTest.
        /// </summary>
        public bool PrintText(string textoPrint)
        {
            TextToPrint = textoPrint;

            // StandardPrintController prints without the status dialog that PrintDocument shows by
            // default.
            PrintController controller = new StandardPrintController();
            PrintDocument printDoc = new PrintDocument
            {
                PrintController = controller
            };
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);

            try
            {
                if (!string.IsNullOrWhiteSpace(BasePrinter))
                {
                    printDoc.PrinterSettings.PrinterName = BasePrinter;
                }

                if (!string.IsNullOrWhiteSpace(PortName) && PortName != "USB")
                {
                    if (!ComTest())
                    {
                        this.sError = "Erro ao efetuar o teste na porta COM.";
                        return false;
                    }
                }

                //Definindo as margens da impressão
                Margins margins = new Margins(0, 0, 0, 0);
                printDoc.DefaultPageSettings.Margins = margins;

                // Print runs on its own thread so a printer that does not respond cannot block the
                // caller longer than PrintTimeOut seconds. A value of 0 waits almost not at all
                // and reports a timeout unless printing has already finished.
                Thread printThread = new Thread(printDoc.Print);
                printThread.Start();

                if (printThread.Join(TimeSpan.FromSeconds(PrintTimeOut)) == false)
                {
                    printThread.Abort();
                    throw new Exception("Tempo excedido aguardando resposta da impressora." +
                     "\r\nVerifique se a impressora está ligada, pronta para comunicação e possui papel.");
                }
            }
            catch (Exception ex)
            {
                this.sError = "Erro ao efetuar a impressão do comprovante não fiscal! " + "\n" + RetornaMsgExcessao(ex);
                LogTools.GravaErroArquivo("PrinterToolsNFCe: PrintText", this.sError.ToString(), "", "");
                return false;
            }
            finally
            {
                // Runs on every path, so the port opened by ComTest is closed and its container
                // disposed even after a timeout or error.
                if (SerialPort != null && SerialPort.IsOpen)
                    SerialPort.Close();

                if (Components != null)
                    Components.Dispose();
            }

            // sError is also set on success, so callers must use the return value rather than an
            // empty sError to detect failure.
            this.sError = "Finalizando a rotina de impressão do comprovante não fiscal.";
            return true;
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Font printFont = new System.Drawing.Font("Courier New", 8, System.Drawing.FontStyle.Bold);

            int Linhas;

            int charFitted;
            // charFitted counts how many characters fit in the margin rectangle. With zero
            // margins, that rectangle is the whole printable page.
            e.Graphics.MeasureString(TextToPrint, printFont, e.MarginBounds.Size, System.Drawing.StringFormat.GenericTypographic, out charFitted, out Linhas);

            e.Graphics.DrawString(TextToPrint, printFont, System.Drawing.Brushes.Black, e.MarginBounds, System.Drawing.StringFormat.GenericTypographic);
            // Drops the characters already drawn. For example, with 2000 characters and 1500
            // fitting, 500 remain, and HasMorePages asks for a second page.
            TextToPrint = TextToPrint.Substring(charFitted);

            e.HasMorePages = TextToPrint.Length > 0;
        }
    }
}
