/*
 * Four authorization attributes for update, insert, delete and query on LojaVendaShowroomer grant
 * access to every caller. Each IsAuthorized ignores the principal and the context and returns
 * Allowed. They keep no state and need no call order.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

using System.Security.Permissions;
using System.Diagnostics;

using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaShowroomer
{
	/// <summary>
	/// Because the attribute class is Conditional, its usages stay in compiled metadata only where
	/// CHECK_AUTHORIZATION_IN_DATABASE is defined; elsewhere they are dropped and no check runs.
	/// </summary>
	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// The four classes differ only by name, so whichever one marks an operation, the result at run
	/// time is the same.
	/// </summary>
	[Conditional("CHECK_AUTHORIZATION_IN_DATABASE")]
	public class LojaVendaShowroomerQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
