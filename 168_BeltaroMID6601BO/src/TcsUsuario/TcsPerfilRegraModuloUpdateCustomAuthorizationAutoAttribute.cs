using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// Checks Update rights on profile module rules, using the service's request headers or, when
    /// there is no service, the current HTTP headers.
    /// </summary>
    public class TcsPerfilRegraModuloUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsUsuarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service cached from an earlier call is reused; a context lookup happens only when
            // none is cached.
            if (this._domainService == null)
            {
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService)) as Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfilRegraModulo", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Manual entry point for the domain service; the given service replaces any cached one.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }
}
