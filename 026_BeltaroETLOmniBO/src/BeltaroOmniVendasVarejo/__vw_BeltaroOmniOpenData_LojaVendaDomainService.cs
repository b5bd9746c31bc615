/*
 * Declares four RIA Services authorization attributes with the same body. The framework calls
 * IsAuthorized on such an attribute before it runs the domain operation the attribute is placed
 * on. All four return AuthorizationResult.Allowed without reading their arguments, so an operation
 * carrying one of them always passes this check.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Omni.Stage.ERP.EDM;
    using System.ServiceModel.DomainServices.Server;

    public class LojaVendaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the authorization context is read here, so an anonymous caller
        /// gets the same answer as any signed-in user.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is constant, so a delete guarded by this attribute is never refused at
            // this step and the check has no side effects.
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
