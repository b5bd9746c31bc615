using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Security.Principal;
using System.Web;

/*
 * Descrição: 	Classe destinada a implementação da autorização dos métodos utilizados no projeto Beltaro.MID6601.BO.VisoesRepositoriosDS
 * Acesso para Update -> Auto-generated
 * Acesso para Insert -> Auto-generated
 * Acesso para Delete -> Auto-generated
 * Acesso para Query -> Auto-generated
 */

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
	/// <summary>
	/// Checks the Update permission against the MidNota key, not a key of its own, so a grant on
	/// that key covers these records too.
	/// </summary>
	public class MidNotaNfcEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    { 
        /// <summary>
        /// Null until resolved or set by Authorize; while null, the check reads the HTTP request
        /// headers.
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
            // Headers come from the domain service when known, otherwise from the current HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <param name="domainService">Contexto de banco de Dados da sessão</param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Overwrites any service kept from before; passing null makes this call read the
            // request headers.
            _domainService = domainService;
            // With a null context the field is not re-resolved, so the service passed in decides
            // which headers are used.
            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Same rule as the update guard, with Insert in place of Update.
	/// </summary>
	public class MidNotaNfcEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    { 
        private VisoesRepositoriosDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <param name="domainService">Contexto de banco de Dados da sessão</param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Same rule as the update guard, with Delete in place of Update.
	/// </summary>
	public class MidNotaNfcEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    { 
        private VisoesRepositoriosDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <param name="domainService">Contexto de banco de Dados da sessão</param>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	/// <summary>
	/// Same rule as the update guard, with Query in place of Update.
	/// </summary>
	public class MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    { 
        private VisoesRepositoriosDSDomainService _domainService = null;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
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
