/*
 * Declares the update, insert, delete and query authorization attributes for LojaSaidasRomaneio,
 * each deriving from AuthorizationAttribute and overriding IsAuthorized. The domain service puts
 * these on its operations next to the Auto variants.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaSaidasRomaneio
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
	using Beltaro.Data;

	#region LojaSaidasRomaneioUpdateCustomAuthorizationAttribute
    /// <summary>
    /// Applied to UpdateLojaSaidasRomaneio.
    /// </summary>
    public class LojaSaidasRomaneioUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Ignores the principal and the context, so this attribute never blocks an update; any
            // refusal has to come from the other attribute on the method.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
	#endregion

	#region LojaSaidasRomaneioInsertCustomAuthorizationAttribute
    /// <summary>
    /// Applied to InsertLojaSaidasRomaneio; returns Allowed for every caller.
    /// </summary>
    public class LojaSaidasRomaneioInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
	#endregion

	#region LojaSaidasRomaneioDeleteCustomAuthorizationAttribute
    /// <summary>
    /// Applied to DeleteLojaSaidasRomaneio; returns Allowed for every caller.
    /// </summary>
    public class LojaSaidasRomaneioDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
	#endregion

	#region LojaSaidasRomaneioQueryCustomAuthorizationAttribute
    /// <summary>
    /// Applied to GetLojaSaidasRomaneioCounting; returns Allowed unconditionally, so it never
    /// rejects a count request.
    /// </summary>
    public class LojaSaidasRomaneioQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
	#endregion
}

#pragma warning restore 1591
