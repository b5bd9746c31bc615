/*
 * Grants every request to the LjEtlLojaMotivoCancConserto domain service it decorates, returning
 * Allowed without reading the principal or the authorization context.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoCancConserto
{
    public class LjEtlLojaMotivoCancConsertoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
