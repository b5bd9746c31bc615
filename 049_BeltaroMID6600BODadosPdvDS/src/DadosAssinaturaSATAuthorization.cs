/*
 * Declares update, insert, delete and query authorization attributes for DadosAssinaturaSAT. Their
 * IsAuthorized overrides all return AuthorizationResult.Allowed, so they let every caller through
 * regardless of identity or context.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosAssinaturaSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are ignored; a null or unauthenticated principal still
            // gets Allowed.
            return AuthorizationResult.Allowed;
        }
    }
	
    public class DadosAssinaturaSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    public class DadosAssinaturaSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// The query attribute behaves like the other three: it sets no condition and always returns
    /// Allowed.
    /// </summary>
    public class DadosAssinaturaSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
