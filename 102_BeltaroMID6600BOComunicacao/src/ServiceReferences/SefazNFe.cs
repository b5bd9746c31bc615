// This project's own generated web service clients (its "web references"), which the tree lacks:
// written from their callers in this part (ServicoNFe, ServicoNFeEntrada), with only the members those use. Each is
// a System.Web.Services SoapHttpClientProtocol (what AbstractServicoGoverno configures), SOAP 1.2,
// document/literal, bare: the message goes in nfeDadosMsg under the service's namespace, old versions
// carry the nfeCabecMsg header (cUF, versaoDados) that CriaCabecalhoServico fills.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4
{
    /// <summary>Client of the SEFAZ web service NFeAutorizacao4 (NFe.NFeAutorizacao4).</summary>
    [WebServiceBinding(Name = "NFeAutorizacao4Soap12", Namespace = Ns)]
    public class NFeAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4";

        public NFeAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public nfeResultMsg1 nfeAutorizacaoLote([XmlElement("nfeDadosMsg", Namespace = Ns)] nfeResultMsg nfeDadosMsg) { return (nfeResultMsg1)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeAutorizacao4.Ns)]
    public class nfeResultMsg
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeAutorizacao4.Ns)]
    public class nfeResultMsg1
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeautorizacao4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeAutorizacao4 (NFe.nfeautorizacao4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeAutorizacao4Soap12", Namespace = Ns)]
    public class NfeAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4";

        public NfeAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeAutorizacao4_400
{
    /// <summary>Client of the SEFAZ web service NFeAutorizacao4 (NFe.NFeAutorizacao4_400).</summary>
    [WebServiceBinding(Name = "NFeAutorizacao4Soap12", Namespace = Ns)]
    public class NfeAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4";

        public NfeAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeAutorizacao
{
    /// <summary>Client of the SEFAZ web service NfeAutorizacao (NFe.nfeAutorizacao).</summary>
    [WebServiceBinding(Name = "NfeAutorizacaoSoap12", Namespace = Ns)]
    public class NfeAutorizacao : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao";

        public NfeAutorizacao() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeAutorizacao.Ns), XmlRoot(Namespace = NfeAutorizacao.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4
{
    /// <summary>Client of the SEFAZ web service NFeRetAutorizacao4 (NFe.NFeRetAutorizacao4).</summary>
    [WebServiceBinding(Name = "NFeRetAutorizacao4Soap12", Namespace = Ns)]
    public class NFeRetAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4";

        public NFeRetAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRetAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public nfeResultMsg nfeRetAutorizacaoLote([XmlElement("nfeDadosMsg", Namespace = Ns)] nfeDadosMsg nfeDadosMsg) { return (nfeResultMsg)Invoke("nfeRetAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeRetAutorizacao4.Ns)]
    public class nfeDadosMsg
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeRetAutorizacao4.Ns)]
    public class nfeResultMsg
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferetautorizacao4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeRetAutorizacao4 (NFe.nferetautorizacao4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeRetAutorizacao4Soap12", Namespace = Ns)]
    public class NfeRetAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4";

        public NfeRetAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRetAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRetAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRetAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRetAutorizacao4_400
{
    /// <summary>Client of the SEFAZ web service NFeRetAutorizacao4 (NFe.NFeRetAutorizacao4_400).</summary>
    [WebServiceBinding(Name = "NFeRetAutorizacao4Soap12", Namespace = Ns)]
    public class NfeRetAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRetAutorizacao4";

        public NfeRetAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRetAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRetAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRetAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRetAutorizacao
{
    /// <summary>Client of the SEFAZ web service NfeRetAutorizacao (NFe.nfeRetAutorizacao).</summary>
    [WebServiceBinding(Name = "NfeRetAutorizacaoSoap12", Namespace = Ns)]
    public class NfeRetAutorizacao : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao";

        public NfeRetAutorizacao() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeRetAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRetAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRetAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeRetAutorizacao.Ns), XmlRoot(Namespace = NfeRetAutorizacao.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeConsultaProtocolo4
{
    /// <summary>Client of the SEFAZ web service NFeConsultaProtocolo4 (NFe.NFeConsultaProtocolo4).</summary>
    [WebServiceBinding(Name = "NFeConsultaProtocolo4Soap12", Namespace = Ns)]
    public class NFeConsultaProtocolo4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4";

        public NFeConsultaProtocolo4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeConsultaNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public nfeResultMsg1 nfeConsultaNF([XmlElement("nfeDadosMsg", Namespace = Ns)] nfeResultMsg nfeDadosMsg) { return (nfeResultMsg1)Invoke("nfeConsultaNF", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeConsultaProtocolo4.Ns)]
    public class nfeResultMsg
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeConsultaProtocolo4.Ns)]
    public class nfeResultMsg1
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeconsulta4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeConsultaProtocolo4 (NFe.nfeconsulta4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeConsultaProtocolo4Soap12", Namespace = Ns)]
    public class NfeConsulta4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4";

        public NfeConsulta4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeConsultaNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NfeConsulta4_400
{
    /// <summary>Client of the SEFAZ web service NFeConsultaProtocolo4 (NFe.NfeConsulta4_400).</summary>
    [WebServiceBinding(Name = "NFeConsultaProtocolo4Soap12", Namespace = Ns)]
    public class NfeConsulta4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4";

        public NfeConsulta4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeConsultaNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaNF2
{
    /// <summary>Client of the SEFAZ web service NfeConsulta2 (NFe.nfeConsultaNF2).</summary>
    [WebServiceBinding(Name = "NfeConsulta2Soap12", Namespace = Ns)]
    public class NfeConsulta2 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta2";

        public NfeConsulta2() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeConsultaNF2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF2([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF2", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeConsulta2.Ns), XmlRoot(Namespace = NfeConsulta2.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeInutilizacao4
{
    /// <summary>Client of the SEFAZ web service NFeInutilizacao4 (NFe.NFeInutilizacao4).</summary>
    [WebServiceBinding(Name = "NFeInutilizacao4Soap12", Namespace = Ns)]
    public class NFeInutilizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4";

        public NFeInutilizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public nfeResultMsg1 nfeInutilizacaoNF([XmlElement("nfeDadosMsg", Namespace = Ns)] nfeResultMsg nfeDadosMsg) { return (nfeResultMsg1)Invoke("nfeInutilizacaoNF", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeInutilizacao4.Ns)]
    public class nfeResultMsg
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeInutilizacao4.Ns)]
    public class nfeResultMsg1
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeinutilizacao4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeInutilizacao4 (NFe.nfeinutilizacao4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeInutilizacao4Soap12", Namespace = Ns)]
    public class NfeInutilizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4";

        public NfeInutilizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeInutilizacaoNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeInutilizacaoNF", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeinutilizacao4_400
{
    /// <summary>Client of the SEFAZ web service NFeInutilizacao4 (NFe.nfeinutilizacao4_400).</summary>
    [WebServiceBinding(Name = "NFeInutilizacao4Soap12", Namespace = Ns)]
    public class NfeInutilizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeInutilizacao4";

        public NfeInutilizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeInutilizacaoNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeInutilizacaoNF", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeInutilizacaoNF2
{
    /// <summary>Client of the SEFAZ web service NfeInutilizacao2 (NFe.nfeInutilizacaoNF2).</summary>
    [WebServiceBinding(Name = "NfeInutilizacao2Soap12", Namespace = Ns)]
    public class NfeInutilizacao2 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao2";

        public NfeInutilizacao2() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeInutilizacaoNF2([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeInutilizacaoNF2", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeInutilizacao2.Ns), XmlRoot(Namespace = NfeInutilizacao2.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.NFeRecepcaoEvento4
{
    /// <summary>Client of the SEFAZ web service NFeRecepcaoEvento4 (NFe.NFeRecepcaoEvento4).</summary>
    [WebServiceBinding(Name = "NFeRecepcaoEvento4Soap12", Namespace = Ns)]
    public class NFeRecepcaoEvento4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4";

        public NFeRecepcaoEvento4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRecepcaoEvento", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public nfeRecepcaoEventoResult1 nfeRecepcaoEvento([XmlElement("nfeDadosMsg", Namespace = Ns)] nfeRecepcaoEventoResult nfeDadosMsg) { return (nfeRecepcaoEventoResult1)Invoke("nfeRecepcaoEvento", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeRecepcaoEvento4.Ns)]
    public class nfeRecepcaoEventoResult
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }

    [XmlType(AnonymousType = true, Namespace = NFeRecepcaoEvento4.Ns)]
    public class nfeRecepcaoEventoResult1
    {
        [XmlAnyElement]
        public XmlNode[] Any { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nferecepcaoevento4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeRecepcaoEvento4 (NFe.nferecepcaoevento4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeRecepcaoEvento4Soap12", Namespace = Ns)]
    public class RecepcaoEvento4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4";

        public RecepcaoEvento4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRecepcaoEventoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRecepcaoEventoNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRecepcaoEventoNF", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.recepcaoevento4_400
{
    /// <summary>Client of the SEFAZ web service NFeRecepcaoEvento4 (NFe.recepcaoevento4_400).</summary>
    [WebServiceBinding(Name = "NFeRecepcaoEvento4Soap12", Namespace = Ns)]
    public class RecepcaoEvento4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4";

        public RecepcaoEvento4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRecepcaoEvento", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRecepcaoEvento([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRecepcaoEvento", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeRecepcaoEvento
{
    /// <summary>Client of the SEFAZ web service RecepcaoEvento (NFe.nfeRecepcaoEvento).</summary>
    [WebServiceBinding(Name = "RecepcaoEventoSoap12", Namespace = Ns)]
    public class RecepcaoEvento : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/RecepcaoEvento";

        public RecepcaoEvento() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeRecepcaoEvento", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRecepcaoEvento([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRecepcaoEvento", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = RecepcaoEvento.Ns), XmlRoot(Namespace = RecepcaoEvento.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFe.nfeConsultaCadastro2
{
    /// <summary>Client of the SEFAZ web service CadConsultaCadastro2 (NFe.nfeConsultaCadastro2).</summary>
    [WebServiceBinding(Name = "CadConsultaCadastro2Soap12", Namespace = Ns)]
    public class CadConsultaCadastro2 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/CadConsultaCadastro2";

        public CadConsultaCadastro2() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/consultaCadastro2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode consultaCadastro2([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("consultaCadastro2", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = CadConsultaCadastro2.Ns), XmlRoot(Namespace = CadConsultaCadastro2.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}
