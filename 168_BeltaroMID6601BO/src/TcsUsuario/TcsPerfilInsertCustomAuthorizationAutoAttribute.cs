using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.TcsUsuario
{
    /// <summary>
    /// Checks Insert rights on profiles using the service's request headers, or the current HTTP
    /// headers when there is no service.
    /// </summary>
    public class TcsPerfilInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private TcsUsuarioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // When Authorize passes null, the context is also null, so the service stays null and
            // the check uses the current HTTP headers.
            if (this._domainService == null)
            {
                this._domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService)) as Beltaro.MID6601.BO.TcsUsuario.TcsUsuarioDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.TcsUsuario.TcsPerfil", this._domainService == null ? ServiceHelper.GetHttpHeaders() : this._domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service and runs the check with a null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(TcsUsuarioDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }
}
