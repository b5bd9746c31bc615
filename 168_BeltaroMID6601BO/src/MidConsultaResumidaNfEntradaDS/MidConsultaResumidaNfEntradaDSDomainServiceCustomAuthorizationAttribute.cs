/*
 * Authorization attribute placed on the domain service, whose check grants every operation call
 * without inspecting the caller, the request or the service's Headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json;
using System.Web;


namespace Beltaro.MID6601.BO.MidConsultaResumidaNfEntradaDS
{
    /// <summary>
    /// Classe de autorização de DomainService 
    /// </summary> 
    public class MidConsultaResumidaNfEntradaDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed on every path, so principal and authorizationContext are never read.
            return AuthorizationResult.Allowed;
        }
    }
}
