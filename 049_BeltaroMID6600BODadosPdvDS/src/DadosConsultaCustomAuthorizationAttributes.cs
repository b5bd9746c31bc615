/*
 * Decides whether operations on the DadosConsultaBilhetagem, DadosConsultaCadastral,
 * DadosConsultaCFe, DadosConsultaFechamento and DadosConsultaNF entities may run, using one
 * attribute class per entity and operation. The plain attributes return Allowed without looking at
 * the caller. Each "Auto" attribute passes its operation type and the entity's full name to
 * BeltaroAutorization.ValidateAuthorization, and returns that result unchanged. The headers it
 * checks come from a DadosPdvDSDomainService when one is available and from
 * ServiceHelper.GetHttpHeaders otherwise. The service is found in one of two ways: the framework
 * calls IsAuthorized and the service is looked up in the AuthorizationContext, or code calls
 * Authorize and the service is stored in _domainService before the same check runs.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using Beltaro.Data;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Resources;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// Delete check for the Bilhetagem entity. This entity has only Delete and Query attributes
	/// here, and both are "Auto", so it has no variant that always allows.
	/// </summary>
	public class DadosConsultaBilhetagemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		/// <summary>
		/// Set only by Authorize and null until then. While it is null, a framework-invoked check
		/// must find the service through the AuthorizationContext.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;
		/// <summary>
		/// The principal argument is never read. The decision rests entirely on the headers that
		/// reach ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// The string argument is the entity's full type name, which pairs with
			// AuthorizationType.Delete to name what is checked. If no service was resolved,
			// headers come from the current HTTP request through ServiceHelper. The trailing false
			// is the same in every attribute in this file.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaBilhetagem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Lets code run the check directly, outside the framework's attribute pipeline. Example:
		/// Authorize(svc) checks svc.Headers, while Authorize() falls through to
		/// ServiceHelper.GetHttpHeaders(), because the context passed on is null.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			// This must happen before the call, because IsAuthorized reads the field through ??
			// and only uses the context when the field is null.
			_domainService = domainService;
			// Both arguments are null. The principal is ignored, and a null context skips the
			// GetService lookup, so only the stored service or the HTTP headers can supply data.
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Same flow as the Delete attribute above, with AuthorizationType.Query for the same
	/// Bilhetagem entity name.
	/// </summary>
	public class DadosConsultaBilhetagemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// Trace: Authorize(null) gives a null field and a null context, so domainService is
			// null and ValidateAuthorization receives Query, the Bilhetagem name, the request
			// headers and false.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaBilhetagem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Calling Authorize again replaces whatever service the previous call stored.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Plain attribute: it has no service field and no Authorize helper, so it cannot consult
	/// headers at all.
	/// </summary>
	public class DadosConsultaCadastralUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			// Allowed is returned whatever the principal or context, including when both are null,
			// so any caller passes an Update guarded by this attribute.
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Insert counterpart of the plain Cadastral attribute, and it also always allows.
	/// </summary>
	public class DadosConsultaCadastralInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Like the other plain attributes, it ignores both of its arguments.
	/// </summary>
	public class DadosConsultaCadastralDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// The Query variant of the plain attributes likewise performs no check.
	/// </summary>
	public class DadosConsultaCadastralQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// "Auto" Update attribute for Cadastral. Unlike the plain Update attribute above, it reaches a
	/// real decision through ValidateAuthorization.
	/// </summary>
	public class DadosConsultaCadastralUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			// The as cast yields null if the context holds no DadosPdvDSDomainService. That case
			// then falls through to the HTTP headers and does not throw.
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// The Cadastral entity name goes with AuthorizationType.Update. The headers choice and
			// the final false match the Bilhetagem attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Same contract as every Authorize in this file: store the argument, then run the check
		/// with a null principal and a null context.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Insert check for Cadastral. It has the same structure and differs only in the operation
	/// type.
	/// </summary>
	public class DadosConsultaCadastralInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// AuthorizationType.Insert is passed here. The entity string must match the one the
			// Update, Delete and Query variants use for Cadastral.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Delete check for Cadastral.
	/// </summary>
	public class DadosConsultaCadastralDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// The result is returned as is, so a denial from ValidateAuthorization reaches the
			// caller unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Query check for Cadastral, the last of its four "Auto" variants.
	/// </summary>
	public class DadosConsultaCadastralQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// Query uses the same header source rules as the write operations, so reads and writes
			// are judged on identical input.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCadastral", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			// The null principal here is harmless, because IsAuthorized never reads it.
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// The CFe entity starts its own set of four plain, always-allowing attributes.
	/// </summary>
	public class DadosConsultaCFeUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			// No headers, service or context are read before this result is returned.
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaCFeInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaCFeDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaCFeQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// "Auto" Update check for CFe, built the same way as the Cadastral attributes.
	/// </summary>
	public class DadosConsultaCFeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			// A service set through Authorize takes priority over one in the context, because it
			// is tested first by ??.
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// The CFe entity name is paired with Update here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCFe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Insert check for CFe.
	/// </summary>
	public class DadosConsultaCFeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// Only the operation type differs from the CFe Update line above.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCFe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Delete check for CFe.
	/// </summary>
	public class DadosConsultaCFeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// AuthorizationType.Delete with the CFe name. Fallback headers come from ServiceHelper
			// when no service resolves.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCFe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Query check for CFe.
	/// </summary>
	public class DadosConsultaCFeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// Trace: when the framework calls this with a context holding a service and
			// _domainService is null, that service's Headers are checked with Query and the CFe
			// name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaCFe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Fechamento starts its four plain attributes, each returning Allowed.
	/// </summary>
	public class DadosConsultaFechamentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			// This result does not depend on either argument.
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaFechamentoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaFechamentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaFechamentoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// "Auto" Update check for Fechamento.
	/// </summary>
	public class DadosConsultaFechamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// The Fechamento entity name is passed with Update. The false argument is unchanged
			// from the other attributes.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaFechamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Insert check for Fechamento.
	/// </summary>
	public class DadosConsultaFechamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// Only the operation type separates this call from the Update call above.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaFechamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Delete check for Fechamento.
	/// </summary>
	public class DadosConsultaFechamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// A null domainService switches the headers to the current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaFechamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Query check for Fechamento.
	/// </summary>
	public class DadosConsultaFechamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// Query is paired with the Fechamento name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaFechamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// NF starts its four plain attributes, which always allow.
	/// </summary>
	public class DadosConsultaNFUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			// Allowed is returned unconditionally.
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaNFInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaNFDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	public class DadosConsultaNFQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// "Auto" Update check for NF, the last entity in this file.
	/// </summary>
	public class DadosConsultaNFUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// The NF entity name is passed with Update.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaNF", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Insert check for NF.
	/// </summary>
	public class DadosConsultaNFInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// Insert is passed for NF, with the same header selection as every other "Auto"
			// attribute.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaNF", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}

	/// <summary>
	/// Delete check for NF. NF has no "Auto" Query attribute in this file.
	/// </summary>
	public class DadosConsultaNFDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService ?? (authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService);
			// The Delete type and the NF name determine what ValidateAuthorization is asked to
			// permit.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosConsultaNF", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Supplying a service makes the check use its Headers. Omitting it makes the check use the
		/// request headers.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
			}
		}
}
