/*
 * Authorization attribute for domain services whose rule ignores both the principal and the
 * authorization context, so every call it guards is allowed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web;

namespace Beltaro.TCS0101.BO.TcsAutorizacao
{
    /// <summary>
    /// Attribute para implementar um atributo de autorização personalizado.
    /// </summary>
    public class TcsAutorizacaoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Overrides of AuthorizationAttribute

        /// <summary>
        /// Método que implementa a regra de autorização.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal,AuthorizationContext authorizationContext)
        {
            // No check runs here, and the result is the same for every request.
            return AuthorizationResult.Allowed;
        }
        #endregion
    }
}
