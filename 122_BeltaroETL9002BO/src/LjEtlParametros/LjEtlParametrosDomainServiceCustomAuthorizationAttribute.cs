/*
 * A domain-service-level authorization attribute whose IsAuthorized returns Allowed for any
 * principal and context, so a service or operation carrying it is never denied by it.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlParametros
{
    public class LjEtlParametrosDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
	    protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
    	{
            return AuthorizationResult.Allowed;
    	}
	}
}
