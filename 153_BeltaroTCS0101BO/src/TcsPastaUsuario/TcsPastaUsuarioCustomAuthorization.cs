/*
 * Declares four WCF RIA Services authorization attributes covering update, insert, delete and
 * query, which the framework evaluates before running any domain operation marked with one of
 * them. Every override returns AuthorizationResult.Allowed without looking at the caller or the
 * context, so the result never depends on who calls. The attributes hold no fields and share no
 * state, so applying or removing one does not change how the others behave.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.TCS0101.BO.TcsPastaUsuario
{
    /// <summary>
    /// Verifica se o USUÁRIO logado tem as permissões necessárias para atualizar: OPERAÇÕES 
    /// </summary>
    public class TcsPastaUsuarioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o USUÁRIO logado tem as permissões necessárias para atualizar: OPERAÇÕES 
        /// </summary>
        /// <param name="principal">USUÁRIO logado.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal is never inspected, so an update is allowed for any user or role, and
            // also when no one is signed in.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verifica se o USUÁRIO logado tem as permissões necessárias para inserir: OPERAÇÕES
    /// </summary>
    public class TcsPastaUsuarioInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o USUÁRIO logado tem as permissões necessárias para inserir: OPERAÇÕES
        /// </summary>
        /// <param name="principal">USUÁRIO logado.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts pass unconditionally; since the context goes unused, the operation name and
            // the service instance play no part in the outcome.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verifica se o USUÁRIO logado tem as permissões necessárias para excluir: OPERAÇÕES
    /// </summary>
    public class TcsPastaUsuarioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o USUÁRIO logado tem as permissões necessárias para excluir: OPERAÇÕES
        /// </summary>
        /// <param name="principal">USUÁRIO logado.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always Allowed for deletes; returning a different AuthorizationResult with an error
            // message is how RIA Services rejects a call, and that branch never occurs in this
            // method.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Verifica se o USUÁRIO logado tem as permissões necessárias para consultar: OPERAÇÕES
    /// </summary>
    public class TcsPastaUsuarioQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se o USUÁRIO logado tem as permissões necessárias para consultar: OPERAÇÕES
        /// </summary>
        /// <param name="principal">USUÁRIO logado.</param>
        /// <param name="authorizationContext">Contexto da autorização.</param>
        /// <returns>Resultado da autorização.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are admitted for every caller; no arguments are read, so this check cannot
            // fail or throw, whatever the principal or the context holds.
            return AuthorizationResult.Allowed;
        }
    }
}
