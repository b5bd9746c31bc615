/*
 * Sends text receipts to an installed printer through System.Drawing.Printing and prepares receipt
 * XML for smart POS printing. PrintNonFiscalReceipt splits TextToPrint into a shared header and
 * cut segments, sets TextToPrint and Barcode for each segment and calls InternalPrint.
 * InternalPrint runs PrintDocument.Print on a worker thread limited to TimeOut seconds.
 * PrintDocument_PrintPage consumes TextToPrint page by page and draws Barcode under the text, so
 * these two properties are the state passed between the steps. FormataParaImpressao and
 * FormataParaCancelamento pass the XML bytes to PrintedReceiptParseService, and the cancellation
 * path first runs DecodeFromZIP for compressed input.
 */
using Beltaro.MobHelper.Extensions;
using log4net;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using ZXing;

namespace Beltaro.MobService.Service.Service
{
    /// <summary>
    /// Serviço de impressão
    /// </summary>
    public class PrinterService
    {
        /// <summary>
        /// Log do serviço de impressão
        /// </summary>
        public static ILog Log = LogManager.GetLogger(typeof(PrinterService));

        /// <summary>
        /// Texto a ser impresso
        /// </summary>
        public String TextToPrint { get; set; }

        /// <summary>
        /// Impressora base
        /// </summary>
        public String BasePrinter { get; set; }

        /// <summary>
        /// Tempo de espera antes de abortar a impressão
        /// </summary>
        public int TimeOut { get; set; }

        /// <summary>
        /// Imprimir em um arquivoo ao inves da impressora
        /// </summary>
        public bool PrintToFile { get; set; }

        /// <summary>
        /// Nome do arquivo para impressão
        /// </summary>
        public String FileName { get; set; }

        /// <summary>
        /// Imagem de codigo de barras para impressão
        /// </summary>
        public Bitmap Barcode { get; set; }

        /// <summary>
        /// Construtor do componente de impressão
        /// </summary>
        public PrinterService()
        {
            Barcode = null;
            // TimeOut is still 0 when this runs, so the default is always 60 seconds; callers
            // change it by setting the property after construction.
            if (TimeOut == 0) TimeOut = 60; // 1min
            PrintToFile = false;
            TextToPrint = String.Empty;
        }

        /// <summary>
        /// Imprime o recibo não fiscal
        /// </summary>
        public void PrintNonFiscalReceipt()
        {
            try
            {
                // Everything before "<CABECALHO>" is the header repeated on every printed segment,
                // and only the part after the first marker is printed. Text with no marker makes
                // divTexto[1] throw, and the outer catch only logs it.
                string[] divTexto = Regex.Split(TextToPrint, "<CABECALHO>");
                // Each "<CUT>" piece is sent as its own print job.
                string[] Pedido = Regex.Split(divTexto[1], "<CUT>");
                for (int i = 0; i < Pedido.Length; i++)
                {
                    string text = Pedido[i];
                    // Pieces with no ASCII letter, such as the blank space between cut markers,
                    // are skipped.
                    if (Regex.Matches(text, "[a-zA-Z]").Count > 0)
                    {
                        #region Obtem o Barcode
                        // Reset so a barcode from the previous segment is not drawn under this
                        // one.
                        Barcode = null;
                        text = BuildStringFormat($"{text}");
                        if (text.Contains("PEDIDO PARA E-COMMERCE"))
                        {
                            // Each CR becomes LF, so "\r\n" turns into "\n\n".
                            text = text.Replace("\r", "\n");
                        }
                        if (text.Contains("[BARCODE:"))
                        {
                            // Reads the first "[BARCODE:value]" tag, the form CloseSession in
                            // PromoSynthesisService appends to vouchers: "[BARCODE:789]" gives
                            // "789". The tag is removed from the printed text and the value
                            // becomes a CODE_128 bitmap. Only the text between the first and
                            // second colon is kept, and a tag with no "]" fails through the outer
                            // catch.
                            var b = text.IndexOf("[BARCODE:");
                            var barcodeLine = text.Substring(b);
                            var barcodeTag = barcodeLine.Substring(0, barcodeLine.IndexOf("]") + 1);
                            var barcodeSplit = barcodeTag.Split(':');
                            var barcodeValue = barcodeSplit[1].Replace("]", string.Empty);
                            text = text.Replace(barcodeTag, string.Empty);
                            var barcodeWriter = new BarcodeWriter()
                            {
                                Options =
                                    {
                                        Margin = 10,
                                        Height = 40
                                    },
                                Format = BarcodeFormat.CODE_128
                            };
                            // Copies the writer's bitmap into a new Bitmap that
                            // PrintDocument_PrintPage draws.
                            Barcode = new Bitmap(barcodeWriter.Write(barcodeValue));
                        }
                        #endregion
                        // Every printed segment ends with this non-fiscal notice, a blank line and
                        // a ".".
                        text += "\r\n        NÃO É DOCUMENTO FISCAL        \r\n \r\n";
                        text = $"{text}.";
                        // TextToPrint is rebuilt from the saved header plus this segment, and
                        // InternalPrint consumes it.
                        TextToPrint = $"{divTexto[0]}{text.ToString()}";

                        //Trecho para renderizar Barcode Fatura
                        var cd = Regex.Split(text, "IDENTIFICADOR DO TICKET");
                        if (cd.Length > 1)
                        {
                            string cod = cd[1].Trim().Substring(0, cd[1].Trim().IndexOf(" "));
                            var barcodeWriter = new BarcodeWriter()
                            {
                                Options =
                                    {
                                        Margin = 10,
                                        Height = 40
                                    },
                                Format = BarcodeFormat.CODE_128
                            };
                            Barcode = new Bitmap(barcodeWriter.Write(cod));
                        }
                        //Fim Trecho para renderizar Barcode Fatura


                        Log.Debug($"Comprovante formatado: {TextToPrint} ");

                        // A failed print is only logged, and the loop goes on to the next segment.
                        if (!InternalPrint())
                        {
                            Log.Error("Erro interno de Impressão");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the remaining segments, and nothing reaches the caller.
                Log.Error("Erro impressão.", ex);
            }
        }

        /// <summary>
        /// Returns true only when the print thread finished within TimeOut seconds; every failure
        /// is logged and gives false.
        /// </summary>
        private bool InternalPrint()
        {
            bool result = false;
            try
            {
                // StandardPrintController prints without the status dialog shown by the default
                // controller.
                PrintDocument _printDocument = new PrintDocument
                {
                    PrintController = new StandardPrintController()
                };

                _printDocument.PrintPage += PrintDocument_PrintPage;

                // Compares BasePrinter with the installed printer names, ignoring case and
                // surrounding spaces. A null BasePrinter throws here on ToUpper and is reported as
                // false.
                if (!PrinterSettings.InstalledPrinters.Cast<string>().Any(name => BasePrinter.ToUpper().Trim() == name.ToUpper().Trim()))
                {
                    throw new Exception($"A impressora {BasePrinter} não foi localizada no servidor. Verifique se a impressora foi instalada e configurada corretamente.");
                }
                if (!string.IsNullOrEmpty(BasePrinter))
                    _printDocument.PrinterSettings.PrinterName = BasePrinter ?? "";

                _printDocument.PrinterSettings.PrintToFile = PrintToFile;
                // Without FileName, the file is named from the current day, month, year, hour,
                // minute and second, followed by ".pdf".
                _printDocument.PrinterSettings.PrintFileName = String.IsNullOrEmpty(FileName) ? $"{DateTime.Now.ToString("ddMMyyyyHHmmss")}.pdf" : FileName;

                var margins = new Margins(0, 0, 0, 0);
                _printDocument.DefaultPageSettings.Margins = margins;
                // Print runs on its own thread so a printer that never answers can be left after
                // TimeOut; Join returns false when that limit passes.
                var t = new Thread(_printDocument.Print);
                t.Start();
                if (!t.Join(TimeSpan.FromSeconds(TimeOut)))
                {
                    t.Abort();
                    throw new Exception(
                        $"Tempo excedido aguardando resposta da impressora ({BasePrinter}).\r\nVerifique se a impressora está ligada, pronta para comunicação e possui papel.");
                }

                result = true;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao enviar impressão.", ex);
            }
            return result;
        }

        /// <summary>
        /// Impressão de Nota Fiscal de Consumidor
        /// </summary>
        /// <param name="nfe">NFC-e a ser impressa</param>
        public void ImprimeNfce(string nfe)
        {
            TextToPrint = nfe;
            InternalPrint();
        }

        /// <summary>
        /// Returns the text unchanged when it has no "--" or is an e-commerce order. Otherwise each
        /// "--" becomes Environment.NewLine, and one more follows the last piece, so "A--B" becomes
        /// "A\r\nB\r\n" on Windows.
        /// </summary>
        private string BuildStringFormat(string textToFormat)
        {
            string value = "";
            string[] separadores = { "--" };
            if (!textToFormat.Contains("--") || textToFormat.Contains("PEDIDO PARA E-COMMERCE"))
            {
                value = textToFormat;
            }
            else {
                string[] strFormat = textToFormat.Split(separadores, StringSplitOptions.None);
                for (int i = 0; i < strFormat.Length; i++)
                {
                    string texto = strFormat[i];
                    value = $"{value}{texto}{System.Environment.NewLine}";

                }
            }


            return value.ToString();
        }

        /// <summary>
        /// Evento de página de impressão
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A monospaced font keeps receipt columns aligned.
            Font printFont = new Font("Courier New", 8, FontStyle.Bold);
            float x = e.MarginBounds.Left;
            float y = e.MarginBounds.Top;
            int charsFitted, linesFilled;

            // charsFitted counts the characters of TextToPrint that fit inside the margin bounds,
            // and linesFilled places the barcode below.
            e.Graphics.MeasureString(TextToPrint, printFont, e.MarginBounds.Size, StringFormat.GenericTypographic,
                out charsFitted, out linesFilled);

            // draws the string within the bounds of the page... problem is this doesnt
            // breakup words. instead, it will write as much as it can within the bounds
            // and forget the rest
            e.Graphics.DrawString(TextToPrint, printFont, Brushes.Black, x, y, StringFormat.GenericTypographic);

            float lineHeight = printFont.GetHeight(e.Graphics);
            y += lineHeight;

            // substr the text that has no printed out in this run of PrintPage
            TextToPrint = TextToPrint.Substring(charsFitted);

            // check to see whether or not the remainder is empty. if it is, then you are done printing,
            // otherwise there is more to print and you need to set the HasMorePages flag in PrintDocument
            // so that it will enable print page generation
            e.HasMorePages = (TextToPrint.Length > 0);

            // The barcode goes at x 40, just below the text that fit on this page. With 20 lines
            // and a line height of 12, it lands at y 20 × 12.6 = 252. It is drawn on every page
            // while Barcode is set.
            if (Barcode != null)
            {
                e.Graphics.DrawImage(Barcode, 40, linesFilled * (lineHeight * 1.05f));
            }
        }

        /// <summary>
        /// Returns the UTF-8 bytes of the XML string.
        /// </summary>
        public byte[] ObtemByteNfce(string xmlNfce)
        {
            return Encoding.UTF8.GetBytes(xmlNfce);
        }

        /// <summary>
        /// tipoDoc 1 selects the NFC-e parser; any other value takes the SAT path, the only one
        /// that uses urlDanfe.
        /// </summary>
        public List<ImpressaoSmartPos> FormataParaImpressao(string xml, byte tipoDoc, string urlDanfe = "", string tipoSmart = "")
        {
            List<ImpressaoSmartPos> dadosImpressao = new List<ImpressaoSmartPos>();
            string xmlComprovante = string.Empty;

            if (tipoDoc == 1)
            {
                Log.Debug($"Gerando formatação para nfce \r\n {xml}");
                // Encoding to Base64 and decoding again gives back the same bytes that
                // ObtemByteNfce produced.
                string nfe64ToPrint = Convert.ToBase64String(ObtemByteNfce(xml));
                byte[] xmlComprovanteNfe = Convert.FromBase64String(nfe64ToPrint);

                PrintedReceiptParseService service = new PrintedReceiptParseService();
                PrinterService printService = new PrinterService();
                dadosImpressao = service.ParseReceipt(xmlComprovanteNfe, tipoSmart);

                // Index 3 is read without a count check, so a parse with fewer than four entries
                // throws ArgumentOutOfRangeException to the caller.
                dadosImpressao[3].ConteudoImpressao = dadosImpressao[3].ConteudoImpressao.Replace("QRCode?=", "QRCode?p=");

                // Entry 7 gets the same "QRCode?p=" rewrite only when it exists and has content.
                if (dadosImpressao.Count > 7 && dadosImpressao[7] != null && !string.IsNullOrEmpty(dadosImpressao[7].ConteudoImpressao))
                    dadosImpressao[7].ConteudoImpressao = dadosImpressao[7].ConteudoImpressao.Replace("QRCode?=", "QRCode?p=");

                return dadosImpressao;

            }
            else
            {
                Log.Debug($"Gerando formatação para sat \r\n {xml}");
                string sat64ToPrint = Convert.ToBase64String(ObtemByteNfce(xml));
                byte[] xmlComprovanteSat = Convert.FromBase64String(sat64ToPrint);

                PrintedReceiptParseService service = new PrintedReceiptParseService();
                PrinterService printService = new PrinterService();
                dadosImpressao = service.ParseReceiptSat(xmlComprovanteSat, urlDanfe, tipoSmart);
                return dadosImpressao;

            }

        }

        public List<ImpressaoSmartPos> FormataParaCancelamento(string xml, List<string> qrCodes = null, string ambiente = "")
        {
            string xmlNfce = string.Empty;

            // "POS" and "UX" send Base64 gzip, and "MV" sends plain XML. Any other value leaves
            // xmlNfce empty, so the parser receives zero bytes.
            if (ambiente == "POS" || ambiente == "UX")
            {
                xmlNfce = DecodeFromZIP(xml);
            }

            if (ambiente == "MV")
            {
                xmlNfce = xml;
            }

            string nfe64ToPrint = Convert.ToBase64String(ObtemByteNfce(xmlNfce));
            byte[] xmlComprovanteNfe = Convert.FromBase64String(nfe64ToPrint);

            PrintedReceiptParseService service = new PrintedReceiptParseService();
            List<ImpressaoSmartPos> dadosImpressao = service.PreparaParaCancelamento(xmlComprovanteNfe, qrCodes);

            return dadosImpressao;
        }

        /// <summary>
        /// Decodes Base64, decompresses the gzip data and reads it to the end as text; StreamReader
        /// uses UTF-8 unless a byte order mark says otherwise. Bad Base64 throws FormatException
        /// and non-gzip data throws InvalidDataException, both to the caller.
        /// </summary>
        public static string DecodeFromZIP(string binario)
        {
            string retornoXml = string.Empty;
            byte[] buffer = Convert.FromBase64String(binario);

            using (MemoryStream ms = new MemoryStream(buffer))
            {
                using (GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress))
                {
                    using (StreamReader read = new StreamReader(gzip))
                    {
                        retornoXml = read.ReadToEnd();
                    }
                }
            }
            return retornoXml;
        }
    }
}
