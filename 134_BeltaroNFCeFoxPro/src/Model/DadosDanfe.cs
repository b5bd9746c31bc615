/*
 * Plain property bag with no behaviour. It groups an XML string, authorisation and cancellation
 * URLs, a type code, a report format, an EPEC protocol, logo bytes, a message and the Formato
 * layout choice.
 */
namespace Beltaro.NFCe.FoxPro.Model
{
    public class DadosDanfe
    {
        public string Xml { get; set; }
        public string UrlAutorizacao { get; set; }
        public string UrlCancelamento { get; set; }
        public int Tipo { get; set; }
        public string RenderReportFormat { get; set; }
        public string ProtocoloEpec { get; set; }
        public string UrlAutorizacaoChave { get; set; }
        public byte[] LogoBinary { get; set; }
        public string Mensagem { get; set; }
        public Formato Formato { get; set; }
    }
}
