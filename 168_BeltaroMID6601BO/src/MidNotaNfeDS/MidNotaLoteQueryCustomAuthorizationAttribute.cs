/*
 * Query-side custom authorization for MidNotaLote; the override returns Allowed unconditionally,
 * so applying it never blocks a query and never inspects who is calling.
 */
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Security.Principal;
using System.Web.Security;

namespace Beltaro.MID6601.BO.MidNotaNfeDS
{
	public class MidNotaLoteQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
    }
}
