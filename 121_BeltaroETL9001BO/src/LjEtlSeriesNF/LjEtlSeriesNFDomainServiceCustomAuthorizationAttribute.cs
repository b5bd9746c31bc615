/*
 * Supplies a DataAnnotations authorization attribute whose check grants access to every caller.
 */
#region Usings

using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

#endregion

namespace Beltaro.ETL9001.BO.LjEtlSeriesNF
{
    public class LjEtlSeriesNFDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Neither argument is read, so a null or unauthenticated principal also gets Allowed.
            return AuthorizationResult.Allowed;
        }
    }
}
