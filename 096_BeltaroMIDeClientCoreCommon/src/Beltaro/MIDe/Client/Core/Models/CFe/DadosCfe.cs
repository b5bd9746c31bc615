namespace Beltaro.MIDe.Client.Core.Models.CFe
{
    using Beltaro.MIDe.Client.Core.Common;

    /// <summary>
    /// The sale data the POS sends for a CF-e SAT: the NFC-e data (SatEmissao reads it as DadosNFCe)
    /// plus the CF-e layout version the XML is built with.
    /// </summary>
    public class DadosCfe : DadosNFCe
    {
        public string versaoLayout { get; set; }
    }
}
