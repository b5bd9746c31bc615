using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Security.Principal;
using System.Web;

/*
 * Descrição: 	Classe destinada a implementação da autorização dos métodos utilizados no projeto Beltaro.MID6601.BO.VisoesRepositoriosDS
 * Acesso para Delete -> Auto-generated
 * Acesso para Query -> Auto-generated
 */

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	/// <summary>
	/// Guards delete of MidNotaLoteMovEmail against the Delete permission of the shared MidNota
	/// key, not a key of its own.
	/// </summary>
	public class MidNotaLoteMovEmailDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    { 
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private VisoesRepositoriosDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <param name="domainService">Contexto de banco de Dados da sessão</param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are null, so the result rests only on the headers of the
            // service passed in, or of the request when none is.
            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Same check as the delete guard above, with Query in place of Delete.
	/// </summary>
	public class MidNotaLoteMovEmailQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    { 
        private VisoesRepositoriosDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <param name="domainService">Contexto de banco de Dados da sessão</param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}
}
