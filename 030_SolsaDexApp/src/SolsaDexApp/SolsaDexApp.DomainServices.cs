#region pt-BR

//using
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

//declaração de namespace
namespace SolsaDex.App.SolsaDexApp
{
    /// <summary>
    /// Defines seven authorization attributes, one for each insert, update, delete or query
    /// operation on LjEtlLogStatus and LjEtlLogStatusItem, all deriving from the DataAnnotations
    /// AuthorizationAttribute. Each one overrides IsAuthorized to return
    /// AuthorizationResult.Allowed without reading the principal or the context, so any operation
    /// marked with one of them passes this check for every caller. The attributes share no state
    /// and need no call order.
    /// </summary>
    public class LjEtlLogStatusUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The result is fixed: the principal's identity and roles are never read, so an
            // anonymous principal is allowed too.
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlLogStatusInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlLogStatusDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// The query attribute behaves the same way as the write attributes above.
    /// </summary>
    public class LjEtlLogStatusQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlLogStatusItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    public class LjEtlLogStatusItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// This returns the same constant result as the other six, and changing one leaves the others
    /// unaffected.
    /// </summary>
    public class LjEtlLogStatusItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}

#endregion
