/*
 * Declares one authorization attribute for the product-sheet import value domain service, whose
 * check returns Allowed for any principal and context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlProdutosFichaImportacaoValor {
    public class LjEtlProdutosFichaImportacaoValorDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute {

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
