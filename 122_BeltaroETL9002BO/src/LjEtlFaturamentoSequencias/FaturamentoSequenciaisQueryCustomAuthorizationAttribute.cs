/*
 * Controls read access to the query this attribute decorates, by overriding the IsAuthorized check
 * that the AuthorizationAttribute base defines.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlFaturamentoSequencias
{
    /// <summary>
    /// Atributo para customização manual de autorização acesso ao método Query do 
    /// serviço de domínio da entidade ltblFaturamentoSequenciais.
    /// </summary>
    public class FaturamentoSequenciaisQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {

            // Returns Allowed whatever principal and context arrive, so every caller may run the
            // query.
            return AuthorizationResult.Allowed;
        }
    }
}
