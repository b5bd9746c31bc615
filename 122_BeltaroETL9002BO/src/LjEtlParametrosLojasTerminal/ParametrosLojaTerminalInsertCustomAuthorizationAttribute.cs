/*
 * Authorization attribute for insert operations on the store/terminal parameters entity that lets
 * every insert through, because its check returns a fixed result regardless of input.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlParametrosLojasTerminal
{
    ///<summary>
    /// Autorização para operações de insert na entidade Parâmetros de Loja/Terminal
    ///</summary>
    public class ParametrosLojaTerminalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the authorization context is read, so every caller is
            // granted Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
