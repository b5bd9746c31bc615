/*
 * Hands every update, insert, delete and query authorization decision for DadosAssinaturaSAT to
 * BeltaroAutorization.ValidateAuthorization, which receives the operation type, the
 * namespace-qualified entity name and HTTP headers. Only the AuthorizationType differs between the
 * four classes. When the framework invokes IsAuthorized, it supplies a context from which a
 * DadosPdvDSDomainService can be resolved. Code can instead call Authorize, which records the
 * service on the instance and runs IsAuthorized with a null principal and context. The headers are
 * the domain service's own when a service is available, and ServiceHelper.GetHttpHeaders()
 * otherwise.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosAssinaturaSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Only Authorize writes this, and IsAuthorized reads it first. It persists between calls,
    	/// so a service stored once keeps overriding the context until Authorize is called again.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		// The service given to Authorize is used when there is one; otherwise it is looked up
    		// from this call's context and not kept on the attribute instance, which the framework
    		// shares between requests.
    		var domainService = _domainService;
    		// When the context has no such service, or returns an object of another type, the as
    		// cast yields null and the header fallback applies.
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            // Nothing from the principal reaches the check; the outcome depends on this type, the
            // entity name and the header set.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosAssinaturaSAT", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling Authorize() with no argument stores null, so the check then reads headers from
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Identical flow, validated as an Insert.
    /// </summary>
    public class DadosAssinaturaSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosAssinaturaSAT", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Identical flow, validated as a Delete.
    /// </summary>
    public class DadosAssinaturaSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosAssinaturaSAT", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Identical flow, validated as a Query.
    /// </summary>
    public class DadosAssinaturaSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosAssinaturaSAT", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Like the other Authorize methods, this overwrites the stored service on every call.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
