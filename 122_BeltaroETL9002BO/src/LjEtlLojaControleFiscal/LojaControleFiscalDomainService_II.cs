/*
 * Defines three stateless authorization attributes, one each for the insert, delete and query
 * operations of the tarifas screen. The base AuthorizationAttribute calls IsAuthorized for each
 * decorated operation. All three bodies are identical, so the outcome is the same whichever
 * attribute is applied.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal
{
    /// <summary>
    /// Classe de autorização customizada dos métodos de insert da tela de tarifas,
    /// atualmente permite o acesso a todos os usuários
    /// </summary>
    public class LojaControleFiscalTarifasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Retorna a autorização de acesso a tela, sempre permitida
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither the principal nor the authorization context is read, so every caller gets
            // Allowed for insert, whatever its identity or the operation being invoked.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização customizada dos métodos de delete da tela de tarifas,
    /// atualmente permite o acesso a todos os usuários
    /// </summary>
    public class LojaControleFiscalTarifasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Retorna a autorização de acesso a tela, sempre permitida
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same unconditional result for delete, with both arguments ignored.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Classe de autorização customizada dos métodos de busca da tela de tarifas,
    /// atualmente permite o acesso a todos os usuários
    /// </summary>
    public class LojaControleFiscalTarifasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Retorna a autorização de acesso a tela, sempre permitida
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same unconditional result for query, with both arguments ignored.
            return AuthorizationResult.Allowed;
        }
    }

}
