/*
 * Four authorization attributes cover the update, insert, delete and query operations of a
 * menu-transaction entity. Each overrides IsAuthorized and returns AuthorizationResult.Allowed
 * without reading the principal or the context. As a result, any operation they decorate passes
 * authorization whoever the caller is. The DataAnnotations base class calls IsAuthorized when the
 * decorated operation is checked; the classes share no state and need no call order. Each
 * operation kind has its own class, so a rule for one can be added without touching the others.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.TcsModulo
{
	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsTransacaoMenuUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Allowed is returned even for an unauthenticated or null principal, because neither
		/// argument is examined.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsTransacaoMenuInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsTransacaoMenuDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}


	/// <summary>
	/// This class represents a custom AuthorizationAttribute that you can use with your domain service class
	/// to enable authorization on the server.
	/// </summary>
	public class TcsTransacaoMenuQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Queries are authorized the same way as the write operations above: always allowed.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
