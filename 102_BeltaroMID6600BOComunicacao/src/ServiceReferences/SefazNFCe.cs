// This project's own generated web service clients (its "web references"), which the tree lacks:
// written from their callers in this part (ServicoNFCe), with only the members those use. Each is
// a System.Web.Services SoapHttpClientProtocol (what AbstractServicoGoverno configures), SOAP 1.2,
// document/literal, bare: the message goes in nfeDadosMsg under the service's namespace, old versions
// carry the nfeCabecMsg header (cUF, versaoDados) that CriaCabecalhoServico fills.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeRetAutorizacao4
{
    /// <summary>Client of the SEFAZ web service NFeRetAutorizacao4 (NFCe.NFeRetAutorizacao4).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nferetautorizacao4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeRetAutorizacao4 (NFCe.nferetautorizacao4_400_SP).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeRetAutorizacao4_400
{
    /// <summary>Client of the SEFAZ web service NFeRetAutorizacao4 (NFCe.NFeRetAutorizacao4_400).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeConsultaProtocolo4
{
    /// <summary>Client of the SEFAZ web service NFeConsultaProtocolo4 (NFCe.NFeConsultaProtocolo4).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeconsultaprotocolo4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeConsultaProtocolo4 (NFCe.nfeconsultaprotocolo4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeConsultaProtocolo4Soap12", Namespace = Ns)]
    public class NfeConsultaProtocolo4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaProtocolo4";

        public NfeConsultaProtocolo4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeConsultaNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NfeConsulta4_400
{
    /// <summary>Client of the SEFAZ web service NFeConsultaProtocolo4 (NFCe.NfeConsulta4_400).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeAutorizacao4
{
    /// <summary>Client of the SEFAZ web service NFeAutorizacao4 (NFCe.NFeAutorizacao4).</summary>
    [WebServiceBinding(Name = "NFeAutorizacao4Soap12", Namespace = Ns)]
    public class NFeAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4";

        public NFeAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public nfeResultMsg1 nfeAutorizacaoLote([XmlElement("nfeDadosMsg", Namespace = Ns)] nfeResultMsg nfeDadosMsg) { return (nfeResultMsg1)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLoteZIP", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public nfeResultMsg1 nfeAutorizacaoLoteZIP([XmlElement(Namespace = Ns)] string nfeDadosMsgZip) { return (nfeResultMsg1)Invoke("nfeAutorizacaoLoteZIP", new object[] { nfeDadosMsgZip })[0]; }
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeautorizacao4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeAutorizacao4 (NFCe.nfeautorizacao4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeAutorizacao4Soap12", Namespace = Ns)]
    public class NfeAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4";

        public NfeAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLoteZip", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLoteZip([XmlElement(Namespace = Ns)] string nfeDadosMsgZip) { return (XmlNode)Invoke("nfeAutorizacaoLoteZip", new object[] { nfeDadosMsgZip })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeAutorizacao4_400
{
    /// <summary>Client of the SEFAZ web service NFeAutorizacao4 (NFCe.NFeAutorizacao4_400).</summary>
    [WebServiceBinding(Name = "NFeAutorizacao4Soap12", Namespace = Ns)]
    public class NfeAutorizacao4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeAutorizacao4";

        public NfeAutorizacao4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }

        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLoteZip", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLoteZip([XmlElement(Namespace = Ns)] string nfeDadosMsgZip) { return (XmlNode)Invoke("nfeAutorizacaoLoteZip", new object[] { nfeDadosMsgZip })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeRecepcaoEvento4
{
    /// <summary>Client of the SEFAZ web service NFeRecepcaoEvento4 (NFCe.NFeRecepcaoEvento4).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nferecepcaoevento4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeRecepcaoEvento4 (NFCe.nferecepcaoevento4_400_SP).</summary>
    [WebServiceBinding(Name = "NFeRecepcaoEvento4Soap12", Namespace = Ns)]
    public class NfeRecepcaoEvento4 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeRecepcaoEvento4";

        public NfeRecepcaoEvento4() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeRecepcaoEventoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRecepcaoEventoNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRecepcaoEventoNF", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.recepcaoevento4_400
{
    /// <summary>Client of the SEFAZ web service NFeRecepcaoEvento4 (NFCe.recepcaoevento4_400).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.NFeInutilizacao4
{
    /// <summary>Client of the SEFAZ web service NFeInutilizacao4 (NFCe.NFeInutilizacao4).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeinutilizacao4_400_SP
{
    /// <summary>Client of the SEFAZ web service NFeInutilizacao4 (NFCe.nfeinutilizacao4_400_SP).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFCe.nfeinutilizacao4_400
{
    /// <summary>Client of the SEFAZ web service NFeInutilizacao4 (NFCe.nfeinutilizacao4_400).</summary>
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
