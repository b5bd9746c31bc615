/*
 * Defines RIA Services authorization attributes for five entity types, in two kinds. The plain
 * attributes ignore their inputs and always return Allowed. The Auto attributes pass an operation
 * kind, a qualified entity name and a set of headers to BeltaroAutorization.ValidateAuthorization,
 * and return its result. The headers come from the first source found: a domain service stored by
 * Authorize, then a DadosPdvDSDomainService resolved from the AuthorizationContext, then the
 * current HTTP request through ServiceHelper.GetHttpHeaders. Authorize stores its argument and
 * then calls IsAuthorized with a null principal and a null context, so a direct call never reaches
 * the context lookup.
 */
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// For ItemICMSPart there is a plain variant only for Query; the other entities up to
	/// MensagemImpressao each have four plain variants.
	/// </summary>
	public class ItemICMSPartQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Neither the principal nor the context is read, so this attribute lets every caller run
		/// ItemICMSPart queries; only the Auto variants below consult BeltaroAutorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Checks Update permission on ItemICMSPart; the later Auto classes repeat this exact shape and
	/// differ only in the AuthorizationType and the entity string they pass.
	/// </summary>
	public class ItemICMSPartUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize; when the framework calls IsAuthorized directly it stays null
		/// unless an earlier Authorize call stored a service.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// The principal argument is never read here: identity reaches ValidateAuthorization only
		/// through the headers chosen below.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// The `as` cast turns a missing service or one of another type into null, and a null
			// context also yields null, so every failed lookup falls through to the HTTP headers.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Example: Authorize(svc) passes (Update,
			// "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSPart", svc.Headers); Authorize() leaves both
			// field and context null, so ServiceHelper.GetHttpHeaders() supplies the headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSPart", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Allows the same check to run from code instead of through RIA Services. Passing a domain
		/// service makes its headers the source. Passing nothing clears any stored service, so the
		/// check reads the current HTTP request headers.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// The field is overwritten before the check, so this call decides the header source,
			// whatever an earlier call stored.
			_domainService = domainService;
			// Passing a null context makes the GetService fallback unreachable, so the result
			// depends only on the argument stored above or on the current HTTP request.
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Same header choice and Authorize flow as the Update class above, but asks
	/// ValidateAuthorization for Insert permission on ItemICMSPart.
	/// </summary>
	public class ItemICMSPartInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// Reads the field first, so a service stored by an earlier Authorize call on this instance
		/// takes precedence over the one in the context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// AuthorizationType.Insert is the only value that differs from the Update sibling; the
			// entity string stays "…ItemICMSPart".
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSPart", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Overwrites the stored service on each call, so Authorize() with no argument always falls
		/// back to the request headers, even after Authorize(svc).
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Delete counterpart for ItemICMSPart, following the same source order: stored service, then
	/// context service, then HTTP headers.
	/// </summary>
	public class ItemICMSPartDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Example: with no stored service and a context that resolves DadosPdvDSDomainService
			// d, the call becomes ValidateAuthorization(Delete, "…ItemICMSPart", d.Headers).
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSPart", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets code check ItemICMSPart delete permission before deleting, using the given
		/// service's headers or, without one, the current request's.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Query counterpart for ItemICMSPart; unlike the plain Query attribute above, its result comes
	/// from ValidateAuthorization and can deny.
	/// </summary>
	public class ItemICMSPartQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// AuthorizationType.Query with the ItemICMSPart name; whatever ValidateAuthorization
			// returns is passed back unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSPart", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument even when it is null, which clears any service that a previous call
		/// left on this instance.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// The four plain ItemICMSST attributes (Update, Insert, Delete, Query) each return Allowed for
	/// any principal and context.
	/// </summary>
	public class ItemICMSSTUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// No input is inspected, so placing this attribute on an operation grants it to every
			// caller.
			return AuthorizationResult.Allowed;
		}
	}
	public class ItemICMSSTInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ItemICMSSTDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ItemICMSSTQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// First of the four Auto attributes for ItemICMSST; the entity string is the only thing
	/// telling ValidateAuthorization which entity is meant, so a class copied from the ItemICMSPart
	/// group that kept the old string would check ItemICMSPart permissions.
	/// </summary>
	public class ItemICMSSTUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Example: Authorize() on this class calls ValidateAuthorization(Update,
			// "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSST", ServiceHelper.GetHttpHeaders()).
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSST", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Same contract as the other Authorize methods: the argument replaces the field, then the
		/// check runs with a null context.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Insert check for ItemICMSST; same header source order as its siblings.
	/// </summary>
	public class ItemICMSSTInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Only AuthorizationType.Insert and the "…ItemICMSST" name vary from the shared
			// pattern.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSST", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Delete check for ItemICMSST.
	/// </summary>
	public class ItemICMSSTDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// A stored service wins; otherwise a DadosPdvDSDomainService from the context;
			// otherwise the request headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSST", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Query check for ItemICMSST, backed by ValidateAuthorization rather than the unconditional
	/// Allowed of the plain Query attribute.
	/// </summary>
	public class ItemICMSSTQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ItemICMSST", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Callers that already hold the domain service should pass it, so that its Headers are
		/// used instead of the ones read from the HTTP request.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Plain ItemImpostoDevol attributes: Update, Insert, Delete and Query each return Allowed
	/// without looking at any input.
	/// </summary>
	public class ItemImpostoDevolUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ItemImpostoDevolInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ItemImpostoDevolDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ItemImpostoDevolQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Auto attributes for ItemImpostoDevol start here, one for each of Update, Insert, Delete and
	/// Query.
	/// </summary>
	public class ItemImpostoDevolUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Example: from the framework, with a context whose GetService returns an object of
			// another type, the cast gives null and the request headers are used with (Update,
			// "…ItemImpostoDevol").
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ItemImpostoDevol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Insert check for ItemImpostoDevol.
	/// </summary>
	public class ItemImpostoDevolInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Same three-way header choice as the other Auto classes; only Insert and the entity
			// name are specific here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ItemImpostoDevol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Delete check for ItemImpostoDevol.
	/// </summary>
	public class ItemImpostoDevolDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ItemImpostoDevol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument before checking, so the call's own argument and not any earlier one
		/// controls which headers reach ValidateAuthorization.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Query check for ItemImpostoDevol, the last of its four Auto variants.
	/// </summary>
	public class ItemImpostoDevolQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// AuthorizationType.Query with "Beltaro.MID6600.BO.DadosPdvDS.ItemImpostoDevol"; the
			// result is returned as ValidateAuthorization produced it.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ItemImpostoDevol", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Plain ListaNfEntradaRetorno attributes: all four (Update, Insert, Delete, Query) return
	/// Allowed unconditionally.
	/// </summary>
	public class ListaNfEntradaRetornoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ListaNfEntradaRetornoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ListaNfEntradaRetornoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class ListaNfEntradaRetornoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// Auto attributes for ListaNfEntradaRetorno, one for each of Update, Insert, Delete and Query.
	/// </summary>
	public class ListaNfEntradaRetornoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Example: Authorize(svc) leads to ValidateAuthorization(Update,
			// "…ListaNfEntradaRetorno", svc.Headers) and the context lookup is skipped.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ListaNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Insert check for ListaNfEntradaRetorno.
	/// </summary>
	public class ListaNfEntradaRetornoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ListaNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Delete check for ListaNfEntradaRetorno.
	/// </summary>
	public class ListaNfEntradaRetornoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// The entity string keeps the namespace prefix "Beltaro.MID6600.BO.DadosPdvDS."
			// followed by the entity name, the same layout used by every Auto class here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ListaNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Query check for ListaNfEntradaRetorno.
	/// </summary>
	public class ListaNfEntradaRetornoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ListaNfEntradaRetorno", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Calling Authorize() without an argument checks against the current HTTP request's
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	/// <summary>
	/// Plain MensagemImpressao attributes: Update, Insert, Delete and Query each return Allowed
	/// whatever the caller.
	/// </summary>
	public class MensagemImpressaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MensagemImpressaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MensagemImpressaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	public class MensagemImpressaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
	/// <summary>
	/// For MensagemImpressao, the only Auto attribute is this Update check; Insert, Delete and
	/// Query have only the plain, always-allowing variants.
	/// </summary>
	public class MensagemImpressaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			
			// Example: resolved from the context as service d, the call is
			// ValidateAuthorization(Update, "…MensagemImpressao", d.Headers).
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.MensagemImpressao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Same store-then-check flow as every other Authorize here; a null argument sends the
		/// check to ServiceHelper.GetHttpHeaders().
		/// </summary>
		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			_domainService = domainService;
			// The principal is passed as null as well, which changes nothing because IsAuthorized
			// never reads it.
			return IsAuthorized(null, null);
		}
	}
}
