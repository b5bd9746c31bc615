/*
 * Decides whether update, insert, delete and query calls on the LjEtlLxImpMfdE14 domain service
 * may run. The four plain attributes grant every request without reading the principal or the
 * context. The four Auto attributes call BeltaroAutorization.ValidateAuthorization with their own
 * fixed operation type and the "Beltaro.ETL9004.BO" name. They pass headers from a domain service
 * when one can be found, or from ServiceHelper.GetHttpHeaders otherwise. Their Authorize method
 * lets code run the same check directly, optionally naming the domain service whose headers to
 * use.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LjEtlLxImpMfdE14
{
    /// <summary>
    /// The LxImpMfdE14UpdateCustomAuthorizationAttribute
    /// </summary>
    public class LxImpMfdE14UpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any principal and context, including null, so this attribute never
        /// refuses an update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LxImpMfdE14InsertCustomAuthorizationAttribute
    /// </summary>
    public class LxImpMfdE14InsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every insert; neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LxImpMfdE14DeleteCustomAuthorizationAttribute
    /// </summary>
    public class LxImpMfdE14DeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every delete; neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The LxImpMfdE14QueryCustomAuthorizationAttribute
    /// </summary>
    public class LxImpMfdE14QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every query; neither argument is read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LxImpMfdE14UpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this, and it stays on the instance afterwards, so a later
        /// IsAuthorized call on the same instance uses it instead of asking the context.
        /// </summary>
        private LjEtlLxImpMfdE14DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, which Authorize always passes, or a service of another type
                // leaves domainService null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE14DomainService)) as LjEtlLxImpMfdE14DomainService;
            }

            // With no domain service the ambient HTTP request headers are used. For example,
            // Authorize() with no argument validates Update against
            // ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check outside the attribute pipeline. Passing null clears any stored service,
        /// and because the context argument is null the check then falls back to the ambient
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE14DomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LxImpMfdE14InsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and reused by later checks on this instance.
        /// </summary>
        private LjEtlLxImpMfdE14DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The context lookup only runs when no service was stored.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE14DomainService)) as LjEtlLxImpMfdE14DomainService;
            }
            // Insert is validated against the service's headers when one was found, and against
            // the HTTP request headers otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, or clears it with null, before running the Insert check.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE14DomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LxImpMfdE14DeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and reused by later checks on this instance.
        /// </summary>
        private LjEtlLxImpMfdE14DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE14DomainService)) as LjEtlLxImpMfdE14DomainService;
            }
            // The Delete check resolves its headers the same way as the other Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service, or clears it with null, before checking Delete.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE14DomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class LxImpMfdE14QueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and reused by later checks on this instance.
        /// </summary>
        private LjEtlLxImpMfdE14DomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLxImpMfdE14DomainService)) as LjEtlLxImpMfdE14DomainService;
            }
            // The Query check resolves its headers the same way as the other Auto attributes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service, or clears it with null, before checking Query.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLxImpMfdE14DomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
