using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

/*==========================
Arquivo gerado automaticamente
Quando necessário poderá ser alterado por um programador
Projeto: Módulo de experiência do cliente
Data: 30/07/2016 
==========================*/
namespace Beltaro.MID6600.BO.DadosPdvDS
{
   /// <summary>
   /// Checks insert permission on Configuracoes_PDV through the central permission check, using the
   /// headers of the calling request.
   /// </summary>
   public class Configuracoes_PDVInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              // Without a domain service, the headers of the current HTTP request are used instead
              // of the service's Headers.
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Insert,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the same insert check from code outside the RIA pipeline. Passing null makes the
        /// check read the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because the service stored just above takes the place of the
            // context lookup.
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class Configuracoes_PDVDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same service resolution and header fallback as the insert check. Only the operation
            // type differs, and the entity name is the same string.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Delete,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class Configuracoes_PDVQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Query,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }
}
