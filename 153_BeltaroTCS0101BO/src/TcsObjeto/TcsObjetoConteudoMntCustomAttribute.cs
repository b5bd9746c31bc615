/*
 * Four authorization attributes built on the DataAnnotations AuthorizationAttribute, named for
 * update, insert, delete and query. Each one overrides IsAuthorized with the same body and keeps
 * no fields, so they share no state and need no call order. None of them reads the principal or
 * the authorization context, so any member that carries one of them is reported as authorized for
 * every caller. Changing one class leaves the other three as they are, because they share nothing
 * but the base class.
 */
namespace Beltaro.TCS0101.BO.TcsObjeto
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsObjetoConteudoMntUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
            // The result does not depend on either argument: a principal whose
            // Identity.IsAuthenticated is false still gets Allowed, so any denial has to come from
            // a branch placed before this return.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsObjetoConteudoMntInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
            // No member of principal or authorizationContext is touched here, so even a null
            // principal reaches this return without an exception from this method, and the insert
            // check always succeeds.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsObjetoConteudoMntDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
            // Every call ends here with Allowed, so the delete attribute never refuses a request;
            // a restriction would have to return a denying AuthorizationResult ahead of this line.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// TCS - Atribuição de autorização personalizada
    /// </summary>
    public class TcsObjetoConteudoMntQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
            // The query check returns the same unconditional Allowed as the three classes above;
            // if one of them gains a real rule, the others keep granting access until they are
            // changed too.
            return AuthorizationResult.Allowed;
        }
    }
}
