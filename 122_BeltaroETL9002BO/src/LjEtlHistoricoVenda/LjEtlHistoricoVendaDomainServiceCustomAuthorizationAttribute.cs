/*
 * Authorizes calls to the LjEtlHistoricoVenda domain service or member it decorates, by overriding
 * the IsAuthorized check of the base attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlHistoricoVenda
{
    /// <summary>
    /// Atributo de customização de autorização no domain service da tabela da entidade LjEtlHistoricoVenda.
    /// </summary>
    public class LjEtlHistoricoVendaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants access without reading the principal or the context, so every caller passes.
            return AuthorizationResult.Allowed;
        }
    }
}
