/*
 * Supplies an authorization attribute for the domain service whose check ignores both the caller
 * and the context, so every operation it decorates passes authorization.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbLxNaturezaOperacao
{
    // Este atributo pode ser usado como um atributo de domínio completo, ou pode ser usado como 
    // uma base de criação de atributos de métodos de consulta por método de domínio.
    public class LjEtlCtbLxNaturezaOperacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither principal nor authorizationContext is read, so the result is identical for every
        /// call, including one with a null principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // O?seguinte?o?valor?de?retorno?sempre?concede?acesso?a?TODOS?OS?USUÁRIOS?AUTENTICADOS (inclusive a usuários anônimos para serviços sem segurança).
            return AuthorizationResult.Allowed;
        }
    }
}
