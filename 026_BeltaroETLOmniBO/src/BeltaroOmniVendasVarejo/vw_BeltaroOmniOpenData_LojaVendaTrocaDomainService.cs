/*
 * Defines four authorization attributes for RIA Services domain operations. Each one overrides
 * IsAuthorized with a single statement that returns AuthorizationResult.Allowed. The framework's
 * per-operation authorization step therefore always succeeds for members that carry these
 * attributes, whatever the principal or context passed in.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Omni.Stage.ERP.EDM;
    using System.ServiceModel.DomainServices.Server;

    public class LojaVendaTrocaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaTrocaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// A null or unauthenticated principal reaches the same return statement, since the
        /// argument is never dereferenced or inspected.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaTrocaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaTrocaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No error message is ever produced here, because the only value returned is Allowed
            // rather than a denial result.
            return AuthorizationResult.Allowed;
        }
    }
}
