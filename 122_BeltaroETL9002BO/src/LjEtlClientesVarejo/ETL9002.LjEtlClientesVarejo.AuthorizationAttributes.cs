/*
 * Four WCF RIA Services authorization attributes, one each for update, insert, delete and query on
 * ClientesVarejo, all of which grant access unconditionally. None reads the principal or the
 * context, and they share no state, so the order in which they are evaluated makes no difference.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.ETL9002.BO.LjEtlClientesVarejo;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
	public class ClientesVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for any principal passed in, even null or unauthenticated, so this
		/// attribute never rejects the operation it marks.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	public class ClientesVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	public class ClientesVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

	public class ClientesVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same result as the others, so queries pass this check for every caller.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}
}
