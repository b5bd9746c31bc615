using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Web.DomainServices;
using Beltaro.Business.Base;
using Beltaro.Linq;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Web.Ria;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.EDM_RO;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Business.Tools;
using System.Web;
using Beltaro.Tools.Enumerators;
using Beltaro.Tools.UIMode;
using Beltaro.MID6601.EDM.Implementation;
using Beltaro.MID6601.EDM.Model;
using Beltaro.Resources.Localization;
using System.Data.Objects.DataClasses;
using Beltaro.MID6601.BO.MidLogDS;

namespace Beltaro.MID6601.BO.MidLogDS
{
	public class MidLogDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

}
