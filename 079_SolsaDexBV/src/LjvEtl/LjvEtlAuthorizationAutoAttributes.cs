/*
 * Authorization attributes for the ETL domain service, one class per pair of resource key and
 * operation (insert, update, delete or query), all built the same way. Each class either takes a
 * domain service passed to Authorize or resolves one from the AuthorizationContext. It allows the
 * call at once when that service reports IsSecure. Otherwise it hands the operation type, a fixed
 * '#'-separated resource key and a set of HTTP headers to
 * BeltaroAutorization.ValidateAuthorization. Headers come from the domain service when one is
 * found, and from ServiceHelper.GetHttpHeaders otherwise. The only state is the _domainService
 * field, which Authorize writes before it calls IsAuthorized with a null principal and a null
 * context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtl {
	/// <summary>
	/// Checks insert rights. The resource key is a literal and is not built from the class name, so
	/// renaming this class leaves the checked key unchanged; to check a different entity, edit the
	/// string in IsAuthorized.
	/// </summary>
	public class LjEtlEstatisticaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		/// <summary>
		/// Holds the service given to the latest Authorize call, including null. Nothing else
		/// clears it, so a later IsAuthorized call on the same instance uses it ahead of whatever
		/// the context supplies.
		/// </summary>
		private LjvEtlDomainService _domainService = null;

		/// <summary>
		/// The principal argument is never read; the caller's identity reaches the check only
		/// through the headers. Example: Authorize() stores null, and the null context leaves
		/// domainService null. ValidateAuthorization then receives AuthorizationType.Insert with
		/// ServiceHelper.GetHttpHeaders().
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			// Falls back to the context only when no service was stored. The 'as' cast yields null
			// when the context returns nothing or an object of another type, which leads to the
			// ambient-header branch below.
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// The order inside the condition matters: IsSecure is read only after the null test. A
			// secure service returns Allowed without calling ValidateAuthorization or reading any
			// headers. A service whose IsSecure is false passes its own Headers instead of the
			// ambient ones.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Entry point for running the check from code rather than through the attribute pipeline.
		/// Storing the argument first is what lets IsAuthorized, which gets a null principal and
		/// context, see the caller's service.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			// Returns the result of IsAuthorized unchanged, so a denial from ValidateAuthorization
			// reaches the caller as is.
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Same flow as the insert attribute above, but with AuthorizationType.Delete against the same
	/// resource key; only the type argument tells the two classes apart.
	/// </summary>
	public class LjEtlEstatisticaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		/// <summary>
		/// The field belongs to each instance, so a service stored here is unaffected by Authorize
		/// calls on the other attribute classes.
		/// </summary>
		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Passing null clears the stored service, so the next check goes through the context or
		/// the ambient HTTP headers again.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query variant for the same key as the two classes above, and the only one of the three that
	/// passes AuthorizationType.Query.
	/// </summary>
	public class LjEtlEstatisticaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// When a service is found but is not secure, the outcome rests entirely on what
			// ValidateAuthorization returns for Query and that service's Headers.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjLxEtlTipo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Update check whose literal key ends in LjEtlExpProcesso. The LjEtlExpProcesso attributes
	/// further down use the same key, so for a given service and operation both groups pass
	/// identical arguments to ValidateAuthorization.
	/// </summary>
	public class LjEtlExpLoteProcessamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		/// <summary>
		/// With no stored service and no context, as happens after Authorize(), the headers always
		/// come from ServiceHelper.GetHttpHeaders().
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument before checking, and the stored service is kept for later pipeline
		/// calls on this instance.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert counterpart of the update attribute above, with the same key and the same lookup
	/// order: stored service, then context, then ambient headers.
	/// </summary>
	public class LjEtlExpLoteProcessamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// A secure service ends the check here with Allowed; only a missing or non-secure
			// service reaches ValidateAuthorization with AuthorizationType.Insert.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete check for the LjEtlExpProcesso key; apart from the type argument, it is the same as
	/// the other classes in this group.
	/// </summary>
	public class LjEtlExpLoteProcessamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// Example: a stored service with IsSecure false sends AuthorizationType.Delete, the
			// key, and that service's Headers, never the ambient ones.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query check for the LjEtlExpProcesso key, reached either through the attribute pipeline or
	/// through Authorize.
	/// </summary>
	public class LjEtlExpLoteProcessamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			// In the pipeline the context supplies the service, but only while _domainService is
			// null; an earlier Authorize call with a service overrides the context.
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Update check whose key ends in LjEtlExpOperacao, a key that no other group in this file
	/// uses.
	/// </summary>
	public class LjEtlExpOperacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// Both branches yield an AuthorizationResult. Allowed is returned directly, and
			// ValidateAuthorization's result is returned without change.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling Authorize with a service makes the stored service take priority over any context
		/// in later checks on this instance.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert check for the LjEtlExpOperacao key, following the same service, context and header
	/// order as the update class above.
	/// </summary>
	public class LjEtlExpOperacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// With no service found, the ambient HTTP headers are the only input besides the
			// operation type and key.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete check for the LjEtlExpOperacao key.
	/// </summary>
	public class LjEtlExpOperacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// The IsSecure short-circuit applies to deletes as well, so a secure service can
			// delete without ValidateAuthorization being consulted.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query check for the LjEtlExpOperacao key, and the last class in that group.
	/// </summary>
	public class LjEtlExpOperacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			// A context that returns no LjvEtlDomainService is handled like a null context, and
			// ambient headers are used.
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpOperacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Update check for the LjEtlExpProcesso key. It passes the same arguments as the
	/// LjEtlExpLoteProcessamento update class for any given service.
	/// </summary>
	public class LjEtlExpProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// Non-secure path: AuthorizationType.Update, the LjEtlExpProcesso key, and either the
			// service's headers or the ambient ones.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Returns the decision at once, and the given service stays stored on this instance
		/// afterwards.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert check for the LjEtlExpProcesso key.
	/// </summary>
	public class LjEtlExpProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// Only a null service or IsSecure false leads to ValidateAuthorization; every other
			// case returns Allowed.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete check for the LjEtlExpProcesso key.
	/// </summary>
	public class LjEtlExpProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// The header source is chosen only by whether a service was found, not by its IsSecure
			// value.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query check for the LjEtlExpProcesso key.
	/// </summary>
	public class LjEtlExpProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			// A service stored by Authorize is never checked against the context's service; the
			// stored one simply wins.
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlExpProcesso", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Update check whose key ends in LjEtlLog, shared by the four LjEtlLog attribute classes.
	/// </summary>
	public class LjEtlLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// If the stored or resolved service reports IsSecure, updates are allowed without
			// header validation.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// The same instance can serve pipeline calls and direct calls, and the field it writes is
		/// shared between the two.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert check for the LjEtlLog key.
	/// </summary>
	public class LjEtlLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// Example: a context that yields a non-secure service sends AuthorizationType.Insert
			// with that service's Headers.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Delete check for the LjEtlLog key.
	/// </summary>
	public class LjEtlLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// Only the AuthorizationType.Delete argument separates this check from the other
			// LjEtlLog classes.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Query check for the LjEtlLog key.
	/// </summary>
	public class LjEtlLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// Read access uses the same secure bypass as the write operations.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Update check whose key ends in LjEtlLogStatus. In this file that key is checked for update
	/// and insert only.
	/// </summary>
	public class LjEtlLogStatusUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// A non-secure or absent service sends AuthorizationType.Update with the
			// LjEtlLogStatus key to ValidateAuthorization.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlLogStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}
	
	/// <summary>
	/// Insert check for the LjEtlLogStatus key, and the last attribute in this file.
	/// </summary>
	public class LjEtlLogStatusInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute {

		private LjvEtlDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
			var domainService = _domainService;
			if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlDomainService)) as LjvEtlDomainService;
			// As in every class here, a secure service returns Allowed before any header lookup.
			return domainService != null && domainService.IsSecure ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtl#SolsaDex.BV.LjvEtl.LjEtlLogStatus", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Authorize(null) forces the check onto ServiceHelper.GetHttpHeaders(), because
		/// IsAuthorized then has neither a stored service nor a context.
		/// </summary>
		public AuthorizationResult Authorize(LjvEtlDomainService domainService = null) {
			_domainService = domainService;
			return IsAuthorized(null, null);
		}

	}

}
