/*
 * Defines a custom authorization attribute for the MidSatDS domain service whose check allows
 * every call, whatever the principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using System.Web.Security;
using System.Web;
using System.Xml.Serialization;
using System.Data.Objects;

using Beltaro;
using Beltaro.Tools;

using Beltaro.TCS0101.EDM;
using Beltaro.MID6601.EDM;
	

using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidSatDS
{
	/// <summary>
    /// Classe para customização de autorizações do Domain Service MidSatDS
    /// </summary>
    public class MidSatDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every call is Allowed, so the attribute never blocks a request until a real rule is
            // added here.
            return AuthorizationResult.Allowed;
        }   
    }
}
