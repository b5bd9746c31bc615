/*
 * Declares a single authorization attribute whose check allows every principal.
 */
namespace Beltaro.TCS0101.BO.TcsTransacao
{
     using System.ComponentModel.DataAnnotations;
     using System.Security.Authentication;
     using System.Security.Principal;	

    public class TcsTransacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed without reading the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
