/*
 * Checks update, insert, delete and query requests on DadosBaixaGuarda by calling
 * BeltaroAutorization.ValidateAuthorization with an AuthorizationType, the namespace-qualified
 * entity name and a header collection. The four classes vary only in that AuthorizationType. There
 * are two entry points: the framework's call to IsAuthorized, whose context may resolve a
 * DadosPdvDSDomainService, and the public Authorize method. Authorize stores a caller-supplied
 * service in the field and calls IsAuthorized with null for both arguments. Headers are read from
 * the domain service if there is one, and from ServiceHelper.GetHttpHeaders() otherwise.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosBaixaGuardaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Remains set after Authorize returns, so it wins over the context in later IsAuthorized
    	/// calls on the same instance. Another Authorize call, including one with null, replaces
    	/// it.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		// The service given to Authorize is used when there is one; otherwise it is looked up
    		// from this call's context and not kept on the attribute instance, which the framework
    		// shares between requests.
    		var domainService = _domainService;
    		// A context without the service, or one returning a different type, leaves null after
    		// the as cast, which selects the ServiceHelper headers.
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            // The principal parameter plays no part; only the operation type, the entity name and
            // the headers reach the validator.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosBaixaGuarda", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            // Because both arguments are null, the context lookup is skipped, and only the stored
            // service or ServiceHelper decides the headers.
            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Same as the update attribute, except that it validates an Insert.
    /// </summary>
    public class DadosBaixaGuardaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosBaixaGuarda", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Validates a Delete; otherwise the same.
    /// </summary>
    public class DadosBaixaGuardaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosBaixaGuarda", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Validates a Query; otherwise the same.
    /// </summary>
    public class DadosBaixaGuardaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosBaixaGuarda", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
