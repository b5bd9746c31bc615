/*
 * Declares an authorization attribute for the LjEtlLojaTiposEntradaSaida domain service that
 * grants every request.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;



namespace Beltaro.ETL9001.BO.LjEtlLojaTiposEntradaSaida
{
    public class LjEtlLojaTiposEntradaSaidaDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed without reading the principal or the authorization context, so a
            // null value for either still yields Allowed.
            return AuthorizationResult.Allowed;
        }
    }
	
}
