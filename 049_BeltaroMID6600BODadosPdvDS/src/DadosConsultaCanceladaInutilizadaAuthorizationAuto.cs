/*
 * Routes update, insert and delete authorization for DadosConsultaCanceladaInutilizada to
 * BeltaroAutorization.ValidateAuthorization, passing the operation type, the namespace-qualified
 * entity name and request headers. The three classes differ only in the operation type.
 * IsAuthorized takes headers from a DadosPdvDSDomainService, preferring the one stored by
 * Authorize over one resolved from the framework's context. When neither exists, it falls back to
 * ServiceHelper.GetHttpHeaders(). Authorize stores its argument and then calls IsAuthorized with a
 * null principal and context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosConsultaCanceladaInutilizadaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Kept after Authorize returns, so the stored service overrides the context lookup for
    	/// this instance until Authorize runs again.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		// The service given to Authorize is used when there is one; otherwise it is looked up
    		// from this call's context and not kept on the attribute instance, which the framework
    		// shares between requests.
    		var domainService = _domainService;
    		// The as cast leaves null when the context returns nothing or an object of another
    		// type.
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            // The principal is not consulted; the result is whatever ValidateAuthorization returns
            // for these three inputs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCanceladaInutilizada", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            // With null arguments the context lookup never runs, so calling Authorize with no
            // argument means ServiceHelper headers are used.
            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Same flow, validated as an Insert.
    /// </summary>
    public class DadosConsultaCanceladaInutilizadaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCanceladaInutilizada", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Same flow, validated as a Delete.
    /// </summary>
    public class DadosConsultaCanceladaInutilizadaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCanceladaInutilizada", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites whatever service an earlier call stored.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
