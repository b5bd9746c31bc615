/*
 * Four authorization attributes, one each for update, insert, delete and query of the same entity,
 * return Allowed whatever principal and context they are given. They hold no state, so the result
 * does not depend on call order or on which request shares an instance.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using model = SolsaDex.EDM;
using dto = Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq
{
    /// <summary>
    /// Grants update to every caller. The header-based check for this entity is in the Auto variant
    /// of this attribute.
    /// </summary>
    public class WEtlAdministradorasCartaoBloqUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            // No condition guards this result, so a null principal or a null context still yields
            // Allowed.
            return AuthorizationResult.Allowed;
        }    
    }




    public class WEtlAdministradorasCartaoBloqInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            return AuthorizationResult.Allowed;
        }    
    }




    public class WEtlAdministradorasCartaoBloqDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            return AuthorizationResult.Allowed;
        }    
    }




    public class WEtlAdministradorasCartaoBloqQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) 
        {
            return AuthorizationResult.Allowed;
        }    
    }


}
