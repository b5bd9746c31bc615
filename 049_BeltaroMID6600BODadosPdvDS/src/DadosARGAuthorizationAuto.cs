/*
 * Gates update, insert, delete and query on the DadosARG entity by handing each decision to
 * BeltaroAutorization.ValidateAuthorization, with the operation type, the namespace-qualified
 * entity name and a set of HTTP headers. The four attribute classes differ only in the
 * AuthorizationType they pass. Each can run through the framework, which calls IsAuthorized with a
 * context, or directly through Authorize, which stores the caller's domain service in the instance
 * field and then calls IsAuthorized with null arguments. Headers come from the domain service when
 * one is found and from ServiceHelper.GetHttpHeaders otherwise.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosARGUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	/// <summary>
    	/// Only Authorize sets this, and the value stays after it returns. It overrides the context
    	/// lookup in any later IsAuthorized call on this instance until Authorize is called again,
    	/// and a null argument clears it.
    	/// </summary>
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		// The service given to Authorize is used when there is one; otherwise it is looked up
    		// from this call's context and not kept on the attribute instance, which the framework
    		// shares between requests.
    		var domainService = _domainService;
    		// The as cast turns a missing service, or one of another type, into null, which leads
    		// to the ServiceHelper header fallback below.
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            // The principal argument is never read; the decision rests on the operation type, the
            // entity name and the headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosARG", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            // Passing a null context skips the lookup, so with no argument the check uses
            // ServiceHelper.GetHttpHeaders().
            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Same flow as the update attribute, checked as an Insert.
    /// </summary>
    public class DadosARGInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosARG", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Checked as a Delete; otherwise identical.
    /// </summary>
    public class DadosARGDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosARG", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Checked as a Query; otherwise identical.
    /// </summary>
    public class DadosARGQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		var domainService = _domainService;
    		if (domainService == null)
        		domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosARG", 
                                                          domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
