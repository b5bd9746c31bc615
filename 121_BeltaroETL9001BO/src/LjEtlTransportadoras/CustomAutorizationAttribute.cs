/*
 * Four authorization attributes for update, insert, delete and query operations on transportadoras
 * each return AuthorizationResult.Allowed for any principal and context, without inspecting
 * either.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlTransportadoras
{
    public class TransportadorasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither parameter is read, so a null principal or context still yields Allowed. Unlike
        /// the header-based update attribute, this one consults no domain service and no headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TransportadorasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class TransportadorasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Query counterpart, which also allows every call without any condition.
    /// </summary>
    public class TransportadorasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
