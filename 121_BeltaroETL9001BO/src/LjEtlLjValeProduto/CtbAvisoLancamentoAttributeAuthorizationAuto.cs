/*
 * Defines four authorization attributes for CtbAvisoLancamento, one each for update, insert,
 * delete and query. Each one returns Allowed without reading the principal or the context, so none
 * of them can deny a call.
 */
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Data.Entity.Validation;

namespace Beltaro.ETL9001.BO.LjEtlLjValeProduto
{
	#region Update Custom Authorization

	/// <summary>
	/// Update check. A null principal or context still gets Allowed, because neither is read.
	/// </summary>
	public class CtbAvisoLancamentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* UpdateCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* UpdateCustom *END*/
		}
	}

	#endregion

	#region Insert Custom Authorization

	/// <summary>
	/// Insert check that is as unconditional as the update one.
	/// </summary>
	public class CtbAvisoLancamentoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* InsertCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* InsertCustom *END*/
		}
	}

	#endregion

	#region Delete Custom Authorization

	/// <summary>
	/// Delete check that returns Allowed for any input.
	/// </summary>
	public class CtbAvisoLancamentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* DeleteCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* DeleteCustom *END*/
		}
	}

	#endregion

	#region Query Custom Authorization

	/// <summary>
	/// Query check whose whole body is a return of Allowed.
	/// </summary>
	public class CtbAvisoLancamentoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			/*INIT* QueryCustom *INIT*/
			return AuthorizationResult.Allowed;
			/*END* QueryCustom *END*/
		}
	}

	#endregion

}
