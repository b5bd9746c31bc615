/*
 * Provides four authorization attributes for DadosBaixaGuarda, covering update, insert, delete and
 * query. Each IsAuthorized override returns AuthorizationResult.Allowed unconditionally, so
 * applying these attributes never blocks an operation.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosBaixaGuardaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No argument is read, so a null principal or context makes no difference to the
            // Allowed result.
            return AuthorizationResult.Allowed;
        }
    }
	
    public class DadosBaixaGuardaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    public class DadosBaixaGuardaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// Like the others, the query attribute performs no check and allows every request.
    /// </summary>
    public class DadosBaixaGuardaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
