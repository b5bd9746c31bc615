/*
 * Defines nine authorization attributes for DocMultimidia and DocMultimidiaConfig operations: the
 * domain service itself plus update, insert, delete and query. Each one overrides IsAuthorized to
 * return AuthorizationResult.Allowed without reading the principal or the context. A member marked
 * with any of them therefore passes that check for every caller. The classes share no state and do
 * not depend on each other, so any one can be changed alone.
 */
using System.Web;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using Beltaro.Resources.Localization;
using Beltaro.TCS0101.BO.TcsAutorizacao;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    /// <summary>
    /// Meant for the service class as a whole, while the attributes below are meant for single
    /// operations.
    /// </summary>
    public class DocMultimidiaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal and context are ignored, so a call is allowed even when the user is
        /// anonymous.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// To deny, IsAuthorized would return an AuthorizationResult built with an error message, not
    /// Allowed.
    /// </summary>
    public class DocMultimidiaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class DocMultimidiaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class DocMultimidiaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query attributes apply to reads, so returning Allowed here lets every caller see all
    /// DocMultimidia rows this check guards.
    /// </summary>
    public class DocMultimidiaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The Config attributes repeat the same four operations for DocMultimidiaConfig entities.
    /// </summary>
    public class DocMultimidiaConfigUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class DocMultimidiaConfigInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class DocMultimidiaConfigDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Like the others, this one has no constructor arguments and keeps no state, so one instance
    /// can serve any number of calls.
    /// </summary>
    public class DocMultimidiaConfigQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
