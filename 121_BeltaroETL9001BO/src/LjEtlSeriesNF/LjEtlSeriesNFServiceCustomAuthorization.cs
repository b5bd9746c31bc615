/*
 * Four attributes grant every request without checks, while four "Auto" attributes pass an Update,
 * Insert, Delete or Query check to BeltaroAutorization.ValidateAuthorization with the module name
 * "Beltaro.ETL9001.BO" and a set of headers. The Auto variants take headers from a domain service
 * when one is available, first from a field filled by Authorize and then from the authorization
 * context, and otherwise fall back to ServiceHelper.GetHttpHeaders. Authorize stores its argument
 * on the attribute instance before running the same check, so that value outlives the call.
 */
namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Can be applied repeatedly to any target; IsAuthorized reads neither principal nor context
    /// and returns Allowed for every caller, so attaching it adds no restriction.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class wSeriesNfUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the attribute above, with the same unconditional Allowed result.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class wSeriesNfInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart, likewise returning Allowed for every caller.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class wSeriesNfDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, likewise returning Allowed for every caller.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class wSeriesNfQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class wSeriesNfUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept between calls; while non-null it takes precedence over
        /// any service found through the authorization context.
        /// </summary>
        private LjEtlSeriesNFDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The stored field wins; the context is asked only when the field is null, and a null
            // context, as Authorize passes, leaves the service null.
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSeriesNFDomainService)) as LjEtlSeriesNFDomainService;
            }

            // Without a domain service, headers come from ServiceHelper.GetHttpHeaders instead of
            // domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing null clears any service stored by an earlier call, and because IsAuthorized then
        /// gets a null context, the headers come from ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the Auto attribute above; lookup order and header fallback are the
    /// same, and only AuthorizationType.Insert differs.
    /// </summary>
    public class wSeriesNfInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSeriesNFDomainService)) as LjEtlSeriesNFDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same lookup and fallback, passing AuthorizationType.Delete.
    /// </summary>
    public class wSeriesNfDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSeriesNFDomainService)) as LjEtlSeriesNFDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same lookup and fallback, passing AuthorizationType.Query.
    /// </summary>
    public class wSeriesNfQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlSeriesNFDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlSeriesNFDomainService)) as LjEtlSeriesNFDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlSeriesNFDomainService domainService = null)
        {
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
