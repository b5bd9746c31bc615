/*
 * Decides whether a caller may run the insert operation this attribute decorates, by overriding
 * the IsAuthorized check that the AuthorizationAttribute base defines.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias
{
    /// <summary>
    /// Permite a implementação customizada do método CanInsertEntity no 
    /// serviço de domínio da entidade ltblFaturamentoSequenciais.
    /// </summary>
    public class FaturamentoSequenciaisInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Neither argument is read, so the result is Allowed for every caller and never
            // depends on identity or role.
            return AuthorizationResult.Allowed;
        }
    }
}
