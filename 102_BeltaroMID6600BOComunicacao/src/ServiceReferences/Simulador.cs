// This project's own generated web service clients (its "web references"), which the tree lacks:
// written from their callers in this part (ServicoNFe, ServicoNFCe), with only the members those use. Each is
// a System.Web.Services SoapHttpClientProtocol (what AbstractServicoGoverno configures), SOAP 1.2,
// document/literal, bare: the message goes in nfeDadosMsg under the service's namespace, old versions
// carry the nfeCabecMsg header (cUF, versaoDados) that CriaCabecalhoServico fills.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeAutorizacao4
{
    /// <summary>Client of the Beltaro SEFAZ simulator, service NFeAutorizacao4 (used when UsaSimulacao is on).</summary>
    [WebServiceBinding(Name = "NFeAutorizacao4Soap12", Namespace = Ns)]
    public class NFeAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4";

        public NFeAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeRetAutorizacao4
{
    /// <summary>Client of the Beltaro SEFAZ simulator, service NFeRetAutorizacao4 (used when UsaSimulacao is on).</summary>
    [WebServiceBinding(Name = "NFeRetAutorizacao4Soap12", Namespace = Ns)]
    public class NFeRetAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4";

        public NFeRetAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRetAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRetAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRetAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeConsulta4
{
    /// <summary>Client of the Beltaro SEFAZ simulator, service NFeConsultaProtocolo4 (used when UsaSimulacao is on).</summary>
    [WebServiceBinding(Name = "NFeConsultaProtocolo4Soap12", Namespace = Ns)]
    public class NFeConsulta4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4";

        public NFeConsulta4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeConsultaNF4", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF4([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF4", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeInutilizacao4
{
    /// <summary>Client of the Beltaro SEFAZ simulator, service NFeInutilizacao4 (used when UsaSimulacao is on).</summary>
    [WebServiceBinding(Name = "NFeInutilizacao4Soap12", Namespace = Ns)]
    public class NfeInutilizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4";

        public NfeInutilizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF4", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeInutilizacaoNF4([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeInutilizacaoNF4", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Simulacao.Beltaro.NFeRecepcaoEvento4
{
    /// <summary>Client of the Beltaro SEFAZ simulator, service NFeRecepcaoEvento4 (used when UsaSimulacao is on).</summary>
    [WebServiceBinding(Name = "NFeRecepcaoEvento4Soap12", Namespace = Ns)]
    public class NFeRecepcaoEvento4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4";

        public NFeRecepcaoEvento4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeCancelamentoNF4", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeCancelamentoNF4([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeCancelamentoNF4", new object[] { nfeDadosMsg })[0]; }
    }
}
