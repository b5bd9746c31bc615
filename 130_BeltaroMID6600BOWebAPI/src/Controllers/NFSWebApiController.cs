/*
 * Exposes three POST endpoints under the api/NFSWebApi prefix, and every action follows the same
 * sequence. It checks authorization for the action's own path, then converts the string request
 * body into that action's input type through Serializer. It hands the input to a freshly created
 * OperacoesNFSe. It then returns the result with status 200 as application/xml, using an XML
 * formatter built for the result type.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;

using AttributeRouting;
using AttributeRouting.Web.Http;

using Beltaro.Tools;

using Beltaro.MID6600.BO.NFSe;

using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Diagnostics.Contracts;


using Beltaro.MID6600.BO.DadosPdvDS;
using System.ServiceModel;



namespace Beltaro.MID6600.BO.WebAPI.Controllers
    {
    [AttributeRouting.RoutePrefix("api/NFSWebApi")]
    public class NFSWebApiController : BeltaroApiController<IOperacoesNFSe>
        {
        public NFSWebApiController() : base("Beltaro.MID6600.BO.Repository.OperacoesNFSe", "OperacoesNFSe") { }
        
        [System.Web.Http.HttpPost, POST("EnviaRPS")]
        public HttpResponseMessage EnviaLoteRPS([FromBody]string loteRps)
            {
            // The authorization check runs before the body is parsed, and the path passed here
            // repeats the route prefix plus this action's POST template.
            ValidateAuthorization.Validate("api/NFSWebApi/EnviaRPS");
            OperacoesNFSe _OperacoesNFSe = new OperacoesNFSe();
            // The whole body is bound as one string, and this action does no checking of its own
            // before or after conversion.
            BeltaroEnviarLoteRpsEnvio entrada = Serializer<BeltaroEnviarLoteRpsEnvio>.ToObject(loteRps);
            EnviarLoteRpsSincronoResposta retorno = _OperacoesNFSe.EnviaRPS(entrada);

            // Passing an explicit formatter to CreateResponse writes XML whatever the client's
            // Accept header asks for.
            var xmlFormattersOut = Formatters<EnviarLoteRpsSincronoResposta>.GetXmlFormatter();

            return Request.CreateResponse(HttpStatusCode.OK, retorno, xmlFormattersOut, "application/xml");
            }


        [System.Web.Http.HttpPost, POST("ConsultaNFSePorRPS")]
        public HttpResponseMessage ConsultaNFSePorRPS([FromBody]string loteRps)
            {
            // This is the same sequence as EnviaLoteRPS, with the RPS query types.
            ValidateAuthorization.Validate("api/NFSWebApi/ConsultaNFSePorRPS");
            OperacoesNFSe _OperacoesNFSe = new OperacoesNFSe();
            BeltaroConsultarNfseRpsEnvio entrada = Serializer<BeltaroConsultarNfseRpsEnvio>.ToObject(loteRps);
            ConsultarNfseRpsResposta retorno = _OperacoesNFSe.ConsultaNFSePorRPS(entrada);

            var xmlFormattersOut = Formatters<ConsultarNfseRpsResposta>.GetXmlFormatter();

            return Request.CreateResponse(HttpStatusCode.OK, retorno, xmlFormattersOut, "application/xml");
            }
        

        [System.Web.Http.HttpPost, POST("CancelaNFSe")]
        public HttpResponseMessage CancelaNFSe([FromBody]string loteRps)
            {
            // This is the same sequence again, with the cancellation types.
            ValidateAuthorization.Validate("api/NFSWebApi/CancelaNFSe");
            OperacoesNFSe _OperacoesNFSe = new OperacoesNFSe();
            BeltaroCancelarNfseEnvio entrada = Serializer<BeltaroCancelarNfseEnvio>.ToObject(loteRps);
            CancelarNfseResposta retorno = _OperacoesNFSe.CancelaNFSe(entrada);

            var xmlFormattersOut = Formatters<CancelarNfseResposta>.GetXmlFormatter();

            return Request.CreateResponse(HttpStatusCode.OK, retorno, xmlFormattersOut, "application/xml");
            }
        }
    }
