using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// Checks whether the caller may delete TcsPerfilRegraModulo records, using the shared
    /// permission check and the request headers.
    /// </summary>
    public class TcsPerfilRegraModuloDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsUsuarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as passed by Authorize, leaves the service null, so the headers
                // then come from the current HTTP request.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
            }

            // The record type string must match the name the permission check knows. The header
            // source is the domain service's Headers when a service is present, otherwise the HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code call the check directly, outside attribute evaluation. Passing null clears the
        /// stored service.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal is never read by this check, so null is passed for it.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The query check for TcsPerfilRegraModulo. The service given to Authorize is used when
    /// there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class TcsPerfilRegraModuloQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsUsuarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
