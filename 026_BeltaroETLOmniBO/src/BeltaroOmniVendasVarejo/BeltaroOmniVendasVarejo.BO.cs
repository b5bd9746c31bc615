/*
 * Provides one authorization attribute for the retail-sales domain service. Its IsAuthorized
 * override returns Allowed for any principal and context, so it never refuses an operation or
 * service it marks.
 */
using System.Security.Principal;
using System.Transactions;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    public class BeltaroOmniVendasVarejoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
