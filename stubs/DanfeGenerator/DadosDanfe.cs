// Stand-in for the DANFE generator's input of the renderers' one-argument forms (namespace Beltaro.Nfe.DanfeGenerator),
// as the store client (040) fills it: the note's XML, its consultation URL, the format and the kind of issue.
namespace Beltaro.Nfe.DanfeGenerator
{
    public class DadosDanfe
    {
        public string Xml { get; set; }
        public string UrlAutorizacao { get; set; }
        /// <summary>Name of a RenderReportFormat value.</summary>
        public string RenderReportFormat { get; set; }
        public string ProtocoloEpec { get; set; }
        public string Mensagem { get; set; }
        /// <summary>A TipoEmissaoDanfe value.</summary>
        public int Tipo { get; set; }
    }

    public enum RenderReportFormat
    {
        Pdf
    }

    public enum TipoEmissaoDanfe
    {
        Autorizado
    }
}
