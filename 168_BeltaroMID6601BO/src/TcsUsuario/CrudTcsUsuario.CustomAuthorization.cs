using Beltaro.Business.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.MID6601.BO.TcsUsuario
{

    /// <summary>
    /// Classe de autorização manual para o domainService de usuario
    /// </summary>
    public class TcsUsuarioDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows every operation on the user domain service. No principal, context or
        /// permission service is consulted.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
