/*
 * Holds authorization attributes for the photo product domain service, in two sets. The four
 * Custom attributes grant every request without looking at the principal or the context. The four
 * Auto attributes each pass one AuthorizationType (Update, Insert, Delete or Query) and the module
 * name to BeltaroAutorization.ValidateAuthorization. They send request headers taken from a domain
 * service when one is found, and from ServiceHelper.GetHttpHeaders otherwise. Their Authorize
 * method lets code run the check directly: it stores the given service in a field, then calls
 * IsAuthorized with a null principal and a null context.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutosFoto
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Security;

#region Custom Authorization Code

    /// <summary>
    /// Returns Allowed for update calls whatever the principal or context; the Insert, Delete and
    /// Query attributes below do the same for their operations.
    /// </summary>
    public class ProdutosFotoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosFotoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosFotoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ProdutosFotoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
#endregion Custom Authorization Code

#region Auto Authorization Code

    /// <summary>
    /// Checks edit rights for the "Beltaro.ETL9001.BO" module, using the headers of the current
    /// request.
    /// </summary>
    public class ProdutosFotoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and read first by IsAuthorized; it is not cleared after Authorize
        /// returns, so a later IsAuthorized call on this instance reads the same service.
        /// </summary>
        private LjEtlProdutosFotoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFotoDomainService)) as LjEtlProdutosFotoDomainService;
            }
            // Example: Authorize() with no argument leaves the field null and passes a null
            // context, so domainService stays null and the headers come from
            // ServiceHelper.GetHttpHeaders(); Authorize(svc) sends svc.Headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the update check outside the framework pipeline; the optional service supplies the
        /// headers, and passing null clears any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlProdutosFotoDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because the override ignores the principal and, given a null
            // context, skips the service lookup.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same service lookup and header choice as the update attribute, but it validates
    /// AuthorizationType.Insert.
    /// </summary>
    public class ProdutosFotoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosFotoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFotoDomainService)) as LjEtlProdutosFotoDomainService;
            }
            // Only the AuthorizationType passed here differs from the update attribute's call; the
            // module name and the header source are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosFotoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same service lookup and header choice as the update attribute, but it validates
    /// AuthorizationType.Delete.
    /// </summary>
    public class ProdutosFotoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosFotoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFotoDomainService)) as LjEtlProdutosFotoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosFotoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same service lookup and header choice as the update attribute, but it validates
    /// AuthorizationType.Query.
    /// </summary>
    public class ProdutosFotoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlProdutosFotoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlProdutosFotoDomainService)) as LjEtlProdutosFotoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlProdutosFotoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
#endregion Auto Authorization Code
}
