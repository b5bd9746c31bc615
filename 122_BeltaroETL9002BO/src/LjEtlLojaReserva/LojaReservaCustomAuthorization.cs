/*
 * Declares the authorization attributes placed on the LojaReserva and LojaReservaProduto
 * operations, one for each entity and kind of operation. Each overrides IsAuthorized and returns
 * Allowed without looking at the principal or the context, so every caller passes these checks.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{	
	using System.ComponentModel.DataAnnotations;
	using System.Security.Principal;

	/// <summary>
	/// Applied to UpdateLojaReserva; any rule about who may update must go in this IsAuthorized.
	/// </summary>
	public class LojaReservaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Applied to InsertLojaReserva, with the same unconditional result.
	/// </summary>
	public class LojaReservaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	public class LojaReservaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// The Query attributes are not applied to any of the service methods shown, and they grant
	/// access the same way.
	/// </summary>
	public class LojaReservaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	/// <summary>
	/// Applied to UpdateLojaReservaProduto, which runs its own parent-delete test after this check
	/// passes.
	/// </summary>
	public class LojaReservaProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	public class LojaReservaProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	public class LojaReservaProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	
	public class LojaReservaProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
