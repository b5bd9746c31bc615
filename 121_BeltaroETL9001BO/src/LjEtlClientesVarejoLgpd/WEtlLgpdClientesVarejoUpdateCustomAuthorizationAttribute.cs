/*
 * Authorization attribute that grants update calls unconditionally; UpdateWEtlLgpdClientesVarejo
 * carries it with the Auto attribute, whose ValidateAuthorization check can refuse.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejoLgpd
{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.SqlClient;
    using System.Data.Linq.SqlClient;
    using Beltaro.Tools; 
    using Beltaro.Business.Tools; 
    public class WEtlLgpdClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Principal and context are never read, so null values still yield Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
