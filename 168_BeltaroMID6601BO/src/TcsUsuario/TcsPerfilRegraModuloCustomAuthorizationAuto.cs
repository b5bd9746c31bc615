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
            // The domain service is cached on the attribute. Once it is set, later calls reuse it
            // and never look it up from the context again.
            if (_domainService == null)
            {
                // A null context, as passed by Authorize, leaves the service null, so the headers
                // then come from the current HTTP request.
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
            }

            // The record type string must match the name the permission check knows. The header
            // source is the domain service's Headers when a service is present, otherwise the HTTP
            // request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
        }

        /// <summary>
        /// Lets code call the check directly, outside attribute evaluation. Passing null clears the
        /// cached service.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal is never read by this check, so null is passed for it.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The query check for TcsPerfilRegraModulo. It follows the same caching and header rules as
    /// the delete check above.
    /// </summary>
    public class TcsPerfilRegraModuloQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsUsuarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            if (_domainService == null)
            {
                _domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(TcsUsuarioDomainService)) as TcsUsuarioDomainService;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo", _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers, false);
        }

        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
