/*
 * Declares the authorization attribute for MidTokenDSDomainService. Its check returns Allowed for
 * every call without reading the principal or the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidTokenDS
{
    #region MidTokenDSDomainServiceCustomAuthorizationAttribute

    /// <summary>
    /// Classe de autorização do MidTokenDSDomainService.
    /// </summary>
    public class MidTokenDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza sempre a chamada do método.
        /// </summary>
        /// <returns>Retorna autorização de uso do método.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null principal or context still gives Allowed, so this attribute never blocks an
            // operation it is applied to.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

}
