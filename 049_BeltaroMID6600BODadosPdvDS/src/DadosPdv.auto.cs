/*
 * Decides insert, update, delete and query permission for the DadosPdvDS entities
 * DadosTesteFimAFimSAT, DadosTipoEnvio, DadosVeicTransp, DadosVendaSAT and DadosXml by handing
 * each check to BeltaroAutorization.ValidateAuthorization. Every attribute class has the same
 * shape and differs only in the AuthorizationType value and the entity name string it sends. A
 * check starts either from the data annotations framework calling IsAuthorized with a context, or
 * from code calling Authorize, which stores the given service and then calls IsAuthorized with no
 * principal and no context. Headers come from a DadosPdvDSDomainService when one is found,
 * otherwise from ServiceHelper.GetHttpHeaders; the stored field is each instance's only state.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.Business.Tools;
using Newtonsoft.Json;
using System.Transactions;
using System.Web;

#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS 
{
	/// <summary>
	/// Update check for DadosTesteFimAFimSAT. The principal passed in is never read, so the
	/// decision rests only on the action, the entity name and the headers that are sent.
	/// </summary>
	public class DadosTesteFimAFimSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = this._domainService;
			// Null here in two cases: Authorize was never called on this instance, or it was last
			// called with no argument.
			if (domainService == null)
			{
				// The as cast yields null when GetService returns null or an object of another
				// type, and that sends the check down the request-header path below.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// The entity name must match the full type name the authorization service knows, here
			// "Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT". A typo or a rename means the
			// service is asked about a different resource. Headers come from the domain service
			// when one is available, otherwise from the current request.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Assigned unconditionally, so calling this with null clears a service stored by an
			// earlier call.
			this._domainService = domainService;
			// With both arguments null the context lookup is skipped. Authorize() therefore sends
			// ServiceHelper.GetHttpHeaders(), while Authorize(svc) sends svc.Headers.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for DadosTesteFimAFimSAT. The service given to Authorize is used when there
	/// is one; otherwise it is looked up from each call's context and not kept on the attribute
	/// instance.
	/// </summary>
	public class DadosTesteFimAFimSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Holds the last service given to Authorize. It stays on the instance and is read by every
		/// later IsAuthorized call, including calls made by the framework, until Authorize is
		/// called again.
		/// </summary>
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// Example: a framework call whose context holds a DadosPdvDSDomainService, on an instance
		/// never passed to Authorize, sends AuthorizationType.Delete together with that service's
		/// Headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// Only the AuthorizationType differs from the update check above. The entity string
			// has to stay identical across the DadosTesteFimAFimSAT classes so that every action
			// is checked against the same resource.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// The result of ValidateAuthorization is passed back unchanged, so a caller of
			// Authorize has to inspect the AuthorizationResult itself.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for DadosTesteFimAFimSAT. The service given to Authorize is used when there
	/// is one; otherwise it is looked up from each call's context and not kept on the attribute
	/// instance.
	/// </summary>
	public class DadosTesteFimAFimSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// Uses the same header choice as the update and delete checks. For example, Authorize(svc)
		/// on this instance sends AuthorizationType.Query and svc.Headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// A null authorizationContext skips the lookup rather than failing, which is what
			// makes the IsAuthorized(null, null) call in Authorize possible.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosTesteFimAFimSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for DadosTipoEnvio. Its four classes (update, insert, delete and query) share
	/// the entity string "Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio", and each keeps its own
	/// stored service.
	/// </summary>
	public class DadosTipoEnvioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		/// <summary>
		/// The stored field is checked before the context, so a service stored by Authorize wins
		/// even when the framework supplies a context holding a different one.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// Example: on an instance never given a service, called by the framework with a
			// context that holds no DadosPdvDSDomainService, this sends AuthorizationType.Update
			// and the current request's headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for DadosTipoEnvio. It is the only class here whose check sends
	/// AuthorizationType.Insert for this entity.
	/// </summary>
	public class DadosTipoEnvioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// The principal is not passed on; the identity the authorization service sees can come
			// only from the headers chosen here.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Storing happens before the check runs, so the service given here is used for this
			// call and for later framework calls on the same instance.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for DadosTipoEnvio, identical to the insert check apart from
	/// AuthorizationType.Delete.
	/// </summary>
	public class DadosTipoEnvioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// Reached only when the field is null. A context is consulted, but never written
				// back into the field.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// Authorize() with no argument resets the field to null and then checks with request
			// headers, so it also undoes an earlier Authorize(svc).
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for DadosTipoEnvio. Reading records is authorized separately from changing them,
	/// through AuthorizationType.Query.
	/// </summary>
	public class DadosTipoEnvioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// Renaming the entity type without updating this string keeps sending the old name to
			// the authorization service.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosTipoEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for DadosVeicTransp. It follows the same lookup order: stored service first,
	/// then the context's service, then the request headers.
	/// </summary>
	public class DadosVeicTranspUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// All four DadosVeicTransp classes send
			// "Beltaro.MID6600.BO.DadosPdvDS.DadosVeicTransp", differing only in the
			// AuthorizationType.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosVeicTransp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for DadosVeicTransp.
	/// </summary>
	public class DadosVeicTranspInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// Example: a context whose GetService returns an object that is not a
				// DadosPdvDSDomainService gives null here, so the request headers are used instead
				// of failing.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosVeicTransp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for DadosVeicTransp.
	/// </summary>
	public class DadosVeicTranspDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// With a service present, its Headers property is sent even if the current request
			// carries other headers; the two sources are never merged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosVeicTransp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for DadosVeicTransp.
	/// </summary>
	public class DadosVeicTranspQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosVeicTransp", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Each Authorize call overwrites the field, so the service seen by this call's check
			// is always the one passed here, or none.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for DadosVendaSAT. Its four classes share the entity string
	/// "Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT".
	/// </summary>
	public class DadosVendaSATUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// AuthorizationType.Update here must match the action that the attribute guards; a
			// mismatch would ask the service about the wrong permission.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for DadosVendaSAT.
	/// </summary>
	public class DadosVendaSATInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// GetService is called only on a non-null context, which protects the
				// IsAuthorized(null, null) path in Authorize.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for DadosVendaSAT.
	/// </summary>
	public class DadosVendaSATDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// The principal argument is null and the context is null, so only the stored service
			// or the request headers can feed this check.
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for DadosVendaSAT.
	/// </summary>
	public class DadosVendaSATQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// Example: Authorize(svc) sends Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT"
			// and svc.Headers, and a later framework call on this instance still uses svc.Headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosVendaSAT", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Update check for DadosXml. Its four classes share the entity string
	/// "Beltaro.MID6600.BO.DadosPdvDS.DadosXml".
	/// </summary>
	public class DadosXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// Headers are the only caller-specific input the authorization service receives from
			// this attribute.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.DadosXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Insert check for DadosXml.
	/// </summary>
	public class DadosXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			// AuthorizationType.Insert distinguishes this from the update check above, which sends
			// the same entity string.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.DadosXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Delete check for DadosXml.
	/// </summary>
	public class DadosXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			// Passing null clears the stored service, so the check below falls back to request
			// headers because the context is also null.
			this._domainService = domainService;
			return this.IsAuthorized(null, null);
		}
	}

	/// <summary>
	/// Query check for DadosXml. As in every Auto class, a service stored from an earlier call
	/// takes precedence over the context passed in.
	/// </summary>
	public class DadosXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private DadosPdvDSDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = this._domainService;
			if (domainService == null)
			{
				// Reached only when no service is stored; the service found here is used for this
				// call only.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
			}

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
		{
			this._domainService = domainService;
			// The AuthorizationResult is returned as received from ValidateAuthorization.
			return this.IsAuthorized(null, null);
		}
	}
}

#pragma warning restore 1591
