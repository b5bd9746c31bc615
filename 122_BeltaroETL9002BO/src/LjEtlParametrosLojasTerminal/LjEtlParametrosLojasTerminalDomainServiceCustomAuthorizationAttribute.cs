/*
 * Provides one authorization attribute for the store terminal domain service, and its check lets
 * every request through.
 */
namespace Beltaro.ETL9002.BO.LjEtlParametrosLojasTerminal
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Security.Principal;
    using System.Security.Authentication;

    using Beltaro.Tools;

    /// <summary>
    /// Atributo de Autorizaçăo dos Campos.
    /// </summary>
    public class LjEtlParametrosLojasTerminalDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autorizaçăo dos acessos e campos.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading the principal or context, so no access or field rule
            // is applied.
            return AuthorizationResult.Allowed;
        }
    }
}
