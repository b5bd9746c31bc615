using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

/*==========================
Arquivo gerado automaticamente
Quando necessário poderá ser alterado por um programador
Projeto: Módulo de comunicação com retaguarda PAF 
Data: 13/03/2014 17:59
==========================*/
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Allows every update regardless of principal. The central check is applied by
			// DadosAgendamentoUpdateCustomAuthorizationAutoAttribute.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Allows every insert. Principal and context are never read.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Allows every delete. Principal and context are never read.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Allows every query. Principal and context are never read.
			return AuthorizationResult.Allowed;
		}
	}
   /// <summary>
   /// Update check for DadosAgendamento that defers to BeltaroAutorization with the caller's
   /// request headers.
   /// </summary>
   public class DadosAgendamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
              // The permission is chosen by the operation type plus this literal entity name,
              // which a class rename does not update.
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Update,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for the update check. Given a domain service, its Headers are checked
        /// instead of the HTTP request's.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Any previously stored service is replaced. Null makes the check read the current
            // HTTP headers unless a later context supplies a service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class DadosAgendamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert check. It is identical to the update check apart from the operation type.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Insert,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class DadosAgendamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete check. It is identical to the update check apart from the operation type.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Delete,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class DadosAgendamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Query check. Once Authorize has stored a service, that service is used even when a
            // context is later passed in.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Query,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamento",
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
