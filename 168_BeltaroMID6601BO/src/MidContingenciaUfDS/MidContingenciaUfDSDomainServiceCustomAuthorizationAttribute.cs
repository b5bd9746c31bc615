/*
 * Defines an authorization attribute for the domain service that grants access to every request,
 * whatever principal or context is supplied.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Beltaro.MID6601.EDM;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;


namespace Beltaro.MID6601.BO.MidContingenciaUfDS {
    public class MidContingenciaUfDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is read, so even a null or anonymous principal gets Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
