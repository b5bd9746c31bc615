/*
 * Four stateless AuthorizationAttribute subclasses, named for update, insert, delete and query on
 * transactions. They mirror the attributes in the object-content file line for line. Each
 * IsAuthorized override returns Allowed without looking at the user's identity or the security
 * context. So the result is the same for every caller and every call order. Nothing here links one
 * class to another, so a change to one of them does not carry over to the rest.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsTransacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </summary>
        /// <param name="principal">
        /// Identidade de segurança do usuário atualmente conectado a esta aplicação.
        /// </param>
        /// <param name="authorizationContext">
        /// Contexto de segurança do ambiente.
        /// </param>
        /// <returns>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither principal nor authorizationContext is consulted, so the outcome is Allowed
            // for authenticated, anonymous and null principals alike; a real update rule would
            // need to inspect these arguments before this line.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsTransacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </summary>
        /// <param name="principal">
        /// Identidade de segurança do usuário atualmente conectado a esta aplicação.
        /// </param>
        /// <param name="authorizationContext">
        /// Contexto de segurança do ambiente.
        /// </param>
        /// <returns>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The insert override grants access on every path because this is its only statement;
            // no role, name or context property is checked.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsTransacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </summary>
        /// <param name="principal">
        /// Identidade de segurança do usuário atualmente conectado a esta aplicação.
        /// </param>
        /// <param name="authorizationContext">
        /// Contexto de segurança do ambiente.
        /// </param>
        /// <returns>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The delete attribute returns Allowed without any condition, so it cannot stop a
            // delete request for any user or context.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsTransacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </summary>
        /// <param name="principal">
        /// Identidade de segurança do usuário atualmente conectado a esta aplicação.
        /// </param>
        /// <param name="authorizationContext">
        /// Contexto de segurança do ambiente.
        /// </param>
        /// <returns>
        /// Método para sobreposição de verificação de autorização personalizado.
        /// </returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The query check is unconditional like its three siblings, and the same holds for the
            // matching query attribute in the object-content file.
            return AuthorizationResult.Allowed;
        }
    }
}
