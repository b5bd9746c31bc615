/*
 * Gates delete and query on DadosAgendamentoCancelamento through
 * BeltaroAutorization.ValidateAuthorization, giving it the operation type, the namespace-qualified
 * entity name and request headers. The headers come from a DadosPdvDSDomainService, either one
 * passed to Authorize or one resolved from the framework's context. If neither is available,
 * ServiceHelper.GetHttpHeaders supplies them. Authorize stores its argument before calling
 * IsAuthorized with a null principal and context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosAgendamentoCancelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Holds the last service passed to Authorize and takes precedence over the context lookup
    	/// until Authorize replaces it.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		// The service given to Authorize is used when there is one; otherwise it is looked up
    		// from this call's context and not kept on the attribute instance, which the framework
    		// shares between requests.
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            // The principal is not read. With no service from either source, the headers fall back
            // to ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoCancelamento", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            // Null arguments bypass the context lookup, so only the stored service or the
            // ServiceHelper headers can be used.
            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Same steps as the delete attribute, validated as a Query.
    /// </summary>
    public class DadosAgendamentoCancelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoCancelamento", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
