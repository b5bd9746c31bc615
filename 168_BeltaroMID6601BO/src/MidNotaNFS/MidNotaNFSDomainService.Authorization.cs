/*
 * Declares four custom authorization attributes, one each for the update, insert, delete and query
 * operations on MidNotaNfs. Each overrides IsAuthorized to return Allowed without reading the
 * principal or the authorization context. Wherever one of these attributes is applied, it passes
 * every caller, anonymous or authenticated. A denial for those operations can therefore come only
 * from other authorization attributes placed on the same operation, never from these.
 */
namespace Beltaro.MID6601.BO.MidNotaNFS
{	
    using System.ComponentModel.DataAnnotations;	

    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.Security.Principal;
    /// <summary>
    /// Classe que define o comportamento da autorização customizada do
    /// método UpdateMidNotaNfs
    /// </summary>
    public class MidNotaNfsUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Substitui a lógica de autorização padrão que depende de 
        /// perfis ou usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal" do Usuário logado</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Ignores both arguments: a null principal or context still yields Allowed, and no
            // state is kept between calls.
            return AuthorizationResult.Allowed; 
        }
    }
    /// <summary>
    /// Classe que define o comportamento da autorização customizada do
    /// método InsertMidNotaNfs
    /// </summary>
    public class MidNotaNfsInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Substitui a lógica de autorização padrão que depende de 
        /// perfis ou usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal" do Usuário logado</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert gets the same unconditional result; the principal's identity and roles are
            // never consulted.
            return AuthorizationResult.Allowed; 
        }
    }
    /// <summary>
    /// Classe que define o comportamento da autorização customizada do
    /// método DeleteMidNotaNfs
    /// </summary>
    public class MidNotaNfsDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Substitui a lógica de autorização padrão que depende de 
        /// perfis ou usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal" do Usuário logado</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete is allowed on the same terms, whatever record or user is involved.
            return AuthorizationResult.Allowed; 
        }
    }
    /// <summary>
    /// Classe que define o comportamento da autorização customizada do
    /// método GetMidNotaNfs
    /// </summary>
    public class MidNotaNfsQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Substitui a lógica de autorização padrão que depende de 
        /// perfis ou usuários.  
        /// </summary>
        /// <param name="principal">"IPrincipal" do Usuário logado</param>
        /// <param name="authorizationContext">"AuthorizationContext"</param>
        /// <returns>"AuthorizationResult"</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Query likewise always passes, so this attribute never blocks a read of MidNotaNfs.
            return AuthorizationResult.Allowed; 
        }
    }
}
