using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlReservaTipo
{
    /// <summary>
    /// Classes de validações customizados do serviço LjEtlReservaTipoDomainService.
    /// </summary>
    /// <example>
    /// // Exemplos de regras customizadas de acesso a métodos
    /// [LjEtlReservaTipoDomainServiceCustomAuthorization] - atributo que retorna Authorization.Allowed - Permite a execução do método sem precisar validar com o banco de dados.
    /// [LjEtlReservaTipoDomainServiceCustomAuthorization] - atributo que retorna Authorization.Denied - Impede a execução do método.
    /// </example>
    public class LjEtlReservaTipoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Validação customizada do serviço LjEtlReservaTipoDomainService.
        /// </summary>
        /// <param name="principal">IPrincipal vinda do método IsAuthorized.</param>
        /// <param name="authorizationContext">AuthorizationContext vinda do método IsAuthorized.</param>
        /// <returns>Retorno do método IsAuthorized.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for every call of the service this attribute marks. No principal,
            // context or access table is consulted.
            return AuthorizationResult.Allowed;
        }
    }

}
