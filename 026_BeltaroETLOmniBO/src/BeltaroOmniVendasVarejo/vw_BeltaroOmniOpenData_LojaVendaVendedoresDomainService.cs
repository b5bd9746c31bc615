/*
 * Supplies four RIA Services authorization attributes whose IsAuthorized overrides all return
 * AuthorizationResult.Allowed. The framework evaluates an attribute like these before it calls the
 * decorated operation. Since no branch can deny, the operation's outcome rests on its own logic
 * and not on this check.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Omni.Stage.ERP.EDM;
    using System.ServiceModel.DomainServices.Server;

    public class LojaVendaVendedoresUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The parameters are only accepted to match the base signature. The body ignores them, so
        /// the result does not change with the identity, the operation or the entity in the
        /// context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaVendedoresInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaVendedoresDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaVendedoresQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The query attribute ends the same way as the other three, so all four attributes in
            // this file behave the same for every caller.
            return AuthorizationResult.Allowed;
        }
    }
}
