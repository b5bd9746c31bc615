/*
 * Declares four authorization attributes for the TcsTransacaoDependente update, insert, delete and
 * query operations. Every class inherits from AuthorizationAttribute and overrides only
 * IsAuthorized, and every override returns AuthorizationResult.Allowed at once. Nothing from the
 * IPrincipal or the AuthorizationContext is consulted, so the four checks grant access to every
 * user for every entity.
 */
using System.Xml.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
using System.Security.Principal;
namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Update attribute for TcsTransacaoDependente records.
	/// </summary>
	public class TcsTransacaoDependenteUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		/// <summary>
		/// The caller's principal is never inspected, so a user who is not logged in gets the same
		/// answer as an administrator.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoDependenteUpdateCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Insert attribute; it grants access the same way as the update attribute.
	/// </summary>
	public class TcsTransacaoDependenteInsertCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoDependenteInsertCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Delete attribute; it returns Allowed whatever the context holds.
	/// </summary>
	public class TcsTransacaoDependenteDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoDependenteDeleteCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Query attribute; every caller passes it.
	/// </summary>
	public class TcsTransacaoDependenteQueryCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			// The result is fixed at Allowed, so nothing about the request can change it.
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoDependenteQueryCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao
