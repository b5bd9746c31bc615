/*
 * Supplies an authorization attribute for the MidNotaNfeLogDS domain service that returns Allowed
 * for every call, without reading the principal or the authorization context.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfeLogDS
{
    #region AUTHORIZATION
		
    public class MidNotaNfeLogDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
		
    #endregion
}
