/*
 * Supplies an authorization attribute for the LjEtlLojaSaidasRomaneio domain service that grants
 * every request.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio
{
    #region LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorizationAttribute

    /// <summary>
    /// IsAuthorized returns Allowed for any principal and context, including null ones, so this
    /// attribute never blocks a call.
    /// </summary>
    public class LjEtlLojaSaidasRomaneioDomainServiceCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
    #endregion
}
