/*
 * Declares the domain-level attribute for MidCadastroUrlQrCodeDS. Its IsAuthorized returns
 * AuthorizationResult.Allowed on every call and reads neither the principal nor the authorization
 * context it is given.
 */
namespace Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS
{
    #region Namespaces

    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    #endregion
    
    /// <summary>
    /// Classe que implementa a funcionalidade assinatura do domínio
    /// </summary>
    public class MidCadastroUrlQrCodeDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
