/*
 * Supplies the authorization attribute for the LjEtlLjProdutoImpostoDomainService domain service;
 * RIA Services calls its IsAuthorized override before running a decorated operation and permits
 * the operation only on an allowed result.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9004.BO.LjEtlLjProdutoImposto
{
    /// <summary>
    /// Custom authorization attribute for access to the LjEtlLjProdutoImpostoDomainService domain service.
    /// </summary>
    public class LjEtlLjProdutoImpostoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overridden method provides the principal and the authorization context
        /// to determine if the user principal is authorized.
        /// </summary>
        /// <param name="principal">The System.Security.Principal.IPrincipal instance containing information about the user.</param>
        /// <param name="authorizationContext">An object containing properties and services that are relevant to the validation context.</param>
        /// <returns>true if access is authorized; otherwise, false.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The fixed Allowed result ignores both the principal and the context, so every
            // request to the service passes this check.
            return AuthorizationResult.Allowed;
        }
    }

}
