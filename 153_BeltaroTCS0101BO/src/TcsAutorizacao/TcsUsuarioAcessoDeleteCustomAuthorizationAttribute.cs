/*
 * Hooks into the RIA Services authorization pipeline by deriving from AuthorizationAttribute, so
 * that placing it on a domain operation makes the framework call IsAuthorized with the caller's
 * principal and an authorization context before that operation runs. As written it approves every
 * request.
 */
namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    using Beltaro.Resources.Localization;

    /// <summary>
    /// Classe responsável em verificar se pode deletar um TcsUsuarioAcesso
    /// </summary>
    public class TcsUsuarioAcessoDeleteCustomAuthorizationAttribute :
        AuthorizationAttribute
    {
        /// <summary>
        /// Método responsável em verificar se pode realizar a operação
        /// </summary>
        /// <param name="principal">
        /// Informações iniciais de acesso
        /// </param>
        /// <param name="authorizationContext">
        /// Contexto de verificação das informações e dados atuais
        /// </param>
        /// <returns>
        /// Retorna se pode ou não os dados enviados a partir do contexto informado no domínio
        /// </returns>
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal,
            AuthorizationContext authorizationContext)
        {
            // Neither argument is read, so an unauthenticated or even null principal still
            // receives Allowed; only a result other than Allowed would make the framework stop the
            // operation and report that result's message.
            return AuthorizationResult.Allowed;
        }
    }
}
