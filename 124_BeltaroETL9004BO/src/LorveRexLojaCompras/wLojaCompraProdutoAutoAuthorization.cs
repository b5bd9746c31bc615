/*
 * Three authorization attributes decide whether the caller may insert, delete or query records of
 * the wLojaCompra resource. Each one hands an AuthorizationType, the resource name and a set of
 * HTTP headers to BeltaroAutorization.ValidateAuthorization. The headers come from a
 * LorveRexLojaComprasDomainService when one can be found: either one stored by a direct Authorize
 * call or one resolved from the framework's AuthorizationContext. Otherwise they come from
 * ServiceHelper.GetHttpHeaders. The three classes differ only in the AuthorizationType they pass.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    public class wLojaCompraProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by each Authorize call, null included. While it is non-null, it takes precedence
        /// over any service in the AuthorizationContext for every later IsAuthorized call on this
        /// instance.
        /// </summary>
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as cast yields null when the context holds no service of this type, so the
                // check falls through to the ambient request headers below.
                domainService = authorizationContext != null
                    ? authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as
                        LorveRexLojaComprasDomainService
                    : null;
            }

            // The domain service's headers are used when a service was found; without one, the
            // current request's headers are read through ServiceHelper.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code run the check directly, outside the framework. Because both arguments to
        /// IsAuthorized are null, the headers come from the stored service or else from the ambient
        /// request.
        /// </summary>
        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class wLojaCompraProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null
                    ? authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as
                        LorveRexLojaComprasDomainService
                    : null;
            }

            // Uses the same service resolution as the insert check, but passes
            // AuthorizationType.Delete.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    public class wLojaCompraProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LorveRexLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null
                    ? authorizationContext.GetService(typeof(LorveRexLojaComprasDomainService)) as
                        LorveRexLojaComprasDomainService
                    : null;
            }

            // Query checks pass the same resource name as the insert and delete checks.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LorveRexLojaCompras.wLojaCompra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LorveRexLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
