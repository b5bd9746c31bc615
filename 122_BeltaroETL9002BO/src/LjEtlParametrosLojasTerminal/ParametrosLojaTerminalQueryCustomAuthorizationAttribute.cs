/*
 * Authorization attribute for query operations on the store/terminal parameters entity that
 * permits every query, as its check ignores the caller and context entirely.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlParametrosLojasTerminal
{
    ///<summary>
    /// Autorização para operações de query na entidade Parâmetros de Loja/Terminal
    ///</summary>
    public class ParametrosLojaTerminalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result does not depend on identity, roles or operation, so even an anonymous
            // principal gets Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
