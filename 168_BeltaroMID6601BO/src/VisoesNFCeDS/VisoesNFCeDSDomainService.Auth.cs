/*
 * Supplies one authorization attribute whose check allows every request, looking at no principal,
 * context, headers or permissions.
 */
namespace Beltaro.MID6601.BO.VisoesNFCeDS {
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    public class VisoesNFCeDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            // A null principal or null context still yields Allowed, since neither is read.
            return AuthorizationResult.Allowed;
        }
    }
}
