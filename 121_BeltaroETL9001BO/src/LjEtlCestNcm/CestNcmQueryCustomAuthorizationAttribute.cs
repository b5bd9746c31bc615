/*
 * Permits queries on CestNcm unconditionally, unlike CestNcmQueryCustomAuthorizationAutoAttribute,
 * which checks headers through ValidateAuthorization.
 */
namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    public class CestNcmQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The principal and context are never read, so null arguments still yield Allowed.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
