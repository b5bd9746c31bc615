using System;
using System.ComponentModel.DataAnnotations;


namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    /// <summary>
    /// Custom Authorization code for LjEtlEstoqueProdutosDomainService
    /// </summary>
    /// <returns>
    /// If there are restrictions, return a Result that encompasses your logic, otherwise
    /// return AuthorizationResult.Allowed (denied requests will throw an UnauthorizedAccessException)
    /// </returns>
    public class LjEtlEstoqueProdutosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always allows, so this check never denies a call to the stock service; any restriction
        /// would have to come from other checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
