/*
 * Four authorization attributes, one each for update, insert, delete and query, pass request
 * headers to BeltaroAutorization.ValidateAuthorization along with the operation type and the fixed
 * name "Beltaro.ETL9001.BO". The headers come from a LjEtlTransportadorasDomainService when one
 * can be found, otherwise from ServiceHelper.GetHttpHeaders. The service is taken first from a
 * field set by Authorize, then from the authorization context. Authorize lets code run the check
 * directly, without a principal or context.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlTransportadoras
{
    public class TransportadorasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Only Authorize sets this field, and it keeps its value afterwards, so a later framework
        /// call to IsAuthorized on the same instance also uses this service instead of the
        /// context's. Passing null to Authorize clears it.
        /// </summary>
        private LjEtlTransportadorasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // With no stored service, the context is asked for one. The as cast yields null
                // when the context returns another type, and a null context also gives null.
                domainService = authorizationContext != null
                    ? authorizationContext.GetService(typeof(LjEtlTransportadorasDomainService)) as
                      LjEtlTransportadorasDomainService
                    : null;
            }
            // A missing service falls back to ServiceHelper.GetHttpHeaders, so the check can still
            // run outside a domain service call. The result is whatever ValidateAuthorization
            // returns.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns the result directly rather than through the framework pipeline. The argument
        /// defaults to null, which leaves only the header fallback, since no context is passed.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlTransportadorasDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null, so IsAuthorized skips the context lookup and relies on the
            // field just set or on the fallback headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update check, but validates AuthorizationType.Insert.
    /// </summary>
    public class TransportadorasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlTransportadorasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null
                    ? authorizationContext.GetService(typeof(LjEtlTransportadorasDomainService)) as
                      LjEtlTransportadorasDomainService
                    : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTransportadorasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow, validating AuthorizationType.Delete.
    /// </summary>
    public class TransportadorasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlTransportadorasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null
                    ? authorizationContext.GetService(typeof(LjEtlTransportadorasDomainService)) as
                      LjEtlTransportadorasDomainService
                    : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTransportadorasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// Same flow, validating AuthorizationType.Query.
    /// </summary>
    public class TransportadorasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute 
    {
        private LjEtlTransportadorasDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null
                    ? authorizationContext.GetService(typeof(LjEtlTransportadorasDomainService)) as
                      LjEtlTransportadorasDomainService
                    : null;
            }
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTransportadorasDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    } 
}
