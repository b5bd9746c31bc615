namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaConferencia
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Classe que concentra as regras de autorização da entidade LjEtlLojaCaixaConferencia.
    /// </summary>
    public class LjEtlLojaCaixaConferenciaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o usuário pode inserir, editar, excluir ou visualizar a entidade LjEtlLojaCaixaConferencia
        /// </summary>
        /// <param name="principal">Usuario que está acessando o DomainService.</param>
        /// <param name="authorizationContext">Contexto de autorização.</param>
        /// <returns>Um resultado da validação de autorização.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are ignored, so every operation on
            // LjEtlLojaCaixaConferencia is allowed. No header or permission lookup is made.
            return AuthorizationResult.Allowed;
        }
    }
}
