/*
 * A single stateless authorization attribute for the store entries query operations, whose check
 * returns Allowed no matter who calls.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    /// <summary>
    /// Classe de autorização customizada dos métodos de busca de entradas da loja,
    /// atualmente permite o acesso a todos os usuários
    /// </summary>
    public class LjEtlLojaEntradasDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Retorna a autorização de acesso a tela, sempre permitida
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are ignored, so no caller is ever denied.
            return AuthorizationResult.Allowed;
        }
    }
}
