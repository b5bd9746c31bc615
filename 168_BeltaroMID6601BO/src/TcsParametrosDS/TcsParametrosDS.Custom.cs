/*
 * Authorization attribute for the TcsParametrosDS domain service. Its IsAuthorized ignores both
 * the principal and the authorization context and returns Allowed, so it admits every call it
 * guards.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Security.Principal;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using Beltaro.Tools;
using Newtonsoft.Json;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.TcsParametrosDS
{
	/// <summary>
	/// Authorization attribute for Domain Service
	/// </summary>
	public class TcsParametrosDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// No identity or header data is consulted; the result is Allowed for each call.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

}
