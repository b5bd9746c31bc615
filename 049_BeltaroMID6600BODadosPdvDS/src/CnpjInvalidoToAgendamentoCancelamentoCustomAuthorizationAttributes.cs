/*
 * Authorization attributes gate each operation (Insert, Update, Delete, Query) on several entity
 * sets of the DadosPdvDS domain service. Classes without the "Auto" suffix grant every request
 * without reading anything. Each "Auto" class calls BeltaroAutorization.ValidateAuthorization with
 * its fixed operation type, a fixed entity name string and a set of headers. The headers come from
 * a DadosPdvDSDomainService when one can be found, and from ServiceHelper.GetHttpHeaders()
 * otherwise. The public Authorize overload runs the same check from ordinary code: it stores the
 * service in an instance field, then calls IsAuthorized with a null principal and context.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;


namespace Beltaro.MID6600.BO.DadosPdvDS
{
	#region CustomAuthorizations
	/// <summary>
	/// Grants or denies inserts of CnpjInvalido; the IPrincipal argument is never read, so the
	/// decision rests only on the operation, the entity string and the headers.
	/// </summary>
	public class CnpjInvalidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		/// <summary>
		/// Set only by Authorize. It stays null when the framework alone invokes the attribute, and
		/// a call to Authorize() with no argument sets it back to null.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// Finds a service in this order: the stored field, then the context's service lookup, then
		/// none. With no service, the current HTTP headers are used instead of the service's
		/// Headers property.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// The "as" cast yields null when the context returns nothing or an object of another
			// type, so such a context falls through to ServiceHelper.GetHttpHeaders() rather than
			// throwing.
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// The result of ValidateAuthorization is returned unchanged. The string literal is the
			// only thing that separates this class from the other Insert classes, so a copied
			// class must change it.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.CnpjInvalido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// An overload next to the framework's own Authorize(IPrincipal, AuthorizationContext).
		/// Because the parameter is optional, Authorize() alone binds here, and since it passes a
		/// null context, the lookup step is skipped.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			// Written before the call so IsAuthorized sees it. The value persists on this
			// instance, so a later framework call on the same instance uses these headers instead
			// of looking a service up.
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Delete check for CnpjInvalido, identical to the Insert class except for
	/// AuthorizationType.Delete.
	/// </summary>
	public class CnpjInvalidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// Example: Authorize(null) leaves the field null, and the null context skips GetService,
		/// so the check runs against ServiceHelper.GetHttpHeaders().
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Only the AuthorizationType argument distinguishes this call from the Insert one
			// above; the final false is passed unchanged in every class here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.CnpjInvalido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Passing a service here makes its Headers property the header source, taking precedence
		/// over whatever the framework context would supply.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Query check for CnpjInvalido; unlike the other entity sets here, this one has no Update
	/// class and no always-allow class alongside it.
	/// </summary>
	public class CnpjInvalidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Under AuthorizationType.Query the same headers and entity name are checked as for
			// Insert and Delete, so separate rules can apply per operation.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.CnpjInvalido", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Always-allow Update attribute for Compra: it returns Allowed for any principal and any
	/// context, even null, without reading headers or calling ValidateAuthorization.
	/// </summary>
	public class CompraUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Insert counterpart of the always-allow Compra attribute; nothing is checked.
	/// </summary>
	public class CompraInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Delete counterpart; it grants every call unconditionally.
	/// </summary>
	public class CompraDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Query counterpart; it grants every call unconditionally.
	/// </summary>
	public class CompraQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Header-based Update check for Compra; this is the class that consults BeltaroAutorization,
	/// unlike CompraUpdateCustomAuthorizationAttribute above.
	/// </summary>
	public class CompraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Entity name "Beltaro.MID6600.BO.DadosPdvDS.Compra" combined with Update; headers
			// come from the resolved service or the current HTTP request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Compra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Running this check directly does not involve the framework's principal; a caller that
		/// passes no service relies on an HTTP request being available to ServiceHelper.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Insert check for Compra.
	/// </summary>
	public class CompraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Same shape as the Update call above, with AuthorizationType.Insert.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Compra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Delete check for Compra.
	/// </summary>
	public class CompraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Delete with the Compra entity name; the fallback order for headers
			// is unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Compra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Each call overwrites the field, so the most recent caller's service is the one a later
		/// IsAuthorized call on this instance will see.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Query check for Compra.
	/// </summary>
	public class CompraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Query with the Compra entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Compra", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Always-allow Update attribute for Configuracoes_SAP; it performs no check.
	/// </summary>
	public class Configuracoes_SAPUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Insert attribute for Configuracoes_SAP.
	/// </summary>
	public class Configuracoes_SAPInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Delete attribute for Configuracoes_SAP.
	/// </summary>
	public class Configuracoes_SAPDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Query attribute for Configuracoes_SAP.
	/// </summary>
	public class Configuracoes_SAPQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Header-based Update check for Configuracoes_SAP.
	/// </summary>
	public class Configuracoes_SAPUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// The entity string keeps the underscore of the type name, "Configuracoes_SAP".
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_SAP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Example: Authorize(svc) stores svc, then IsAuthorized(null, null) uses svc.Headers
		/// directly, because the field is not null.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Insert check for Configuracoes_SAP.
	/// </summary>
	public class Configuracoes_SAPInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Starts from the service stored by Authorize; only when that is null is the framework
			// context asked for one.
			var domainService = _domainService;
			// When the context is null as well, for example on a direct Authorize() call,
			// domainService stays null and the next line reads the HTTP headers.
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Insert with the Configuracoes_SAP entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_SAP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Delete check for Configuracoes_SAP.
	/// </summary>
	public class Configuracoes_SAPDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Service resolution follows the same order as above: stored field, then context
			// lookup.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Delete with the Configuracoes_SAP entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_SAP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Query check for Configuracoes_SAP.
	/// </summary>
	public class Configuracoes_SAPQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// Falls back to the context only when Authorize was not given a service.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Query with the Configuracoes_SAP entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_SAP", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Always-allow Update attribute for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Insert attribute for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Delete attribute for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Query attribute for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Header-based Update check for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Update with the ConsultaAgendamentoDownload entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ConsultaAgendamentoDownload", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Insert check for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The stored service wins over any service the context could provide.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Insert with the ConsultaAgendamentoDownload entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ConsultaAgendamentoDownload", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Delete check for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Delete with the ConsultaAgendamentoDownload entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ConsultaAgendamentoDownload", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Query check for ConsultaAgendamentoDownload.
	/// </summary>
	public class ConsultaAgendamentoDownloadQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Query with the ConsultaAgendamentoDownload entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ConsultaAgendamentoDownload", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Reset and check in one step: passing null clears any service kept from an earlier call
		/// before the check runs.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Always-allow Update attribute for DadosAgendamentoCancelamento.
	/// </summary>
	public class DadosAgendamentoCancelamentoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Insert attribute for DadosAgendamentoCancelamento.
	/// </summary>
	public class DadosAgendamentoCancelamentoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Delete attribute for DadosAgendamentoCancelamento.
	/// </summary>
	public class DadosAgendamentoCancelamentoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Always-allow Query attribute for DadosAgendamentoCancelamento.
	/// </summary>
	public class DadosAgendamentoCancelamentoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Header-based Update check for DadosAgendamentoCancelamento; for this entity set, only Update
	/// and Insert have a header-based class.
	/// </summary>
	public class DadosAgendamentoCancelamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Update with the DadosAgendamentoCancelamento entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoCancelamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Header-based Insert check for DadosAgendamentoCancelamento.
	/// </summary>
	public class DadosAgendamentoCancelamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// AuthorizationType.Insert with the DadosAgendamentoCancelamento entity name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoCancelamento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Like the other overloads, it passes a null principal and context, so the outcome depends
		/// only on the service given here or on the HTTP headers.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion CustomAuthorizations
}
