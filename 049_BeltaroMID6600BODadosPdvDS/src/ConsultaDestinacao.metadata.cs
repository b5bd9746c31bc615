using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

/*==========================
Arquivo gerado automaticamente
Quando necessário poderá ser alterado por um programador
Projeto: Módulo de Integração 
Data: 04/07/2012 20:03:09
==========================*/
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaDestinacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Admits every update without reading the principal or the context. The checked
			// counterpart is ConsultaDestinacaoUpdateCustomAuthorizationAutoAttribute.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaDestinacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Admits every insert unconditionally. The check against the permission service lives
			// in the Auto variant below.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaDestinacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Admits every delete unconditionally. Principal and context are ignored.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaDestinacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Admits every query unconditionally. Principal and context are ignored.
			return AuthorizationResult.Allowed;
		}
	}
   /// <summary>
   /// Update check for ConsultaDestinacao that goes to the central permission check instead of
   /// allowing outright.
   /// </summary>
   public class ConsultaDestinacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
              // The operation type and this literal entity name together select the permission.
              // Renaming the class does not change the string.
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Update,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaDestinacao",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for calling the update check directly, for example from inside the domain
        /// service, whose Headers are then used.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any service stored earlier. With null the check reads the current HTTP
            // headers unless a later context supplies a service.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class ConsultaDestinacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert check. Resolution and header fallback match the update check, and only the
            // operation type differs.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Insert,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaDestinacao",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class ConsultaDestinacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete check. It is built the same way as the update check, with a different
            // operation type.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Delete,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaDestinacao",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class ConsultaDestinacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaDestinacao",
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
