/*
 * Holds four authorization attributes that the RIA Services framework runs before the operations
 * they decorate. Each returns Allowed right away. Applying any of them therefore adds a check that
 * never rejects and never depends on the caller or on the entity being processed.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniVendasVarejo
{
    using System.Data.Entity;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Omni.Stage.ERP.EDM;
    using System.ServiceModel.DomainServices.Server;

    public class LojaVendaProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The framework lets an operation run only when the result is Allowed. Because this
            // method returns that value on every path, the update is never stopped here.
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class LojaVendaProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The query check takes the same fixed path as the update, insert and delete checks
            // above. Results are never filtered or refused because of the caller.
            return AuthorizationResult.Allowed;
        }
    }
}
