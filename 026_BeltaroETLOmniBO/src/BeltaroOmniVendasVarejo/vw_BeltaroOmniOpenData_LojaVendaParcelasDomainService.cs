/*
 * Declares four RIA Services authorization attributes with identical bodies. Each overrides
 * IsAuthorized to return AuthorizationResult.Allowed. Whenever the framework evaluates one of them
 * for an operation it is placed on, that operation goes ahead no matter who calls it.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Omni.Stage.ERP.EDM;
    using System.ServiceModel.DomainServices.Server;

    public class LojaVendaParcelasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The framework passes in the current principal and the authorization context, but this
        /// override returns without using either, so no identity, role or request data changes the
        /// outcome.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaParcelasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaParcelasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaParcelasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The answer is the same for every call, including repeated or concurrent ones,
            // because the method holds no state and reads no input.
            return AuthorizationResult.Allowed;
        }
    }
}
