// GeoMunicipioDSDomainServiceCustomAuthorizationAttribute: the service attribute GeoMunicipioDSDomainService
// carries, written as the part's other service attributes (MidContingenciaUfDS's): the service lets every
// call through, its operations check rights with their own Query/Insert/Update/Delete attributes.
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.GeoMunicipioDS
{
    public class GeoMunicipioDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
