/*
 * Defines four authorization attributes, one for each ParametrosLojaDomainService operation
 * (update, insert, delete, query). Each overrides IsAuthorized to return
 * AuthorizationResult.Allowed without reading the principal or the authorization context. Because
 * the classes are separate, one operation's rule can be changed without affecting the other three.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

namespace Beltaro.ETL9003.BO.ParametrosLoja
{
    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Update.
    /// </summary>
    public class ParametrosLojaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Both arguments are ignored, so an anonymous principal or a null context gets the same
        /// Allowed result as any other caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Insert.
    /// </summary>
    public class ParametrosLojaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Gives the same unconditional result as the update rule, but editing it affects inserts
        /// only.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Delete.
    /// </summary>
    public class ParametrosLojaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Deletes get Allowed whatever the principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// AuthorizationAttribute implementation used to authorize calls on ParametrosLojaDomainService.Query.
    /// </summary>
    public class ParametrosLojaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Queries are allowed no matter who calls.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
