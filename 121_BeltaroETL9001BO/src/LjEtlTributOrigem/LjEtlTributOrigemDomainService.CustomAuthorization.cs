/*
 * Defines an authorization attribute for the domain service that allows every request. It never
 * inspects the principal or the authorization context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9001.BO.LjEtlTributOrigem
{
    /// <summary>
    /// Classe para criar um atributo pronto para uso sobrescrevendo o método IsAuthorized, para validar a autorização do usuário
    /// atual.
    /// Exemplo: Decorar um método do Domain Service com este atributo
    /// </summary>
    public class LjEtlTributOrigemDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método responsável por verificar se o usuário está autorizado
        /// </summary>
        /// <param name="principal">Principal</param>
        /// <param name="authorizationContext">Contexto</param>
        /// <returns>Retornar AuthorizationResult.Allowed caso o usuário esteja autorizado ou new AuthorizationResult("Motivo") caso esteja sem autorização</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every call, even with a null principal or context, so no
            // decorated method is ever refused by this attribute.
            return AuthorizationResult.Allowed;
        }
    }
}
