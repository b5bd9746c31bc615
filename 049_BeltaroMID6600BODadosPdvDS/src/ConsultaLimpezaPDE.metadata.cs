using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

/*==========================
Arquivo gerado automaticamente
Quando necessário poderá ser alterado por um programador
Data: 07/01/2014 10:06
==========================*/
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaLimpezaPDEUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Every update is allowed here whatever the principal. The permission check happens
			// only in ConsultaLimpezaPDEUpdateCustomAuthorizationAutoAttribute.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaLimpezaPDEInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Every insert is allowed here without any lookup of principal, context or headers.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaLimpezaPDEDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Every delete is allowed here without any lookup of principal, context or headers.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class ConsultaLimpezaPDEQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Every query is allowed here without any lookup of principal, context or headers.
			return AuthorizationResult.Allowed;
		}
	}
   /// <summary>
   /// Update check for ConsultaLimpezaPDE, decided by BeltaroAutorization from the caller's
   /// headers.
   /// </summary>
   public class ConsultaLimpezaPDEUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
              // The headers come from the domain service when one is held, otherwise from the
              // current HTTP request. The entity name is fixed text and does not follow class
              // renames.
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Update,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets a caller run the check with a specific domain service's headers, outside the
        /// attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Assigning here overwrites whatever an earlier call stored. Passing null sends the
            // check to the HTTP headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class ConsultaLimpezaPDEInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert variant. Only the operation type changes, and service resolution is the same
            // as for update.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Insert,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class ConsultaLimpezaPDEDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o principal possui autorização de acesso a este método
        /// </summary>
        /// <param name="principal">Contexto de segurança da apliação</param>
        /// <param name="authorizationContext">Contexto do serviço RIA</param>
        /// <returns>Se possui autorização</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete variant. The same resolution rules apply.
            var domainService = _domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (DadosPdvDSDomainService)) as DadosPdvDSDomainService;
              return BeltaroAutorization.ValidateAuthorization(
                                                                     AuthorizationType.Delete,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }

   public class ConsultaLimpezaPDEQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.ConsultaLimpezaPDE",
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
