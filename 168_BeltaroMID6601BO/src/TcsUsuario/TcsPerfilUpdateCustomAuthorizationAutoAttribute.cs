using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// Checks Update rights on profiles using the service's request headers, or the current HTTP
    /// headers when there is no service.
    /// </summary>
    public class TcsPerfilUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsUsuarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService)) as Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfil", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Manual entry point for the domain service. Passing null clears any stored service, so
        /// the check falls back to the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }
}
