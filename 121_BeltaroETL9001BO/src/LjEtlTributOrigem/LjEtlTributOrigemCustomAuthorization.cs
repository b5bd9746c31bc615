/*
 * Authorization attributes gate update, insert, delete and query operations on the tribut-origem
 * domain service. The plain attributes grant every request. The Auto attributes pass the operation
 * type, a fixed module name and a set of HTTP headers to BeltaroAutorization.ValidateAuthorization
 * and return its result. Headers come from a domain service when one is available, either stored
 * by an earlier Authorize call or resolved from the authorization context, and otherwise from
 * ServiceHelper.GetHttpHeaders.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;



namespace Beltaro.ETL9001.BO.LjEtlTributOrigem
{
    /// <summary>
    /// Returns Allowed for any principal and context, including null; the Insert, Delete and Query
    /// variants below do the same.
    /// </summary>
    public class TributOrigemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {      
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TributOrigemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {      
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TributOrigemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {      
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        } 
    }

    public class TributOrigemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {      
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TributOrigemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on the instance afterwards, so a later framework call to
        /// IsAuthorized on the same attribute uses this service instead of the context's.
        /// </summary>
        private LjEtlTributOrigemDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service takes precedence; the context is consulted only when Authorize
            // stored none.
            if(domainService == null)
			{
				// Yields null when the context is null, as it always is when called from
				// Authorize, or when the context supplies nothing of this type.
				domainService = authorizationContext?.GetService(typeof(LjEtlTributOrigemDomainService)) as LjEtlTributOrigemDomainService;
			}

			// Example: Authorize() with no argument leaves both sources null, so headers are read
			// from ServiceHelper.GetHttpHeaders() instead of domainService.Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, 
				"Beltaro.ETL9001.BO",
				
			domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code outside the attribute pipeline run the same check directly; passing null
        /// clears any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlTributOrigemDomainService domainService = null)
		{
			_domainService = domainService;
			// IsAuthorized never reads the principal, and a null context sends the header lookup
			// to _domainService or the HTTP fallback.
			return this.IsAuthorized(null, null);
		}
    }

    public class TributOrigemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {      
        /// <summary>
        /// Persists between calls on one instance, as in the Update attribute.
        /// </summary>
        private LjEtlTributOrigemDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
			{
				domainService = authorizationContext?.GetService(typeof(LjEtlTributOrigemDomainService)) as LjEtlTributOrigemDomainService;
			}

			// Header selection matches the Update check; only AuthorizationType.Insert differs.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, 
				"Beltaro.ETL9001.BO", 
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);	
        }

        public AuthorizationResult Authorize(LjEtlTributOrigemDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }

    public class TributOrigemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {      
        private LjEtlTributOrigemDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
			{
				domainService = authorizationContext?.GetService(typeof(LjEtlTributOrigemDomainService)) as LjEtlTributOrigemDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, 
				"Beltaro.ETL9001.BO", 
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        } 

        public AuthorizationResult Authorize(LjEtlTributOrigemDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }

    public class TributOrigemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {      
        private LjEtlTributOrigemDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
			{
				domainService = authorizationContext?.GetService(typeof(LjEtlTributOrigemDomainService)) as LjEtlTributOrigemDomainService;
			}

			// An instance reused after Authorize(service) keeps validating against that service's
			// headers until Authorize is called again.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, 
				"Beltaro.ETL9001.BO", 
				domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTributOrigemDomainService domainService = null)
		{
			_domainService = domainService;
			return this.IsAuthorized(null, null);
		}
    }

}
