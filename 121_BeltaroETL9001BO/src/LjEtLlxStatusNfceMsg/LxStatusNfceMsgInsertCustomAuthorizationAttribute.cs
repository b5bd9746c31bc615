/*
 * Authorization attribute that lets every request through: its check returns Allowed without
 * reading the principal or the authorization context.
 */
namespace Beltaro.ETL9001.BO.LjEtLlxStatusNfceMsg
{
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;
	using Beltaro.Tools;

	public class LxStatusNfceMsgInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
