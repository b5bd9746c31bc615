/*
 * Declares one authorization attribute whose IsAuthorized override returns
 * AuthorizationResult.Allowed for every principal and context, so it never blocks the operation it
 * decorates.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Security.Principal;
using Beltaro.TCS0101.EDM;

namespace Beltaro.TCS0101.BO.TcsParametroGrupo
{
    public class TcsParametroGrupoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
