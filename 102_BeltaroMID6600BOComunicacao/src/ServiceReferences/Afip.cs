// This project's own generated web service clients (its "web references") for the Argentine tax
// authority, AFIP, which the tree lacks: the sign-in service (WSAA, LoginCMSService) and the
// electronic invoice service (WSFEv1, Service), with their message types. Written from their
// callers (ServicoAFIP here; 048's FacturaArgentina and MensagensPadraoArgentina, 089's
// TransformadoresAFIP), with only the members those use. SoapHttpClientProtocol, SOAP 1.1,
// document/literal, wrapped.
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.wsaa
{
    /// <summary>Client of AFIP's sign-in service: takes the signed login ticket request (CMS, Base64) and answers the login ticket response XML.</summary>
    [WebServiceBinding(Name = "LoginCmsSoapBinding", Namespace = Ns)]
    public class LoginCMSService : SoapHttpClientProtocol
    {
        internal const string Ns = "http://wsaa.view.sgw.afip.gov.ar";

        [SoapRpcMethod("", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal)]
        [return: XmlElement("loginCmsReturn")]
        public string loginCms(string in0) { return (string)Invoke("loginCms", new object[] { in0 })[0]; }
    }
}

namespace Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios
{
    /// <summary>Client of AFIP's electronic invoice service (WSFEv1).</summary>
    [WebServiceBinding(Name = "ServiceSoap", Namespace = Ns)]
    public class Service : SoapHttpClientProtocol
    {
        internal const string Ns = "http://ar.gov.afip.dif.FEV1/";

        [SoapDocumentMethod(Ns + "FECAESolicitar", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FECAEResponse FECAESolicitar(FEAuthRequest Auth, FECAERequest FeCAEReq) { return (FECAEResponse)Invoke("FECAESolicitar", new object[] { Auth, FeCAEReq })[0]; }

        [SoapDocumentMethod(Ns + "FECAEASolicitar", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FECAEAGetResponse FECAEASolicitar(FEAuthRequest Auth, int Periodo, short Orden) { return (FECAEAGetResponse)Invoke("FECAEASolicitar", new object[] { Auth, Periodo, Orden })[0]; }

        [SoapDocumentMethod(Ns + "FECAEAConsultar", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FECAEAGetResponse FECAEAConsultar(FEAuthRequest Auth, int Periodo, short Orden) { return (FECAEAGetResponse)Invoke("FECAEAConsultar", new object[] { Auth, Periodo, Orden })[0]; }

        [SoapDocumentMethod(Ns + "FECAEARegInformativo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FECAEAResponse FECAEARegInformativo(FEAuthRequest Auth, FECAEARequest FeCAEARegInfReq) { return (FECAEAResponse)Invoke("FECAEARegInformativo", new object[] { Auth, FeCAEARegInfReq })[0]; }

        [SoapDocumentMethod(Ns + "FECompUltimoAutorizado", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FERecuperaLastCbteResponse FECompUltimoAutorizado(FEAuthRequest Auth, int PtoVta, int CbteTipo) { return (FERecuperaLastCbteResponse)Invoke("FECompUltimoAutorizado", new object[] { Auth, PtoVta, CbteTipo })[0]; }

        [SoapDocumentMethod(Ns + "FECompConsultar", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FECompConsultaResponse FECompConsultar(FEAuthRequest Auth, FECompConsultaReq FeCompConsReq) { return (FECompConsultaResponse)Invoke("FECompConsultar", new object[] { Auth, FeCompConsReq })[0]; }

        [SoapDocumentMethod(Ns + "FEParamGetPtosVenta", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FEPtoVentaResponse FEParamGetPtosVenta(FEAuthRequest Auth) { return (FEPtoVentaResponse)Invoke("FEParamGetPtosVenta", new object[] { Auth })[0]; }

        [SoapDocumentMethod(Ns + "FEParamGetTiposCbte", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public CbteTipoResponse FEParamGetTiposCbte(FEAuthRequest Auth) { return (CbteTipoResponse)Invoke("FEParamGetTiposCbte", new object[] { Auth })[0]; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FEAuthRequest
    {
        public string Token { get; set; }
        public string Sign { get; set; }
        public long Cuit { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class Err
    {
        public int Code { get; set; }
        public string Msg { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class Evt
    {
        public int Code { get; set; }
        public string Msg { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class Obs
    {
        public int Code { get; set; }
        public string Msg { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECabRequest
    {
        public int CantReg { get; set; }
        public int PtoVta { get; set; }
        public int CbteTipo { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAECabRequest : FECabRequest { }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEACabRequest : FECabRequest { }

    [XmlType(Namespace = Service.Ns)]
    public class FEDetRequest
    {
        public int Concepto { get; set; }
        public int DocTipo { get; set; }
        public long DocNro { get; set; }
        public long CbteDesde { get; set; }
        public long CbteHasta { get; set; }
        public string CbteFch { get; set; }
        public double ImpTotal { get; set; }
        public double ImpTotConc { get; set; }
        public double ImpNeto { get; set; }
        public double ImpOpEx { get; set; }
        public double ImpTrib { get; set; }
        public double ImpIVA { get; set; }
        public string FchServDesde { get; set; }
        public string FchServHasta { get; set; }
        public string FchVtoPago { get; set; }
        public string MonId { get; set; }
        public double MonCotiz { get; set; }
        public CbteAsoc[] CbtesAsoc { get; set; }
        public Tributo[] Tributos { get; set; }
        public AlicIva[] Iva { get; set; }
        public Opcional[] Opcionales { get; set; }
        public Comprador[] Compradores { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEDetRequest : FEDetRequest { }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEADetRequest : FEDetRequest
    {
        public string CAEA { get; set; }
        public string CbteFchHsGen { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class CbteAsoc
    {
        public int Tipo { get; set; }
        public int PtoVta { get; set; }
        public long Nro { get; set; }
        public string Cuit { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class Tributo
    {
        public short Id { get; set; }
        public string Desc { get; set; }
        public double BaseImp { get; set; }
        public double Alic { get; set; }
        public double Importe { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class AlicIva
    {
        public int Id { get; set; }
        public double BaseImp { get; set; }
        public double Importe { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class Opcional
    {
        public string Id { get; set; }
        public string Valor { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class Comprador
    {
        public int DocTipo { get; set; }
        public long DocNro { get; set; }
        public double Porcentaje { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAERequest
    {
        public FECAECabRequest FeCabReq { get; set; }
        public FECAEDetRequest[] FeDetReq { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEARequest
    {
        public FECAEACabRequest FeCabReq { get; set; }
        public FECAEADetRequest[] FeDetReq { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECabResponse
    {
        public string FchProceso { get; set; }
        public string Resultado { get; set; }
        public string Reproceso { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAECabResponse : FECabResponse { }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEACabResponse : FECabResponse { }

    [XmlType(Namespace = Service.Ns)]
    public class FEDetResponse
    {
        public int Concepto { get; set; }
        public long CbteDesde { get; set; }
        public long CbteHasta { get; set; }
        public string Resultado { get; set; }
        public Obs[] Observaciones { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEDetResponse : FEDetResponse
    {
        public string CAE { get; set; }
        public string CAEFchVto { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEADetResponse : FEDetResponse
    {
        public string CAEA { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEResponse
    {
        public FECAECabResponse FeCabResp { get; set; }
        public FECAEDetResponse[] FeDetResp { get; set; }
        public Evt[] Events { get; set; }
        public Err[] Errors { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEAResponse
    {
        public FECAEACabResponse FeCabResp { get; set; }
        public FECAEADetResponse[] FeDetResp { get; set; }
        public Evt[] Events { get; set; }
        public Err[] Errors { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEAGet
    {
        public string CAEA { get; set; }
        public int Periodo { get; set; }
        public short Orden { get; set; }
        public string FchVigDesde { get; set; }
        public string FchVigHasta { get; set; }
        public string FchTopeInf { get; set; }
        public string FchProceso { get; set; }
        public Obs[] Observaciones { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECAEAGetResponse
    {
        public FECAEAGet ResultGet { get; set; }
        public Err[] Errors { get; set; }
        public Evt[] Events { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FERecuperaLastCbteResponse
    {
        public int PtoVta { get; set; }
        public int CbteTipo { get; set; }
        public int CbteNro { get; set; }
        public Err[] Errors { get; set; }
        public Evt[] Events { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECompConsultaReq
    {
        public int CbteTipo { get; set; }
        public long CbteNro { get; set; }
        public int PtoVta { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECompConsResponse : FECAEDetRequest
    {
        public string Resultado { get; set; }
        public string CodAutorizacion { get; set; }
        public string EmisionTipo { get; set; }
        public string FchVto { get; set; }
        public string FchProceso { get; set; }
        public Obs[] Observaciones { get; set; }
        public int PtoVta { get; set; }
        public int CbteTipo { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FECompConsultaResponse
    {
        public FECompConsResponse ResultGet { get; set; }
        public Err[] Errors { get; set; }
        public Evt[] Events { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class PtoVenta
    {
        public int Nro { get; set; }
        public string EmisionTipo { get; set; }
        public string Bloqueado { get; set; }
        public string FchBaja { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class FEPtoVentaResponse
    {
        public PtoVenta[] ResultGet { get; set; }
        public Err[] Errors { get; set; }
        public Evt[] Events { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class CbteTipo
    {
        public int Id { get; set; }
        public string Desc { get; set; }
        public string FchDesde { get; set; }
        public string FchHasta { get; set; }
    }

    [XmlType(Namespace = Service.Ns)]
    public class CbteTipoResponse
    {
        public CbteTipo[] ResultGet { get; set; }
        public Err[] Errors { get; set; }
        public Evt[] Events { get; set; }
    }
}
