/*
 * Declares one authorization attribute for the LjEtlManterVersaoAplicativo domain service. Its
 * check returns Allowed for every call and ignores the principal and the authorization context, so
 * applying it adds no restriction to the members it marks.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using Beltaro.ETL9002.EDM;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlManterVersaoAplicativo
{
	#region LjEtlManterVersaoAplicativoDomainServiceCustomAuthorizationAttribute

	public class LjEtlManterVersaoAplicativoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion LjEtlManterVersaoAplicativoDomainServiceCustomAuthorizationAttribute
}
