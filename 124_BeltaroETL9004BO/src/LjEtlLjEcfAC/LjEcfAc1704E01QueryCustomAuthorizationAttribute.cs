/*
 * Query check for LjEcfAc1704E01 that returns Allowed for any principal and context, with no
 * lookup and no call to BeltaroAutorization.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC
{
    public class LjEcfAc1704E01QueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) { return AuthorizationResult.Allowed; }
    }
}
