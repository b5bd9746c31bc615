/*
 * Class-level authorization for MidNotaNFSDomainService: the check casts the service to
 * MidNotaNFSDomainService and then returns Allowed, so every operation passes this level; a
 * service of another type makes the cast throw InvalidCastException.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.MidNotaNFS
{
    /// <summary>
    /// Classe de controle de todas operações da domain service MidNotaNFSDomainService
    /// </summary>
    public class MidNotaNFSDomainServiceCustomAuthorizationAttribute : CustomAuthorizationAttribute
    {
        public override AuthorizationResult IsAuthorized(AuthorizationContext authorizationContext, System.ServiceModel.DomainServices.Server.DomainService domainService)
        {
            MidNotaNFSDomainService domainServiceContext = (MidNotaNFSDomainService)domainService;
            return AuthorizationResult.Allowed;
        }
    }
}
