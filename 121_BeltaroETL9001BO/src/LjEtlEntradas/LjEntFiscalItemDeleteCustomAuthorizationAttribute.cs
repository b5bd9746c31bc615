/*
 * Defines an authorization attribute whose IsAuthorized override grants access on every call,
 * without looking at the request.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Web.Services.Protocols;

using Beltaro.Data;
using Beltaro.Tools;

#line hidden

namespace Beltaro.ETL9001.BO.LjEtlEntradas
{
	public class LjEntFiscalItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Neither principal nor authorizationContext is read, so a call with null arguments
			// also gets Allowed.
			return AuthorizationResult.Allowed;
		}
	}
}
