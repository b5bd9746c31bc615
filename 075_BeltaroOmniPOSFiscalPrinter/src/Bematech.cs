using System;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>
    /// Closing of a fiscal receipt with a barcode on Bematech printers, through the manufacturer's
    /// library (BemaFI32.dll). The library opens the port itself, as its BemaFI32.ini names it.
    /// </summary>
    internal static class Bematech
    {
        [DllImport(@"BemaFI32.dll")]
        private static extern int Bematech_FI_AbrePortaSerial();

        [DllImport(@"BemaFI32.dll")]
        private static extern int Bematech_FI_FechaPortaSerial();

        [DllImport(@"BemaFI32.dll")]
        private static extern int Bematech_FI_CodigoBarrasCODE128MFD(string codigo);

        [DllImport(@"BemaFI32.dll")]
        private static extern int Bematech_FI_TerminaFechamentoCupom(string mensagem);

        /// <summary>
        /// Prints the barcode in the closing area and ends the receipt with the text; the library
        /// answers 1 for success. On failure strMsgErr says which step failed.
        /// </summary>
        public static bool FechamentoCupomImprimeCodigoBarras(string model, string codigoBarras, string portName, string text, out string strMsgErr)
        {
            strMsgErr = "";
            try
            {
                if (Bematech_FI_AbrePortaSerial() != 1)
                {
                    strMsgErr = $"Não foi possível abrir a porta {portName} da impressora {model}.";
                    return false;
                }
                try
                {
                    if (Bematech_FI_CodigoBarrasCODE128MFD(codigoBarras) != 1)
                        strMsgErr = "Não foi possível imprimir o código de barras do cupom fiscal.";
                    else if (Bematech_FI_TerminaFechamentoCupom(text) != 1)
                        strMsgErr = "Não foi possível encerrar o cupom fiscal.";
                    return strMsgErr == "";
                }
                finally
                {
                    Bematech_FI_FechaPortaSerial();
                }
            }
            catch (Exception ex)
            {
                strMsgErr = $"Erro no fechamento do cupom fiscal com código de barras.\n\n{ex.GetCompleteExceptionMessage()}";
                return false;
            }
        }
    }
}
