using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

/*==========================
Arquivo gerado automaticamente
Quando necessário poderá ser alterado por um programador
Projeto: Módulo de extrair arquivos de distribuição 
Data: 19/03/2014 14:42
==========================*/
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoDownloadXMLUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Grants every update regardless of principal. The central check runs in
			// DadosAgendamentoDownloadXMLUpdateCustomAuthorizationAutoAttribute.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoDownloadXMLInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Grants every insert without reading principal or context.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoDownloadXMLDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Grants every delete without reading principal or context.
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Atributo de customização da classe de domínio
	/// </summary>
	public class DadosAgendamentoDownloadXMLQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Se possui autorização
		/// </summary>
		/// <param name="principal"></param>
		/// <param name="authorizationContext"></param>
		/// <returns></returns>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Grants every query without reading principal or context.
			return AuthorizationResult.Allowed;
		}
	}
   /// <summary>
   /// Update check for DadosAgendamentoDownloadXML, decided by the central permission check from
   /// the request headers.
   /// </summary>
   public class DadosAgendamentoDownloadXMLUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
                                                                     AuthorizationType.Update,
                                                                     "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoDownloadXML",
                                                                     domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the update check directly. Passing null falls back to the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private DadosPdvDSDomainService _domainService = null;
    }
}
