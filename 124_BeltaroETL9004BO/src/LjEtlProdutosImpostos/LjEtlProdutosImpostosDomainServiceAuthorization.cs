/*
 * Provides authorization attributes for the tax-product domain operations. The four plain
 * attributes let every update, insert, delete and query through without checking the principal.
 * The four Auto attributes pass the decision to BeltaroAutorization.ValidateAuthorization. Each
 * sends its operation type, the fixed module name "Beltaro.ETL9004.BO" and a set of HTTP headers,
 * taken from a domain service when one is found and otherwise from ServiceHelper.GetHttpHeaders.
 * Code can also run the check directly through Authorize, which stores the given service and then
 * calls IsAuthorized with no principal and no context.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LjEtlProdutosImpostos
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;


    public class ProdutosImpostosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {

        /// <summary>
        /// Returns Allowed whatever the principal or context is, so these arguments never change
        /// the outcome.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosImpostosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants inserts the same unconditional Allowed result as the update variant.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosImpostosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are always allowed as well.
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosImpostosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosImpostosUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on this instance, so a later framework call to
        /// IsAuthorized reuses it until Authorize runs again; passing null clears it.
        /// </summary>
        private LjEtlProdutosImpostosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize takes precedence over one resolved from the
            // authorization context.
            var domainService = _domainService;
            // The null-conditional is needed because Authorize passes a null context; the as-cast
            // gives null when the context has no matching service.
            if (domainService == null)
               domainService = authorizationContext?.GetService(typeof(LjEtlProdutosImpostosDomainService)) as LjEtlProdutosImpostosDomainService;

            // Headers come from the resolved domain service when there is one and otherwise from
            // ServiceHelper, so the check works both inside a domain operation and from a direct
            // call with no service.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Runs the same check outside the framework pipeline; both IsAuthorized arguments are
        /// null, so the headers always come from the given service or from ServiceHelper.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosImpostosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ProdutosImpostosInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosImpostosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
               domainService = authorizationContext?.GetService(typeof(LjEtlProdutosImpostosDomainService)) as LjEtlProdutosImpostosDomainService;

            // Uses the same lookup order as the update check but validates an Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlProdutosImpostosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ProdutosImpostosDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosImpostosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
               domainService = authorizationContext?.GetService(typeof(LjEtlProdutosImpostosDomainService)) as LjEtlProdutosImpostosDomainService;

            // Validates a Delete using the same header lookup order.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlProdutosImpostosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class ProdutosImpostosQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosImpostosDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
               domainService = authorizationContext?.GetService(typeof(LjEtlProdutosImpostosDomainService)) as LjEtlProdutosImpostosDomainService;

            // Validates a Query and returns the result unchanged to the framework or to Authorize.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjEtlProdutosImpostosDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}

#pragma warning restore 1591
