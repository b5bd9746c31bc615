/*
 * Declares four authorization attributes for the Update, Insert, Delete and Query operations of
 * MidTokenCadastro, each deriving from the domain-services AuthorizationAttribute. Every override
 * returns Allowed without reading the principal or the context. Applying any of them therefore
 * permits that operation for every caller, including one with a null principal.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidTokenCadastroDS
{
    #region MidTokenCadastroUpdateCustomAuthorizationAttribute

    /// <summary>
    /// Classe de autorização para a classe MidTokenCadastro no método Update.
    /// </summary>
    public class MidTokenCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza sempre a chamada do método.
        /// </summary>
        /// <returns>Retorna autorização de uso do método.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither principal nor authorizationContext is read, so a null value for either still
            // yields Allowed.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion



    #region MidTokenCadastroInsertCustomAuthorizationAttribute

    /// <summary>
    /// Classe de autorização para a classe MidTokenCadastro no método Insert.
    /// </summary>
    public class MidTokenCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza sempre a chamada do método.
        /// </summary>
        /// <returns>Retorna autorização de uso do método.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts get the same unconditional result. This attribute never denies, so it adds
            // no restriction of its own to any operation it decorates.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion



    #region MidTokenCadastroDeleteCustomAuthorizationAttribute

    /// <summary>
    /// Classe de autorização para a classe MidTokenCadastro no método Delete.
    /// </summary>
    public class MidTokenCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza sempre a chamada do método.
        /// </summary>
        /// <returns>Retorna autorização de uso do método.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are allowed whatever the caller's identity or roles.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion



    #region MidTokenCadastroQueryCustomAuthorizationAttribute

    /// <summary>
    /// Classe de autorização para a classe MidTokenCadastro no método Query.
    /// </summary>
    public class MidTokenCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Autoriza sempre a chamada do método.
        /// </summary>
        /// <returns>Retorna autorização de uso do método.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries also pass unconditionally, and nothing here filters what a query returns.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

}
