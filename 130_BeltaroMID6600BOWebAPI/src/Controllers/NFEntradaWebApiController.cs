/*
 * Exposes inbound NFe operations as POST endpoints under api/NFEntradaWebApi. Each action first
 * checks the TestEnvironment app setting and, unless it reads "true", asks ValidateAuthorization
 * to approve the action's own route. It then builds a fresh MIDe.Implementations.NFEntrada and
 * forwards the request body unchanged, returning that call's result as the response. Nothing is
 * shared between requests, since every call creates its own implementation instance.
 */
using AttributeRouting;
using AttributeRouting.Web.Http;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Web.Http;

namespace Beltaro.MID6600.BO.WebAPI.Controllers
{
    /// <summary>
    /// This prefix plus each POST name forms the full route, for example
    /// api/NFEntradaWebApi/AtorInteressado. Each action also passes that same literal string to
    /// ValidateAuthorization, so renaming a route means editing both places.
    /// </summary>
    [AttributeRouting.RoutePrefix("api/NFEntradaWebApi")]
    public class NFEntradaWebApiController : BeltaroApiController<InterfaceNFEntrada>
    {
        /// <summary>
        /// Hands two fixed strings to BeltaroApiController; nothing else in this class reads them.
        /// </summary>
        public NFEntradaWebApiController() : base("Beltaro.MID6600.BO.MIDe", "NFEntrada"){}

        [System.Web.Http.HttpPost, POST("AlteraNFeEntradaStatusHubFiscal")]
        public DadosNfEntradaStatusHubFiscal AlteraNFeEntradaStatusHubFiscal(DadosNfEntradaStatusHubFiscal dadosNfEntradaStatusHubFiscal)
        {
            // The check is skipped only when the setting equals "true" in any casing, such as
            // "TRUE" or "True". A missing setting yields null, which never matches, so
            // authorization still runs.
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                // A non-null RetornoPadrao marks a rejection; null lets the action continue.
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/AlteraNFeEntradaStatusHubFiscal");
                // The return type is DadosNfEntradaStatusHubFiscal, which cannot carry a
                // RetornoPadrao, so a rejected caller gets null and the rejection details are
                // dropped.
                if (validateAuthorization != null)
                    return null;
            }
            // A new instance per request, so no state survives between calls.
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();
            
            return _NFEntrada.AlteraNFeEntradaStatusHubFiscal(dadosNfEntradaStatusHubFiscal);
        }

        [System.Web.Http.HttpPost, POST("AtorInteressado")]
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/AtorInteressado");
                // Unlike the status action, this one returns the rejection object itself, so the
                // caller sees why it was refused.
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();

            return _NFEntrada.AtorInteressado(dadosEvento);
        }

        [System.Web.Http.HttpPost, POST("ConsultaNFeEntrada")]
        public RetornoPadrao ConsultaNFeEntrada(DadosXml dadosPDV)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/ConsultaNFeEntrada");
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            return new RetornoPadrao();
        }

        [System.Web.Http.HttpPost, POST("ConsultaNFeEntradaLista")]
        public DadosNfEntradaRetorno ConsultaNFeEntradaLista(DadosNfEntradaConsulta dadosNfEntradaConsulta)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/ConsultaNFeEntradaLista");
                // As with the status action, DadosNfEntradaRetorno cannot hold the rejection, so a
                // refused caller receives null.
                if (validateAuthorization != null)
                    return null;
            }
            // The query object goes through untouched; any filtering happens inside NFEntrada.
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();

            return _NFEntrada.ConsultaNFeEntradaLista(dadosNfEntradaConsulta);
        }

        
        [System.Web.Http.HttpPost,POST("EnviaManifestacaoNFeEntrada")]
        public RetornoPadrao EnviaManifestacaoNFeEntrada(DadosEvento dadosManifestacao)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/EnviaManifestacaoNFeEntrada");
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            // Clears the WCF ambient OperationContext for the current thread, so code run by the
            // implementation sees no current operation context. This is the only action here that
            // does it.
            OperationContext.Current = null;
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();
            return _NFEntrada.EnviaManifestacaoNFeEntrada(dadosManifestacao);
        }

        [System.Web.Http.HttpPost, POST("EnviaManifestacaoNFeEntradaSemNFe")]
        public RetornoPadrao EnviaManifestacaoNFeEntradaSemNFe(DadosEvento dadosManifestacao)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/EnviaManifestacaoNFeEntradaSemNFe");
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            // Same flow as EnviaManifestacaoNFeEntrada, but it calls the SemNFe variant and leaves
            // OperationContext as it is.
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();
            return _NFEntrada.EnviaManifestacaoNFeEntradaSemNFe(dadosManifestacao);
        }

        [System.Web.Http.HttpPost, POST("EnviaManifestacaoNFeEntradaXml")]
        public RetornoPadrao EnviaManifestacaoNFeEntradaXml(DadosXml dadosXml)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/EnviaManifestacaoNFeEntradaXml");
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            // Takes a DadosXml instead of DadosEvento and forwards it as is.
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();
            return _NFEntrada.EnviaManifestacaoNFeEntradaXml(dadosXml);
        }

        [System.Web.Http.HttpPost, POST("EnviaManifestacaoNFeEntradaXmlSemNFe")]
        public RetornoPadrao EnviaManifestacaoNFeEntradaXmlSemNFe(DadosXml dadosXml)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/EnviaManifestacaoNFeEntradaXmlSemNFe");
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            // Same as the Xml action, but it calls the SemNFe variant.
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();

            return _NFEntrada.EnviaManifestacaoNFeEntradaXmlSemNFe(dadosXml);
        }

        [System.Web.Http.HttpPost, POST("ProcessaNFesEntrada")]
        public RetornoPadrao ProcessaNFesEntrada(List<DadosXml> dadosXML)
        {
            // Uses the same gate as the single-document actions; one approval covers the whole
            // batch.
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/ProcessaNFesEntrada");
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();
            // The whole list goes in a single call; there is no per-item loop or per-item
            // authorization here.
            return _NFEntrada.ProcessaNFesEntrada(dadosXML);
        }

        [System.Web.Http.HttpPost, POST("RecebeNFeEntrada")]
        public RetornoPadrao RecebeNFeEntrada(DadosXml dadosXML)
        {
            if (string.Equals(ConfigurationManager.AppSettings["TestEnvironment"], "true", System.StringComparison.CurrentCultureIgnoreCase) == false)
            {
                RetornoPadrao validateAuthorization = ValidateAuthorization.ValidateRetornoPadrao("api/NFEntradaWebApi/RecebeNFeEntrada");
                if (validateAuthorization != null)
                    return validateAuthorization;
            }
            MIDe.Implementations.NFEntrada _NFEntrada = new MIDe.Implementations.NFEntrada();
            // The result of RecebeNFeEntrada is returned directly with no post-processing.
            return _NFEntrada.RecebeNFeEntrada(dadosXML);
        }
    }
}
