/*
 * Defines update, insert, delete and query authorization attributes for
 * DadosConsultaCanceladaInutilizada. Every IsAuthorized override returns
 * AuthorizationResult.Allowed without inspecting its inputs, so these attributes impose no
 * restriction on the operations they mark.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    public class DadosConsultaCanceladaInutilizadaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The principal and context are never read, so an anonymous principal, a null value or
            // any other input yields Allowed.
            return AuthorizationResult.Allowed;
        }
    }
	
    public class DadosConsultaCanceladaInutilizadaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    public class DadosConsultaCanceladaInutilizadaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
	
    /// <summary>
    /// The query attribute is no different: every call is allowed whatever it receives.
    /// </summary>
    public class DadosConsultaCanceladaInutilizadaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
