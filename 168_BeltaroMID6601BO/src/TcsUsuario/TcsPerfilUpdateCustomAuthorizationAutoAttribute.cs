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
            // A service passed to Authorize is kept; otherwise one is resolved from the context.
            // When both are null, the current HTTP headers are used instead.
            if (this._domainService == null)
            {
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService)) as Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfil", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Manual entry point for the domain service. Passing null clears any cached service, so
        /// the check falls back to the current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }
}
