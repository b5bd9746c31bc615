/*
 * Defines authorization attributes for update, insert, delete and query on the LojaStatusConserto
 * domain service. The four plain attributes grant access without looking at principal or context.
 * The four Auto attributes pass the operation type, the fixed application name and a set of
 * request headers to BeltaroAutorization.ValidateAuthorization. Those headers come from a domain
 * service stored by Authorize, else one resolved from the authorization context, else
 * ServiceHelper.GetHttpHeaders().
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaStatusConserto
{
    public class LojaStatusConsertoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any principal and context, including null; the insert, delete and
        /// query variants below do the same.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    public class LojaStatusConsertoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    public class LojaStatusConsertoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    public class LojaStatusConsertoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    public class LojaStatusConsertoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never reset here, so a later IsAuthorized call on the same
        /// instance reuses the last service given; calling Authorize with null clears it.
        /// </summary>
        private LjEtlLojaStatusConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The context lookup runs only when no service was stored; when Authorize makes the
            // call, the context is null, so domainService stays null here.
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaStatusConsertoDomainService)) as LjEtlLojaStatusConsertoDomainService : null;
            }

            // A null service means headers come from the current HTTP request through
            // ServiceHelper; otherwise the service's own Headers are checked against Update.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check directly instead of through the attribute pipeline; principal
        /// and context are passed as null, so only the given service or the HTTP headers decide.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaStatusConsertoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Insert.
    /// </summary>
    public class LojaStatusConsertoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaStatusConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaStatusConsertoDomainService)) as LjEtlLojaStatusConsertoDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaStatusConsertoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Delete.
    /// </summary>
    public class LojaStatusConsertoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaStatusConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.
                    GetService(typeof(LjEtlLojaStatusConsertoDomainService)) as LjEtlLojaStatusConsertoDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", 
                domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaStatusConsertoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Same flow as the update variant, but validates AuthorizationType.Query.
    /// </summary>
    public class LojaStatusConsertoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaStatusConsertoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaStatusConsertoDomainService)) as LjEtlLojaStatusConsertoDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaStatusConsertoDomainService domainService = null)
        {
            _domainService = domainService;

            return this.IsAuthorized(null, null);
        }
    }
}
