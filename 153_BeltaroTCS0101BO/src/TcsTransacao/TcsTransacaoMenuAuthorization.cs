/*
 * Provides four AuthorizationAttribute subclasses for the TcsTransacaoMenu update, insert, delete
 * and query operations. Each overrides IsAuthorized and returns AuthorizationResult.Allowed
 * straight away, without reading the principal or the AuthorizationContext. The decision is
 * therefore the same for every user, role and entity instance, and only the body of each override
 * decides it.
 */
using System.Xml.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
using System.Security.Principal;
namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Update check for TcsTransacaoMenu.
	/// </summary>
	public class TcsTransacaoMenuUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		/// <summary>
		/// Both arguments go unused; the answer is Allowed even when the principal is null or has
		/// no identity.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoMenuUpdateCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Insert check, with the same constant result as the update check.
	/// </summary>
	public class TcsTransacaoMenuInsertCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoMenuInsertCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Delete check; it applies no role or ownership test.
	/// </summary>
	public class TcsTransacaoMenuDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoMenuDeleteCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Query check; it lets every caller through.
	/// </summary>
	public class TcsTransacaoMenuQueryCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		/// <summary>
		/// The result is the same as in the other three overrides in this file.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsTransacaoMenuQueryCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao
