// This project's own generated web service clients (its "web references"), which the tree lacks:
// written from their callers in this part (ServicoNFe, ServicoNFCe, ServicoNFeEntrada), with only the members those use. Each is
// a System.Web.Services SoapHttpClientProtocol (what AbstractServicoGoverno configures), SOAP 1.2,
// document/literal, bare: the message goes in nfeDadosMsg under the service's namespace, old versions
// carry the nfeCabecMsg header (cUF, versaoDados) that CriaCabecalhoServico fills.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeAutorizacao3_NFe_PR
{
    /// <summary>Client of the SEFAZ web service NfeAutorizacao3 (NFeAutorizacao3_NFe_PR).</summary>
    [WebServiceBinding(Name = "NfeAutorizacao3Soap12", Namespace = Ns)]
    public class NfeAutorizacao3 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3";

        public NfeAutorizacao3() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeAutorizacao3.Ns), XmlRoot(Namespace = NfeAutorizacao3.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeRetAutorizacao3_NFe_PR
{
    /// <summary>Client of the SEFAZ web service NfeRetAutorizacao3 (NFeRetAutorizacao3_NFe_PR).</summary>
    [WebServiceBinding(Name = "NfeRetAutorizacao3Soap12", Namespace = Ns)]
    public class NfeRetAutorizacao3 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3";

        public NfeRetAutorizacao3() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeRetAutorizacao", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRetAutorizacao([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRetAutorizacao", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeRetAutorizacao3.Ns), XmlRoot(Namespace = NfeRetAutorizacao3.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeConsulta3_NFe_PR
{
    /// <summary>Client of the SEFAZ web service NfeConsulta3 (NFeConsulta3_NFe_PR).</summary>
    [WebServiceBinding(Name = "NfeConsulta3Soap12", Namespace = Ns)]
    public class NfeConsulta3 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3";

        public NfeConsulta3() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeConsultaNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeConsulta3.Ns), XmlRoot(Namespace = NfeConsulta3.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeConsultaNF_BA
{
    /// <summary>Client of the SEFAZ web service NfeConsulta (nfeConsultaNF_BA).</summary>
    [WebServiceBinding(Name = "NfeConsultaSoap12", Namespace = Ns)]
    public class NfeConsulta : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta";

        public NfeConsulta() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeConsultaNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeConsulta.Ns), XmlRoot(Namespace = NfeConsulta.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeInutilizacao3_PR
{
    /// <summary>Client of the SEFAZ web service NfeInutilizacao3 (NFeInutilizacao3_PR).</summary>
    [WebServiceBinding(Name = "NfeInutilizacao3Soap12", Namespace = Ns)]
    public class NfeInutilizacao3 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao3";

        public NfeInutilizacao3() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeInutilizacaoNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeInutilizacaoNF", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeInutilizacao3.Ns), XmlRoot(Namespace = NfeInutilizacao3.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeInutilizacaoNF_BA
{
    /// <summary>Client of the SEFAZ web service NfeInutilizacao (nfeInutilizacaoNF_BA).</summary>
    [WebServiceBinding(Name = "NfeInutilizacaoSoap12", Namespace = Ns)]
    public class NfeInutilizacao : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeInutilizacao";

        public NfeInutilizacao() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeInutilizacaoNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeInutilizacaoNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeInutilizacaoNF", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeInutilizacao.Ns), XmlRoot(Namespace = NfeInutilizacao.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeEnvioEvento
{
    /// <summary>Client of the SEFAZ web service RecepcaoEvento (nfeEnvioEvento).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeDistribuicaoDFe
{
    /// <summary>Client of the SEFAZ web service NFeDistribuicaoDFe (NFeDistribuicaoDFe).</summary>
    [WebServiceBinding(Name = "NFeDistribuicaoDFeSoap12", Namespace = Ns)]
    public class NFeDistribuicaoDFe : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeDistribuicaoDFe";

        public NFeDistribuicaoDFe() { SoapVersion = SoapProtocolVersion.Soap12; }

        [SoapDocumentMethod(Ns + "/nfeDistDFeInteresse", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeDistDFeInteresse([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeDistDFeInteresse", new object[] { nfeDadosMsg })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeConsultaDest
{
    /// <summary>Client of the SEFAZ web service NFeConsultaDest (NFeConsultaDest).</summary>
    [WebServiceBinding(Name = "NFeConsultaDestSoap12", Namespace = Ns)]
    public class NFeConsultaDest : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NFeConsultaDest";

        public NFeConsultaDest() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeConsultaNFDest", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNFDest([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNFDest", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NFeConsultaDest.Ns), XmlRoot(Namespace = NFeConsultaDest.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeRetAutorizacao3
{
    /// <summary>Client of the SEFAZ web service NfeRetAutorizacao3 (NFeRetAutorizacao3).</summary>
    [WebServiceBinding(Name = "NfeRetAutorizacao3Soap12", Namespace = Ns)]
    public class NfeRetAutorizacao3 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeRetAutorizacao3";

        public NfeRetAutorizacao3() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeRetAutorizacao", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeRetAutorizacao([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeRetAutorizacao", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeRetAutorizacao3.Ns), XmlRoot(Namespace = NfeRetAutorizacao3.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeRetAutorizacaoLote
{
    /// <summary>Client of the SEFAZ web service NfeRetAutorizacao (nfeRetAutorizacaoLote).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeConsulta3_PR
{
    /// <summary>Client of the SEFAZ web service NfeConsulta3 (NFeConsulta3_PR).</summary>
    [WebServiceBinding(Name = "NfeConsulta3Soap12", Namespace = Ns)]
    public class NfeConsulta3 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeConsulta3";

        public NfeConsulta3() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeConsultaNF", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeConsultaNF([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeConsultaNF", new object[] { nfeDadosMsg })[0]; }
    }

    [XmlType(Namespace = NfeConsulta3.Ns), XmlRoot(Namespace = NfeConsulta3.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeConsulta
{
    /// <summary>Client of the SEFAZ web service NfeConsulta2 (nfeConsulta).</summary>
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

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.NFeAutorizacao3
{
    /// <summary>Client of the SEFAZ web service NfeAutorizacao3 (NFeAutorizacao3).</summary>
    [WebServiceBinding(Name = "NfeAutorizacao3Soap12", Namespace = Ns)]
    public class NfeAutorizacao3 : SoapHttpClientProtocol
    {
        internal const string Ns = "http://www.portalfiscal.inf.br/nfe/wsdl/NfeAutorizacao3";

        public NfeAutorizacao3() { SoapVersion = SoapProtocolVersion.Soap12; }

        public nfeCabecMsg nfeCabecMsgValue;

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLote", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLote([XmlElement(Namespace = Ns)] XmlNode nfeDadosMsg) { return (XmlNode)Invoke("nfeAutorizacaoLote", new object[] { nfeDadosMsg })[0]; }

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLoteZip", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLoteZip([XmlElement(Namespace = Ns)] string nfeDadosMsgZip) { return (XmlNode)Invoke("nfeAutorizacaoLoteZip", new object[] { nfeDadosMsgZip })[0]; }
    }

    [XmlType(Namespace = NfeAutorizacao3.Ns), XmlRoot(Namespace = NfeAutorizacao3.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeAutorizacaoLote
{
    /// <summary>Client of the SEFAZ web service NfeAutorizacao (nfeAutorizacaoLote).</summary>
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

        [SoapHeader("nfeCabecMsgValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethod(Ns + "/nfeAutorizacaoLoteZip", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
        [return: XmlElement("nfeResultMsg", Namespace = Ns)]
        public XmlNode nfeAutorizacaoLoteZip([XmlElement(Namespace = Ns)] string nfeDadosMsgZip) { return (XmlNode)Invoke("nfeAutorizacaoLoteZip", new object[] { nfeDadosMsgZip })[0]; }
    }

    [XmlType(Namespace = NfeAutorizacao.Ns), XmlRoot(Namespace = NfeAutorizacao.Ns, IsNullable = false)]
    public class nfeCabecMsg : SoapHeader
    {
        public string cUF { get; set; }
        public string versaoDados { get; set; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.Comunicacao.SEFAZ.nfeInutilizacao
{
    /// <summary>Client of the SEFAZ web service NfeInutilizacao2 (nfeInutilizacao).</summary>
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
