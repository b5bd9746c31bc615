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
            // The service is resolved only while the field is null; once set, it stays on this
            // attribute instance for later checks until Authorize replaces it.
            if (_domainService == null)
            {
				// The null-conditional covers a null context; a context without this service type
				// also leaves the field null.
				_domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Headers come from the domain service when one is known; otherwise they are read from
            // the current HTTP request, so a check outside a request has no service headers to
            // use.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLcfLxPaisDomainService domainService = null)
        {
            // This always overwrites the cached service, even with null; passing null makes the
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
            if (_domainService == null)
            {
				_domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Same rule as the Update check, asked for Insert rights on the same module name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            if (_domainService == null)
            {
				_domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Same rule as the Update check, asked for Delete rights on the same module name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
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
            if (_domainService == null)
            {
				_domainService = authorizationContext?.GetService(typeof(LjEtlLcfLxPaisDomainService)) as LjEtlLcfLxPaisDomainService;
            }

            // Same rule as the Update check, asked for Query rights on the same module name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLcfLxPaisDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
