/*
 * The MidLogDS domain-service attribute grants authorization unconditionally.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Business.Tools;
using System.Web;
using Beltaro.Resources.Localization;
using System.Data.Objects.DataClasses;
using Beltaro.MID6601.BO.MidLogDS;

namespace Beltaro.MID6601.BO.MidLogDS
{
	public class MidLogDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Neither principal nor context is examined, so every caller is allowed.
			return AuthorizationResult.Allowed;
		}
	}

}
