/*
 * Defines four AuthorizationAttribute subclasses, one each for update, insert, delete and query on
 * TcsTransacao. Each IsAuthorized override returns AuthorizationResult.Allowed with no condition.
 * The principal and the AuthorizationContext are both ignored, so the outcome never depends on the
 * user's identity or roles, or on the entity being acted on.
 */
using System.Xml.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
using System.Security.Principal;
namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Update check for TcsTransacao.
	/// </summary>
	public class TcsTransacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		/// <summary>
		/// There is no branch here, so the result is the same whether the principal is null,
		/// anonymous or in any role.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoUpdateCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Insert check, with the same fixed Allowed result as the update attribute.
	/// </summary>
	public class TcsTransacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoInsertCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Delete check for TcsTransacao; it places no condition on the caller.
	/// </summary>
	public class TcsTransacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoDeleteCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Query check; every caller passes it regardless of identity.
	/// </summary>
	public class TcsTransacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoQueryCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao
