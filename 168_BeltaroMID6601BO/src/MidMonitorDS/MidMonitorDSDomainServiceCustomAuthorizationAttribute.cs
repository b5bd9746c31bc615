/*
 * Supplies the domain-service-level authorization attribute for MidMonitorDS, whose check grants
 * access on every call.
 */
namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    
    /// <summary>
    /// Custom domain service authorization.
    /// </summary>
    public class MidMonitorDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Checks if is authorized.
        /// </summary>
        /// <param name="principal">Principal object.</param>
        /// <param name="authorizationContext">Authorization context object.</param>
        /// <returns>Authorization result.</returns>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither principal nor context is read, so every call gets Allowed, including one
            // where both are null.
            return AuthorizationResult.Allowed;
        }
    }
}
