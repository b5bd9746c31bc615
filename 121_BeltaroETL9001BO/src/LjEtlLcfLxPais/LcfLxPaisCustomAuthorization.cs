using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLcfLxPais
{
    /// <summary>
    /// Custom authorization attribute for client-side authorization from Update
    /// </summary>
    public class LcfLxPaisUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller; the server-side Update check is the one that consults the shared
        /// rules.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// Custom authorization attribute for client-side authorization from Insert
    /// </summary>
    public class LcfLxPaisInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller; the server-side Insert check is the one that consults the shared
        /// rules.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// Custom authorization attribute for client-side authorization from Delete
    /// </summary>
    public class LcfLxPaisDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller; the server-side Delete check is the one that consults the shared
        /// rules.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom authorization attribute for client-side authorization from Query
    /// </summary>
    public class LcfLxPaisQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every caller; the server-side Query check is the one that consults the shared
        /// rules.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom authorization attribute for server-side authorization from Update
    /// </summary>
    public class LcfLxPaisUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLcfLxPaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Headers come from the domain service when one is known; otherwise they are read from
            // the current HTTP request, so a check outside a request has no service headers to
            // use.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLcfLxPaisDomainService domainService = null)
        {
            // This always overwrites the stored service, even with null; passing null makes the
            // check fall back to the HTTP request headers.
            _domainService = domainService;
            // Both arguments are null, so the check uses only the service passed here or the
            // request headers; the principal is never consulted.
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Custom authorization attribute for server-side authorization from Insert
    /// </summary>
    public class LcfLxPaisInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLcfLxPaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
				domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Same rule as the Update check, asked for Insert rights on the same module name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLcfLxPaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Custom authorization attribute for server-side authorization from Delete
    /// </summary>
    public class LcfLxPaisDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLcfLxPaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
				domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Same rule as the Update check, asked for Delete rights on the same module name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLcfLxPaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Custom authorization attribute for server-side authorization from Query
    /// </summary>
    public class LcfLxPaisQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLcfLxPaisDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
				domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Same rule as the Update check, asked for Query rights on the same module name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLcfLxPaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
