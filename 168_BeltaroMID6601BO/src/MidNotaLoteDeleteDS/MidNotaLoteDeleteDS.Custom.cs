/*
 * Supplies the authorization attribute for the MidNotaLoteDelete domain service, and that
 * attribute always grants access.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;

namespace Beltaro.MID6601.BO.MidNotaLoteDeleteDS
{
    /// <summary>
    /// Service-level authorization attribute for the MidNotaLoteDelete domain service.
    /// </summary>
    public class MidNotaLoteDeleteDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading the principal or the context.
            return AuthorizationResult.Allowed;
        }
    }
}
