/*
 * Consumer fiscal document settings for one terminal: an ECF flag plus NFC-e and SAT sections.
 * Inventory fills this only when a terminal number is known.
 */
namespace Beltaro.Security.POS.Model
{
    public class DocFiscalConsumerInfo
    {
        public bool UseECF { get; set; }
        public DocFiscalConsumerInfoNFCe NFCe { get; set; }
        public DocFiscalConsumerInfoSAT SATMFE { get; set; }
    }

    public class DocFiscalConsumerInfoNFCe
    {
        public bool UseNFCe { get; set; }

        public string Ambiente { get; set; }

        public string URLNFCe { get; set; }

        /// <summary>
        /// Emission priority is held as text in both the NFC-e and SAT sections.
        /// </summary>
        public string PrioridadeEmissao { get; set; }
        public string FiscalFlowClientVersion { get; set; }
    }

    public class DocFiscalConsumerInfoSAT
    {
        public bool UseSATMRE { get; set; }
        public string Fabricante { get; set; }
        public string Firmware { get; set; }
        public string URLSATMRE { get; set; }
        public string PrioridadeEmissao { get; set; }

        public string FiscalFlowClientVersion { get; set; }
    }

    /// <summary>
    /// Client status with a version text, a server-access indicator held as an int rather than a
    /// bool, and a test-environment flag.
    /// </summary>
    public class FiscalFlowClientStatus
    {
        public string Versao_MIDe { get; set; }
        public int Indica_Acesso_Servidor { get; set; }
        public bool Ambiente_Homologacao { get; set; }
    }
}
