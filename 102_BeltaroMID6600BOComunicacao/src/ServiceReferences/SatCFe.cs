// This project's own generated web service client (its "web reference") for SAT-SP's batch query
// of electronic tax coupons, which the tree lacks: written from its caller (ServicoCFe), with only
// the members it uses. A System.Web.Services SoapHttpClientProtocol, SOAP 1.2, document/literal,
// bare; the cfeCabecMsg header carries cUF and versaoDados (filled by CriaCabecalhoServico).
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.CfeConsultaLotes
{
    /// <summary>Client of the SAT-SP web service CfeConsultaLotes.</summary>
    [WebServiceBinding(Name = "CfeConsultaLotesSoap12", Namespace = Ns)]
    public class CfeConsultaLotes : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.fazenda.sp.gov.br/sat/wsdl/CfeConsultaLotes";

        public CfeConsultaLotes() { SoapVersion = SoapProtocolVersion.Soap12; }

        public CfeCabecMsgSoapEntity cfeCabecMsg;

        [SoapHeader("cfeCabecMsg")]
        [SoapDocumentMethod(Ns + "/CfeConsultarLotes", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("CfeConsultarLotesResult", Namespace = Ns)]
        public string ConsultarLotesEnviados([XmlElement(Namespace = Ns)] string cfeDadosMsg) { return (string)Invoke("ConsultarLotesEnviados", new object[] { cfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = CfeConsultaLotes.Ns), XmlRoot("cfeCabecMsg", Namespace = CfeConsultaLotes.Ns, IsNullable = false)]
    public class CfeCabecMsgSoapEntity : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}
