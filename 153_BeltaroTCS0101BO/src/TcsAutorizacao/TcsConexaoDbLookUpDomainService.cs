/*
 * Supplies the update, insert, delete and query authorization attributes for the TcsConexaoDb
 * domain service. Because each is its own type, each can be placed on a single operation. All four
 * still return AuthorizationResult.Allowed without reading the principal or the authorization
 * context.
 */
using System.Security.Authentication;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Resources.Localization;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    #region IMetodos Customizados para Autorizacao

    /// <summary>
    /// Autorizacao de Update Customizado para BO
    /// </summary>
    public class TcsConexaoDbUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither argument is read, so the result never depends on who calls or on which entity is
        /// being changed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorizacao de Insert Customizado para BO
    /// </summary>
    public class TcsConexaoDbInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorizacao de Delete Customizado para BO
    /// </summary>
    public class TcsConexaoDbDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete is allowed on the same unconditional terms as insert and update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Autorizacao de Query Customizado para BO
    /// </summary>
    public class TcsConexaoDbQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries pass as well, so any row filtering has to happen outside this attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    #endregion
}
