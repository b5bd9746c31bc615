/*
 * Supplies four authorization attributes, derived from AuthorizationAttribute, for the
 * TcsModuloMenu PUpdate, PInsert, PDelete and PQuery operations. Each one overrides IsAuthorized
 * to return AuthorizationResult.Allowed without reading the caller's principal or the context, so
 * an operation that carries one of them passes this check for every user.
 */
using System.Xml.Serialization; 
using System.ComponentModel.DataAnnotations; 
using Beltaro.Tools; 
using System.Security.Principal;
namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// Check for the PUpdate operation; any rule about who may update would go into the override
	/// below.
	/// </summary>
	public class TcsModuloMenuPUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		/// <summary>
		/// Neither parameter is read, so a null, anonymous or unauthenticated principal gets the
		/// same result as any other.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsModuloMenuPUpdateCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// PInsert check, with the same unconditional result as the PUpdate attribute.
	/// </summary>
	public class TcsModuloMenuPInsertCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsModuloMenuPInsertCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// PDelete check; it returns Allowed for every principal and every context.
	/// </summary>
	public class TcsModuloMenuPDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsModuloMenuPDeleteCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao

namespace Beltaro.TCS0101.BO.TcsTransacao
{ 
	/// <summary>
	/// PQuery check; every caller passes it.
	/// </summary>
	public class TcsModuloMenuPQueryCustomAuthorizationAttribute : AuthorizationAttribute 
	{ 
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{ 
			return AuthorizationResult.Allowed ; 
		}// protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
	} // TcsModuloMenuPQueryCustomAuthorizationAttribute 
} // Beltaro.TCS0101.BO.TcsTransacao
