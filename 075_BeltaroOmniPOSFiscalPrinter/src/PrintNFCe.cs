// Stand-in for the DANFE printer of the NFC-e/CF-e (the receipt printer's driver, a device that
// is not in the tree): it takes what the local bus sets and answers Print with the printer
// missing, so the print request runs and reports why nothing was printed.
namespace Beltaro.OmniPOS.FiscalPrinter
{
    /// <summary>Layout of the DANFE printed: the NFC-e's or the CF-e's (SAT).</summary>
    public enum LxTipoImpressaoDanfe
    {
        DanfeNFCe = 1,
        DanfeCFe = 2
    }

    /// <summary>Prints the DANFE of an authorized NFC-e or CF-e on the receipt printer.</summary>
    public class PrintNFCe
    {
        public string PortName { get; set; }
        public string BasePrinter { get; set; }
        public int PrintTimeOut { get; set; }
        public string Xml { get; set; }
        public string UrlAutorizacao { get; set; }
        public LxTipoImpressaoDanfe TipoDanfe { get; set; }
        public int Tipo { get; set; }
        public string LastError { get; private set; }

        public bool Print()
        {
            LastError = string.Format("A impressora da DANFE \"{0}\" ({1}) não está disponível neste computador.", BasePrinter, PortName);
            return false;
        }
    }
}
