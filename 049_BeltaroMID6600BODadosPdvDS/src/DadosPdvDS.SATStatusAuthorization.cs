/*
 * Authorization attributes for the DadosPdvDS types RetornoSATConcentradorSAT, Retorno_SAT,
 * StatusSAT, StatusSefaz and TempoMedioAutorizacao, each named for one of the operations Query,
 * Insert, Update or Delete. The attributes whose names end in AutoAttribute pass an
 * AuthorizationType, the full type name as a string and a header set to
 * BeltaroAutorization.ValidateAuthorization, and return its result unchanged. The headers come
 * from a DadosPdvDSDomainService if one is available, and from ServiceHelper.GetHttpHeaders
 * otherwise. The Auto attributes can run inside the framework pipeline through IsAuthorized, or
 * directly through Authorize. The attributes without Auto in their names return Allowed and read
 * nothing.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
	using System.ComponentModel.DataAnnotations;

	#region RetornoSATConcentradorSAT Authorization

	/// <summary>
	/// Query check for RetornoSATConcentradorSAT. The framework reaches it through IsAuthorized,
	/// and other code can call Authorize to get the same AuthorizationResult without the attribute
	/// pipeline.
	/// </summary>
	public class RetornoSATConcentradorSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// The principal is never read. The decision rests only on the operation type, the
		/// type-name string and the chosen headers, and the result of ValidateAuthorization is
		/// returned as is.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// A context whose service is not a DadosPdvDSDomainService makes the "as" cast yield
			// null. Such a call then ends on the HTTP-header branch, just as a call with no
			// context does.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Headers are chosen in this order: the stored service's Headers, then a service found
			// in the context, then GetHttpHeaders(). The last argument, false, is passed unchanged
			// to the validator.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.RetornoSATConcentradorSAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Lets code outside the attribute pipeline run the same check. Passing a service makes its
		/// Headers the source. Passing null, or nothing, clears any stored service, so the current
		/// HTTP headers are used.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// Null principal and null context skip the context lookup in IsAuthorized. So with no
			// argument, the trace is _domainService = null, then domainService = null, then
			// GetHttpHeaders().
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for RetornoSATConcentradorSAT. It follows the same steps as the Query attribute
	/// above and differs only in passing AuthorizationType.Delete.
	/// </summary>
	public class RetornoSATConcentradorSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// Example: during a framework delete whose context holds a DadosPdvDSDomainService, with
		/// Authorize never called, the check sends Delete, the RetornoSATConcentradorSAT name and
		/// that service's Headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.RetornoSATConcentradorSAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Same contract as the Query attribute's Authorize: the argument replaces the stored
		/// field, then IsAuthorized runs with null principal and context.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	#endregion RetornoSATConcentradorSAT Authorization

	#region Retorno_SAT Authorization

	/// <summary>
	/// Update check for Retorno_SAT. It uses the same header-selection steps as the
	/// RetornoSATConcentradorSAT attributes, with AuthorizationType.Update and the Retorno_SAT type
	/// name.
	/// </summary>
	public class Retorno_SATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Starts null, so a framework call made before any Authorize call takes its headers from
		/// the context service or from the HTTP request.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// The type-name string must match the name the validator expects for Retorno_SAT.
			// Changing it changes which rule is checked, not which headers are sent.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Callers that pass a service get a result based on that service's Headers rather than on
		/// the request that happens to be current.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Null clears the stored service, which forces the HTTP header fallback.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for Retorno_SAT. It behaves like the Update attribute but passes
	/// AuthorizationType.Insert.
	/// </summary>
	public class Retorno_SATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Example: Authorize(svc) leads to _domainService = svc, which is not null, so the
			// context is never consulted and svc.Headers goes to the validator with Insert.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// The returned AuthorizationResult is whatever ValidateAuthorization produced. This method
		/// adds no check of its own.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for Retorno_SAT. It has the same flow as the other Auto attributes, with
	/// AuthorizationType.Delete.
	/// </summary>
	public class Retorno_SATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// With neither a stored service nor a context service, this sends Delete, the
			// Retorno_SAT name and GetHttpHeaders() to the validator.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Overwrites any service stored by an earlier call.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for Retorno_SAT. It has the same flow as the other Auto attributes, with
	/// AuthorizationType.Query.
	/// </summary>
	public class Retorno_SATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Whether a query is allowed is decided entirely inside ValidateAuthorization. This
			// method only picks the header source.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Retorno_SAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Calling Authorize() with no argument runs the check against the HTTP headers of the
		/// current request.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Always allows: the principal and context are ignored and no validator is called. Unlike
	/// Retorno_SATUpdateCustomAuthorizationAutoAttribute, this attribute never denies an operation.
	/// </summary>
	public class Retorno_SATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always returns Allowed for Retorno_SAT inserts, without reading the principal, the context
	/// or any headers.
	/// </summary>
	public class Retorno_SATInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always returns Allowed for Retorno_SAT deletes. No headers or services are read.
	/// </summary>
	public class Retorno_SATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Always returns Allowed for Retorno_SAT queries. Only the Auto variant consults
	/// ValidateAuthorization.
	/// </summary>
	public class Retorno_SATQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion Retorno_SAT Authorization

	#region StatusSAT Authorization

	/// <summary>
	/// Update check for StatusSAT. The service given to Authorize is used when there is one;
	/// otherwise it is looked up from each call's context and not kept on the attribute instance.
	/// </summary>
	public class StatusSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the service last passed to Authorize. A null here means each call is resolved
		/// through its context or the HTTP headers.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Sends Update, the StatusSAT type name and the selected headers. For example, a
			// framework call with no context service ends up using GetHttpHeaders().
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.StatusSAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Replaces the stored service, then runs IsAuthorized with null principal and context, so
		/// a non-null argument decides the header source.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for StatusSAT. It has the same flow as the Update attribute, with
	/// AuthorizationType.Insert.
	/// </summary>
	public class StatusSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// The header source here follows the same three-step order as in every Auto attribute
			// in this namespace.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.StatusSAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for StatusSAT. It has the same flow, with AuthorizationType.Delete.
	/// </summary>
	public class StatusSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// A context service found here is used for this call only and is not written to
			// _domainService.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.StatusSAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for StatusSAT. It has the same flow, with AuthorizationType.Query.
	/// </summary>
	public class StatusSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// The result of the validator is returned directly. Nothing is cached between calls.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.StatusSAT", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Returns Allowed for every StatusSAT update, whatever the principal or context.
	/// </summary>
	public class StatusSATUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for every StatusSAT insert. No validator is called.
	/// </summary>
	public class StatusSATInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for every StatusSAT delete, with no inputs read.
	/// </summary>
	public class StatusSATDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for every StatusSAT query. It is the unconditional counterpart of the Query
	/// Auto attribute.
	/// </summary>
	public class StatusSATQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion StatusSAT Authorization

	#region StatusSefaz Authorization

	/// <summary>
	/// Update check for StatusSefaz. The service given to Authorize is used when there is
	/// one; otherwise it is looked up from each call's context and not kept on the attribute
	/// instance.
	/// </summary>
	public class StatusSefazUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Filled only by Authorize. IsAuthorized reads this field but never writes it.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Sends Update, the StatusSefaz type name and the headers chosen by the fallback
			// order: stored service, then context service, then HTTP request.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.StatusSefaz", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Passing a service makes its Headers the basis of the decision. Passing null sends the
		/// lookup back to the context, which is null here, so the HTTP headers are used.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for StatusSefaz. It has the same flow, with AuthorizationType.Insert.
	/// </summary>
	public class StatusSefazInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Example: Authorize(null) leads to domainService = null, and the null context skips
			// GetService, so GetHttpHeaders() supplies the headers for Insert.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.StatusSefaz", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for StatusSefaz. It has the same flow, with AuthorizationType.Delete.
	/// </summary>
	public class StatusSefazDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Only the operation type and the type name differ from the other Auto attributes. The
			// header choice is identical.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.StatusSefaz", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for StatusSefaz. It has the same flow, with AuthorizationType.Query.
	/// </summary>
	public class StatusSefazQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// The StatusSefaz type name passed here selects the rule within ValidateAuthorization.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.StatusSefaz", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Returns Allowed for StatusSefaz updates without consulting any principal, context or
	/// headers.
	/// </summary>
	public class StatusSefazUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for StatusSefaz inserts unconditionally.
	/// </summary>
	public class StatusSefazInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for StatusSefaz deletes unconditionally.
	/// </summary>
	public class StatusSefazDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for StatusSefaz queries unconditionally.
	/// </summary>
	public class StatusSefazQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion StatusSefaz Authorization

	#region TempoMedioAutorizacao Authorization

	/// <summary>
	/// Update check for TempoMedioAutorizacao. The service given to Authorize is used when there
	/// is one; otherwise it is looked up from each call's context and not kept on the attribute
	/// instance.
	/// </summary>
	public class TempoMedioAutorizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same role as in the other Auto attributes: it is set by Authorize and starts null.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Sends Update, the TempoMedioAutorizacao type name and the selected headers, and
			// returns the validator's result unchanged.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		/// <summary>
		/// Stores the argument, then runs the check with null principal and context, so the header
		/// source is this service or, if it is null, the HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for TempoMedioAutorizacao. It has the same flow, with AuthorizationType.Insert.
	/// </summary>
	public class TempoMedioAutorizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// A context service of a different type is rejected by the "as" cast, which leaves the
			// HTTP headers as the source.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for TempoMedioAutorizacao. It has the same flow, with AuthorizationType.Delete.
	/// </summary>
	public class TempoMedioAutorizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			// Sends Delete with the TempoMedioAutorizacao type name and the headers picked by the
			// usual fallback order.
			return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.TempoMedioAutorizacao", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Returns Allowed for TempoMedioAutorizacao queries, with no header or service lookup.
	/// </summary>
	public class TempoMedioAutorizacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for TempoMedioAutorizacao updates unconditionally.
	/// </summary>
	public class TempoMedioAutorizacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for TempoMedioAutorizacao inserts unconditionally.
	/// </summary>
	public class TempoMedioAutorizacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Returns Allowed for TempoMedioAutorizacao deletes unconditionally.
	/// </summary>
	public class TempoMedioAutorizacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion TempoMedioAutorizacao Authorization
}
