namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// What a DANFE is printed from: the fiscal XML and the options the callers set
    /// (UtilDanfeGenerator.AjusteXml, the label report and 060's GerarDanfeWorker).
    /// </summary>
    public class DadosDanfe
    {
        public string Xml { get; set; }

        public byte[] LogoBinary { get; set; }

        /// <summary>Emission type of the DANFE (TipoEmissaoDanfe), 1 to 4.</summary>
        public int Tipo { get; set; }

        public string Mensagem { get; set; }
        public string ProtocoloEpec { get; set; }

        /// <summary>Consultation URL printed with the access key.</summary>
        public string UrlAutorizacao { get; set; }

        /// <summary>Name of a RenderReportFormat value: the file format of the bytes returned.</summary>
        public string RenderReportFormat { get; set; }
    }

    /// <summary>Emission type printed on the DANFE; AjusteXml turns any other value into Normal.</summary>
    public enum TipoEmissaoDanfe
    {
        Normal = 1,
        Contingencia = 2,
        ContingenciaFsDa = 3,
        Epec = 4
    }

    /// <summary>Which copy of the document is printed.</summary>
    public enum Via
    {
        Consumidor,
        Estabelecimento
    }

    /// <summary>Page format of the copy.</summary>
    public enum Formato
    {
        Normal,
        Reduzido
    }

    /// <summary>File formats the generator gives back.</summary>
    public enum RenderReportFormat
    {
        Pdf,
        Png
    }

    /// <summary>The layouts DanfeGeneratorFactory creates.</summary>
    public enum DanfeType
    {
        Simple,
        NFeEtiquetaSC
    }
}
