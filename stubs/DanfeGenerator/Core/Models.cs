// Stand-in for the DANFE generator package's models (namespace DanfeGenerator.Models) as the net10 MIDe Client Core
// (060, 083) uses them: what a DANFE is printed from, and the layout / format names it chooses.
namespace DanfeGenerator.Models
{
    public class DadosDanfe
    {
        public string Xml { get; set; }
        public string UrlAutorizacao { get; set; }
        public string UrlAutorizacaoChave { get; set; }
        public string UrlCancelamento { get; set; }
        /// <summary>Name of a RenderReportFormat value.</summary>
        public string RenderReportFormat { get; set; }
        public string ProtocoloEpec { get; set; }
        public byte[] LogoBinary { get; set; }
        public bool ImprimeRodape { get; set; }
        public string Mensagem { get; set; }
        public int Tipo { get; set; }
        public bool GerarValoresItens { get; set; }
        public bool ImprimeInformacaoAdicionalProduto { get; set; }
        public string ImpDestConsumidor { get; set; }
        public string NomeAppMobileUF { get; set; }
        public bool OcultarCodigoDeBarras { get; set; }
        public bool ImprimeMarcaDagua { get; set; }
        public bool ImprimeVlrNfe { get; set; }
        public Customizacao Customizacao { get; set; }
    }

    /// <summary>Layout options of the NF-e DANFE.</summary>
    public class Customizacao
    {
        public int Canhoto { get; set; }
        public bool OcultarValorTotal { get; set; }
    }

    /// <summary>The layouts the factory creates.</summary>
    public enum DanfeType
    {
        Simple,
        ReportDanfe,
        ReportDanfe56,
        ReportDanfeEcologica,
        ReportCfe,
        ReportCfe56,
        ReportCancelamento,
        ReportCancelamento56,
        DanfeNFCe,
        DanfeA4,
        DanfeNFEA4,
        DanfeNFE80mm,
        DanfeCustomizado
    }

    /// <summary>DANFE type numbers the callers compare with their tpDanfe.</summary>
    public enum TipoEmissaoDanfe
    {
        NormalENaoConfigurada = 0,
        Normal = 1,
        Contigencia = 2,
        ContigenciaMedioPequenoPorte = 3,
        NFCe = 4,
        NFE = 5,
        NFE_RETRATO = 6,
        NFE_80mm = 7
    }

    public enum RenderReportFormat
    {
        Unknown,
        Image,
        PDF,
        PNG
    }

    /// <summary>File type of the saved DANFE (the callers' ExtensaoDanfe numbers; 1 is their default). Both spellings are used.</summary>
    public enum ExtensaoDanfe
    {
        Pdf = 1,
        Png = 2,
        pdf = Pdf,
        png = Png
    }
}
