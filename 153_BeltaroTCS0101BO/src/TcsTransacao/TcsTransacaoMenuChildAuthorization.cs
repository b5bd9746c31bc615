/*
 * Declares three AuthorizationAttribute subclasses for the TcsTransacaoMenuChild update, insert
 * and delete operations. Each IsAuthorized override ignores the principal and the
 * AuthorizationContext and returns AuthorizationResult.Allowed, so the three checks give the same
 * answer to every user.
 */
using System.Xml.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
using System.Security.Principal;
namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Update check for TcsTransacaoMenuChild.
	/// </summary>
	public class TcsTransacaoMenuChildUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		/// <summary>
		/// The principal is not examined, so identity and roles have no effect on the result.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoMenuChildUpdateCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Insert check, with the same fixed Allowed result.
	/// </summary>
	public class TcsTransacaoMenuChildInsertCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoMenuChildInsertCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Delete check; it returns Allowed for every caller and context.
	/// </summary>
	public class TcsTransacaoMenuChildDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoMenuChildDeleteCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao
