/*
 * Exposes HTTP POST endpoints. Each one forwards its request body unchanged to a method on a new
 * NFC instance and returns that method's result as the response. Before forwarding, every endpoint
 * reads the TestEnvironment app setting. Unless that setting equals "true" in any casing, the
 * endpoint runs an authorization check keyed by a hand-written route string. Endpoints that return
 * RetornoPadrao call ValidateRetornoPadrao and send back its non-null result instead of calling
 * NFC. The rest call Validate and do not inspect any outcome. Three endpoints also clear the
 * current WCF operation context before calling NFC, and no state is shared between requests.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.MID6600.BO.WebAPI.Controllers;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Http;
using AttributeRouting.Web.Http;

namespace Beltaro.MID6600.BO.WebAPI.Controllers
{

    /// <summary>
    /// The prefix joins each action's POST template, so EnviaNFCe answers at
    /// api/NFCWebApi/EnviaNFCe. The route strings passed to the authorization checks are typed out
    /// separately and are not derived from these attributes, so renaming a route means editing both
    /// places.
    /// </summary>
    [AttributeRouting.RoutePrefix("api/NFCWebApi")]
    public class NFCWebApiController : BeltaroApiController<InterfaceNFC>
    {

        #region Membros do AcessoNFWebApi

        #region CheckAuthenticationLocal
        /// <summary>
        /// Skips authorization and returns null when TestEnvironment is "true" in any casing, such
        /// as "True" or "TRUE". A missing setting reads as null, fails the comparison, and so
        /// validation runs. With useRetornoPadrao, the validator's response is handed back for the
        /// caller to act on. Without it, Validate is called and null is returned either way, so any
        /// rejection then depends entirely on what Validate does.
        /// </summary>
        private RetornoPadrao CheckAutenticacaoLocal(string api, bool useRetornoPadrao = true)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                return null;
            }
            else
            {
                if (useRetornoPadrao)
                {
                    return ValidateAuthorization.ValidateRetornoPadrao(api);
                }
                else
                {
                    ValidateAuthorization.Validate(api);
                    return null;
                }
            }
        }
        #endregion CheckAuthenticationLocal

        [HttpPost]
        [POST("Atualiza_Status_CFe")]
        public StatusSAT Atualiza_Status_CFe(StatusSAT dadosAtualizacao)
        {
            // Passing false selects the Validate branch, where both paths return null, so there is
            // no result worth checking here. Any refusal has to come from Validate itself.
            CheckAutenticacaoLocal("api/NFCWebApi/Atualiza_Status_CFe", false);

            // Each request builds its own NFC, so nothing from one status update carries over to
            // the next.
            var _pdv = new NFC();
            return _pdv.Atualiza_Status_CFe(dadosAtualizacao);
        }

        [HttpPost]
        [POST("CancelaCFe")]
        public RetornoPadrao CancelaCFe(DadosXml dadosPDV)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            // This is the same test as the helper, written inline. Only the text "true", ignoring
            // case, turns the check off; any other value, including an absent key, keeps it on.
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                // A non-null RetornoPadrao counts as the rejection and is returned as-is, so an
                // unauthorized request never creates or reaches NFC.
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/CancelaCFe");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // The DadosXml body goes to NFC untouched, and its RetornoPadrao becomes the HTTP
            // response.
            return _pdv.CancelaCFe(dadosPDV);
        }

        [HttpPost]
        [POST("CancelaCFeCompactado")]
        public RetornoPadrao CancelaCFeCompactado([System.Web.Http.FromBody] string jsonCompactado)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            // The guard is identical to the one above; only the route key passed to the validator
            // differs.
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/CancelaCFeCompactado");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // [FromBody] binds the whole request body to a single string. The controller neither
            // unpacks nor checks it and passes it straight to NFC.CancelaCFeCompactado.
            return _pdv.CancelaCFeCompactado(jsonCompactado);
        }

        [HttpPost]
        [POST("CancelaNFCe")]
        public RetornoPadrao CancelaNFCe(DadosEvento dadosCancelamento)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/CancelaNFCe");
                if (retorno != null)
                    return retorno;
            }

            // This route takes a structured DadosEvento, while CancelaNFCeXml below takes
            // DadosXml. The two share the same guard and differ only in body type and the NFC
            // method they reach.
            var _pdv = new NFC();
            return _pdv.CancelaNFCe(dadosCancelamento);
        }

        [HttpPost]
        [POST("CancelaNFCeXml")]
        public RetornoPadrao CancelaNFCeXml(DadosXml dadosCancelamento)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/CancelaNFCeXml");
                if (retorno != null)
                    return retorno;
            }

            // The XML-wrapped body is forwarded as received; building or reading that XML is left
            // to NFC.
            var _pdv = new NFC();
            return _pdv.CancelaNFCeXml(dadosCancelamento);
        }

        [HttpPost]
        [POST("ConsultaCFe")]
        public RetornoPadrao ConsultaCFe(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaCFe");
                if (retorno != null)
                    return retorno;
            }

            // Unlike the NFC-e queries below, this query does not reset the operation context
            // before calling NFC.
            var _pdv = new NFC();
            return _pdv.ConsultaCFe(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCe")]
        public RetornoPadrao ConsultaNFCe(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaNFCe");
                if (retorno != null)
                    return retorno;
            }


            //Quando um BO consulta a NFCe por RSRRefId o XML recebido por resposta esta dentro da tag <System.ServiceModel.Channels.Message>, o que não deixa
            //o XML pronto para utilizar no DeserealiseXml, o código abaixo resolve esse comportamento.
            System.ServiceModel.OperationContext.Current = null;

            // The context reset just above runs before NFC is created, so the call below already
            // sees the cleared context. This route calls NFC.ConsultaNFCeLocal, while
            // ConsultaNFCeGeral calls NFC.ConsultaNFCe.
            var _pdv = new NFC();
            return _pdv.ConsultaNFCeLocal(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCeCancelada")]
        public DadosAgendamentoCancelamento ConsultaNFCeCancelada(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                // The return type is DadosAgendamentoCancelamento rather than RetornoPadrao, so
                // there is no response to short-circuit with. Validate is called, and the code
                // goes on to NFC unless Validate itself stops the request.
                ValidateAuthorization.Validate("api/NFCWebApi/ConsultaNFCeCancelada");
            }

            NFC _pdv = new NFC();
            return _pdv.ConsultaNFCeCancelada(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCeGeral")]
        public RetornoPadrao ConsultaNFCeGeral(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                // Authorization uses the "api/NFCWebApi/ConsultaNFCe" key rather than this
                // action's own route, so whatever permission governs ConsultaNFCe also governs
                // this endpoint.
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaNFCe");
                if (retorno != null)
                    return retorno;
            }


            //Quando um BO consulta a NFCe por RSRRefId o XML recebido por resposta esta dentro da tag <System.ServiceModel.Channels.Message>, o que não deixa
            //o XML pronto para utilizar no DeserealiseXml, o código abaixo resolve esse comportamento.
            System.ServiceModel.OperationContext.Current = null;

            // This route shares the context reset with ConsultaNFCe but calls the non-Local
            // NFC.ConsultaNFCe.
            var _pdv = new NFC();
            return _pdv.ConsultaNFCe(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCeNumero")]
        public RetornoPadrao ConsultaNFCeNumero(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaNFCeNumero");
                if (retorno != null)
                    return retorno;
            }

            // This number query calls NFC.ConsultaNFCeNumeroLocal and, unlike ConsultaNFCe, leaves
            // the operation context as it is.
            var _pdv = new NFC();
            return _pdv.ConsultaNFCeNumeroLocal(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCeNumeroGeral")]
        public RetornoPadrao ConsultaNFCeNumeroGeral(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                // Authorization uses the ConsultaNFCeNumero key, so access here follows the
                // permission for that route rather than one of its own.
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaNFCeNumero");
                if (retorno != null)
                    return retorno;
            }

            // This route calls the non-Local NFC.ConsultaNFCeNumero, in contrast to
            // ConsultaNFCeNumero above.
            var _pdv = new NFC();
            return _pdv.ConsultaNFCeNumero(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCeRejeitada")]
        public RetornoPadrao ConsultaNFCeRejeitada(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaNFCeRejeitada");
                if (retorno != null)
                    return retorno;
            }

            // The query for rejected notes follows the plain pattern: guard, new NFC, then forward
            // the DadosConsulta.
            var _pdv = new NFC();
            return _pdv.ConsultaNFCeRejeitada(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCeSefaz")]
        public RetornoPadrao ConsultaNFCeSefaz(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaNFCeSefaz");
                if (retorno != null)
                    return retorno;
            }

            // The guard and forwarding match the other queries; any contact beyond this service
            // happens inside NFC.ConsultaNFCeSefaz, not here.
            var _pdv = new NFC();
            return _pdv.ConsultaNFCeSefaz(dadosConsulta);
        }

        [HttpPost]
        [POST("ConsultaNFCeXml")]
        public RetornoPadrao ConsultaNFCeXml(DadosXml dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/ConsultaNFCeXml");
                if (retorno != null)
                    return retorno;
            }

            // The query body here is DadosXml rather than DadosConsulta, and it is passed on
            // unchanged.
            var _pdv = new NFC();
            return _pdv.ConsultaNFCeXml(dadosConsulta);
        }

        [HttpPost]
        [POST("EnviaCFe")]
        public RetornoPadrao EnviaCFe(DadosXml dadosPDV)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/EnviaCFe");
                if (retorno != null)
                    return retorno;
            }

            // Whatever NFC.EnviaCFe returns, success or error, reaches the caller without change.
            var _pdv = new NFC();
            return _pdv.EnviaCFe(dadosPDV);

        }

        [HttpPost]
        [POST("EnviaCFeCompactado")]
        public RetornoPadrao EnviaCFeCompactado([System.Web.Http.FromBody] string jsonCompactado)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/EnviaCFeCompactado");
                if (retorno != null)
                    return retorno;
            }

            // The raw body string is forwarded as-is, and any unpacking happens in
            // NFC.EnviaCFeCompactado.
            var _pdv = new NFC();
            return _pdv.EnviaCFeCompactado(jsonCompactado);

        }

        /// <summary>
        /// This is the only endpoint that also carries the domain-services Invoke attribute with
        /// HasSideEffects set. Its route and POST verb still come from HttpPost and the
        /// AttributeRouting template.
        /// </summary>
        [HttpPost]
        [POST("EnviaNFCe")]
        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public RetornoPadrao EnviaNFCe(DadosNFCe dadosPDV)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/EnviaNFCe");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // The structured DadosNFCe body is forwarded directly, unlike the XML and compacted
            // variants that follow.
            return _pdv.EnviaNFCe(dadosPDV);
        }

        [HttpPost]
        [POST("EnviaNFCeJsonCompactado")]
        public RetornoPadrao EnviaNFCeJsonCompactado([System.Web.Http.FromBody] string jsonZipado)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/EnviaNFCeJsonCompactado");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // The compacted JSON arrives as one body string and is passed unchanged to
            // NFC.EnviaNFCeJsonCompactado.
            return _pdv.EnviaNFCeJsonCompactado(jsonZipado);
        }

        [HttpPost]
        [POST("EnviaNFCeXml")]
        public RetornoPadrao EnviaNFCeXml(DadosXml dadosPDV)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/EnviaNFCeXml");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // This variant takes the note as DadosXml and reaches NFC.EnviaNFCeXml.
            return _pdv.EnviaNFCeXml(dadosPDV);

        }

        [HttpPost]
        [POST("EnviaNFCeXmlCompactado")]
        public RetornoPadrao EnviaNFCeXmlCompactado([System.Web.Http.FromBody] string xmlZipado)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/EnviaNFCeXmlCompactado");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // The compacted XML string is handed over unchanged, matching how the other compacted
            // routes bind their body.
            return _pdv.EnviaNFCeXmlCompactado(xmlZipado);
        }

        [HttpPost]
        [POST("GetByStatusAlterado")]
        public IEnumerable<NotaDetalheRetorno> GetByStatusAlterado(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                ValidateAuthorization.Validate("api/NFWebApi/GetByStatusAlterado");
            }

            // The endpoint returns a sequence, so it uses Validate instead of a RetornoPadrao
            // short-circuit, and NFC's enumerable becomes the response body.
            var _pdv = new NFC();
            return _pdv.GetByStatusAlterado(dadosConsulta);
        }

        [HttpPost]
        [POST("GetXmlCompartilhamentoHistorico")]
        public IList<string> GetXmlCompartilhamentoHistorico(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                // The list of strings from NFC is returned directly, after a Validate call whose
                // outcome is not checked here.
                ValidateAuthorization.Validate("api/NFCWebApi/GetXmlCompartilhamentoHistorico");
            }

            var _pdv = new NFC();
            return _pdv.GetXmlCompartilhamentoHistorico(dadosConsulta);
        }

        [HttpPost]
        [POST("GetXmlCompartilhamentoUltimaSituacao")]
        public IList<string> GetXmlCompartilhamentoUltimaSituacao(DadosConsulta dadosConsulta)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                // The flow is the same as the history query; only the NFC method differs.
                ValidateAuthorization.Validate("api/NFCWebApi/GetXmlCompartilhamentoUltimaSituacao");
            }

            var _pdv = new NFC();
            return _pdv.GetXmlCompartilhamentoUltimaSituacao(dadosConsulta);
        }

        [HttpPost]
        [POST("GuardaNFCeIntegrador")]
        public RetornoPadrao GuardaNFCeIntegrador([System.Web.Http.FromBody] string xmlCompactado)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/GuardaNFCeIntegrador");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // The compacted XML string is forwarded unchanged to NFC.GuardaNFCeIntegrador.
            return _pdv.GuardaNFCeIntegrador(xmlCompactado);
        }

        [HttpPost]
        [POST("InutilizaNFCe")]
        public RetornoPadrao InutilizaNFCe(DadosInutilizacao dadosInutilizacao)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/InutilizaNFCe");
                if (retorno != null)
                    return retorno;
            }

            //Quando um BO consulta a NFCe por RSRRefId o XML recebido por resposta esta dentro da tag <System.ServiceModel.Channels.Message>, o que não deixa
            //o XML pronto para utilizar no DeserealiseXml, o código abaixo resolve esse comportamento.
            System.ServiceModel.OperationContext.Current = null;

            // The operation context was cleared just above, before NFC runs. InutilizaNFCeXml
            // below does not clear it.
            var _pdv = new NFC();
            return _pdv.InutilizaNFCe(dadosInutilizacao);
        }

        [HttpPost]
        [POST("InutilizaNFCeXml")]
        public RetornoPadrao InutilizaNFCeXml(DadosXml dadosInutilizacao)
        {
            //Resolve a autenticação quando local sem acesso a internet
            var testEnvironment = System.Configuration.ConfigurationManager.AppSettings["TestEnvironment"];
            if (!string.Equals(testEnvironment, "true", StringComparison.CurrentCultureIgnoreCase))
            {
                var retorno = ValidateAuthorization.ValidateRetornoPadrao("api/NFCWebApi/InutilizaNFCeXml");
                if (retorno != null)
                    return retorno;
            }

            var _pdv = new NFC();
            // The DadosXml body is forwarded without the context reset that InutilizaNFCe
            // performs.
            return _pdv.InutilizaNFCeXml(dadosInutilizacao);
        }

        #endregion Membros do AcessoNFWebApi
        /// <summary>
        /// The module and resource names passed to the base controller identify this controller to
        /// BeltaroApiController; they must stay in step with whatever the base uses them for.
        /// </summary>
        public NFCWebApiController()
            : base(modulo: "Beltaro.MID6600.BO.MIDe", recurso: "NFC") { }

    }
}
