/*
 * Defines two sets of authorization attributes for the update, insert, delete and query operations
 * of the LimiteParcelamento domain service. The first set grants every request without looking at
 * it. The second set sends each check to a shared validator, along with the operation kind, a
 * fixed module identifier and HTTP headers. The headers come from a domain service when one can be
 * found, and otherwise from the current request through ServiceHelper. Authorize lets code run a
 * check directly: it stores the given service in a field, then calls IsAuthorized with a null
 * principal and a null context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web.Services;

namespace Beltaro.ETL9001.BO.LjEtlLjLimiteParcelamento
{
    #region CustomAuthorization
    public class LjLimiteParcelamentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Returns Allowed for every call without reading the principal or the context, so any
		/// update guarded by this attribute always passes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
        	return AuthorizationResult.Allowed;
        }
    }

    public class LjLimiteParcelamentoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed result as the update variant, applied to inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
        	return AuthorizationResult.Allowed;
        }
    }

    public class LjLimiteParcelamentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed result, applied to deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
        	return AuthorizationResult.Allowed;
        }
    }

    public class LjLimiteParcelamentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed result, applied to queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
        	return AuthorizationResult.Allowed;
        }
    }
    #endregion CustomAuthorization

    #region CustomAutoAuthorization
    public class LjLimiteParcelamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never cleared, so it stays on the instance and takes
        /// precedence over the context in every later check.
        /// </summary>
        private LjEtlLjLimiteParcelamentoDomainService _domainService;
        /// <summary>
        /// Finds a service in this order: the stored field, then the context's service lookup, and
        /// if both give null, the raw request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, which is what Authorize passes, skips the lookup; the as-cast
                // also gives null when the lookup returns some other type.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjLimiteParcelamentoDomainService)) as LjEtlLjLimiteParcelamentoDomainService;
            }
            // The header source is the only input that changes between calls; the operation kind
            // and module identifier are fixed for this attribute.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the update check outside the attribute pipeline; calling it with no argument also
        /// resets the stored service, so the headers come from the current request.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjLimiteParcelamentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LjLimiteParcelamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjLimiteParcelamentoDomainService _domainService;
        /// <summary>
        /// Mirrors the update variant step for step but validates the Insert operation kind.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjLimiteParcelamentoDomainService)) as LjEtlLjLimiteParcelamentoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same direct-call entry as the update variant, storing the service before checking
        /// inserts.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjLimiteParcelamentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LjLimiteParcelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjLimiteParcelamentoDomainService _domainService;
        /// <summary>
        /// Mirrors the update variant but validates the Delete operation kind.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjLimiteParcelamentoDomainService)) as LjEtlLjLimiteParcelamentoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same direct-call entry, storing the service before checking deletes.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjLimiteParcelamentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class LjLimiteParcelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLjLimiteParcelamentoDomainService _domainService;
        /// <summary>
        /// Mirrors the update variant but validates the Query operation kind.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLjLimiteParcelamentoDomainService)) as LjEtlLjLimiteParcelamentoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Same direct-call entry, storing the service before checking queries.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLjLimiteParcelamentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion CustomAutoAuthorization
}
