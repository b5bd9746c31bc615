/*
 * Defines one authorization attribute for the MidNotaProcessoIncompletoDS domain service whose
 * IsAuthorized returns Allowed unconditionally, so it never denies a call on its own.
 */
namespace Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS
{	
    using System.ComponentModel.DataAnnotations;	
    using Business.Tools;
    using System.Security.Principal;
    /// <summary>
    /// Classe que define o comportamento da autorização customizada
    /// dos métodos no DomainService
    /// </summary>
    public class MidNotaProcessoIncompletoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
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
            // Neither the principal nor the context is read, and a null for either still yields
            // Allowed.
            return AuthorizationResult.Allowed; 
        }
    }
}
