namespace Beltaro.ETL9001.BO.LjEtlParametros
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

#pragma warning disable 1591

    /// <summary>
    /// Authorization attribute for <see cref="LjEtlParametrosDomainService"/> operation.
    /// </summary>
    public class LjEtlParametrosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verify if user is authorized to execute operation.
        /// </summary>
        /// <param name="principal">The user's information.</param>
        /// <param name="authorizationContext">The authorization context object provides operation's infomation.</param>
        /// <returns>An authorization result value that indicate whether user is authorized to execute operation.</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every caller is allowed for any operation this attribute guards. Neither the
            // principal nor the context is read, so the attribute places no restriction on
            // LjEtlParametrosDomainService.
            return AuthorizationResult.Allowed;
        }
    }

#pragma warning restore 1591
}
