/*
 * Declares an authorization attribute whose check always returns Allowed, ignoring the principal
 * and context, so every request it guards passes.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlProdutosPrecoFilial2 {
    public class LjEtlProdutosPrecoFilial2DomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
