/*
 * Two attributes that permit every update and insert on VwLjEntFiscalImposto without reading
 * principal or context; nothing here consults BeltaroAutorization.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{  
    /// <summary>
    /// Returns Allowed for all updates.
    /// </summary>
    public class VwLjEntFiscalImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {   
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        } 
    }

    /// <summary>
    /// Returns Allowed for all inserts.
    /// </summary>
    public class VwLjEntFiscalImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {   
            return AuthorizationResult.Allowed;
        }
    }
}
