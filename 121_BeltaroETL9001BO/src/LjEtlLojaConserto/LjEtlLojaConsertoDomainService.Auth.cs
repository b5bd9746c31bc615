/*
 * Declares the authorization attributes for the LojaConserto, LojaConsertoItem and
 * LojaConsertoItemMotivo entities, in two kinds. The plain attributes return Allowed on every call
 * and read neither the principal nor the context. The Auto attributes pick a header source and
 * pass it, with an operation type (Update, Insert, Delete or Query) and a fixed name string, to
 * BeltaroAutorization.ValidateAuthorization, whose result they return unchanged. The header source
 * is, in order: a service stored by Authorize, the LjEtlLojaConsertoDomainService found in the
 * authorization context, or ServiceHelper.GetHttpHeaders(). Authorize writes its argument into the
 * instance field before running the check, so that field is state shared by direct Authorize calls
 * and framework IsAuthorized calls on the same instance.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaConserto
{
	#region LjEtlLojaConsertoDomainService

	#region LojaConsertoDeleteCustomAuthorizationAttribute
	/// <summary>
	/// Every delete request guarded by this attribute is granted; no header check runs.
	/// </summary>
	public class LojaConsertoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// Returned whatever the input, including a null principal or a null context.
			return AuthorizationResult.Allowed;
        }
	}
	#endregion

	#region LojaConsertoQueryCustomAuthorizationAttribute
	/// <summary>
	/// Follows the same unconditional rule as the delete attribute above, for queries; unlike the
	/// Auto query attribute below, it never reaches ValidateAuthorization.
	/// </summary>
	public class LojaConsertoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
   }
	#endregion

	#region LojaConsertoUpdateCustomAuthorizationAutoAttribute
	/// <summary>
	/// Unlike the plain attributes, the result here depends on ValidateAuthorization. That call
	/// receives AuthorizationType.Update, the name string that every Auto attribute in this file
	/// uses, and one of two header sources.
	/// </summary>
	public class LojaConsertoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Only Authorize sets this field, and IsAuthorized never clears it. After Authorize(svc)
		/// returns, later framework calls on this same instance also use svc's headers instead of
		/// their own context, until Authorize is called again.
		/// </summary>
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// A service given to Authorize is used first; otherwise each call looks one up from its own
		/// context. Each call checks the current headers of that service.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			// A null context, or one without this service, leaves it null.
			var domainService = _domainService;
			// Trace: in a framework call with the field null and the service registered in the
			// context, the lookup returns that service and its Headers are checked. If the context
			// gives back an object of another type, the as cast yields null and the HTTP headers
			// are used.
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			// Only the header source depends on domainService, because the operation type and the
			// name string are fixed in each class. Update and Insert checks on the same headers
			// therefore differ only in their AuthorizationType.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Lets code run the same update check without going through the attribute pipeline.
		/// Passing no service clears any stored one, so the HTTP request headers are used.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			// The field is written before the check because IsAuthorized reads only the field, not
			// this argument.
			_domainService = domainService;
			// Passing null for both arguments skips the context lookup. The headers then come from
			// the stored service, or from ServiceHelper.GetHttpHeaders() when none is stored, and
			// the principal is not used at all.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoInsertCustomAuthorizationAutoAttribute
	/// <summary>
	/// This is the Insert counterpart of the update Auto attribute; only the AuthorizationType
	/// passed to ValidateAuthorization differs.
	/// </summary>
	public class LojaConsertoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// The field keeps the last service given to Authorize until another Authorize call
		/// replaces it, the same as in the update attribute.
		/// </summary>
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Resolves the domain service exactly as the update rule does. The check is
		/// made against Insert.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			// Example: Authorize(svc) checks Insert against svc.Headers. A pipeline call with no
			// stored service and no matching context entry checks Insert against GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// With a null argument, this checks the ambient HTTP headers and drops any stored service.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			// Returns whatever ValidateAuthorization gives for Insert; Authorize adds no check of
			// its own.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoDeleteCustomAuthorizationAutoAttribute
	/// <summary>
	/// This is the Delete counterpart of the update Auto attribute; its field, lookup order and
	/// Authorize behave the same way.
	/// </summary>
	public class LojaConsertoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// The source order is the same as in the update attribute: stored service first, then the
		/// context service, then the HTTP headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			// Delete is checked with the same name string as Update, Insert and Query, so the
			// AuthorizationType value is the only thing that lets the rules tell these operations
			// apart.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// The argument replaces the stored service before the check runs. A null argument forces
		/// the HTTP header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoQueryCustomAuthorizationAutoAttribute
	/// <summary>
	/// The plain query attribute above allows everything, while this one defers to
	/// ValidateAuthorization with AuthorizationType.Query.
	/// </summary>
	public class LojaConsertoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			// With a stored service, that service's Headers are checked even when the context
			// holds a different service instance.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// The argument replaces the stored service before the check runs. A null argument forces
		/// the HTTP header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemUpdateCustomAuthorizationAttribute
	/// <summary>
	/// The plain LojaConsertoItem attributes, like the LojaConserto ones, return Allowed without
	/// reading their arguments.
	/// </summary>
	public class LojaConsertoItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// No header check runs for item updates guarded by this attribute.
			return AuthorizationResult.Allowed;
        }
	}
	#endregion

	#region LojaConsertoItemInsertCustomAuthorizationAttribute
	public class LojaConsertoItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same unconditional result as the update attribute, for inserts.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
   }
	#endregion

	#region LojaConsertoItemDeleteCustomAuthorizationAttribute
	public class LojaConsertoItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same unconditional result, for deletes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	#endregion

	#region LojaConsertoItemQueryCustomAuthorizationAttribute
	public class LojaConsertoItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Same unconditional result, for queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
   }
	#endregion

	#region LojaConsertoItemUpdateCustomAuthorizationAutoAttribute
	/// <summary>
	/// The LojaConsertoItem Auto attributes repeat the LojaConserto ones line for line. The entity
	/// is not passed to ValidateAuthorization, so an item update and a LojaConserto update with the
	/// same headers give it identical arguments.
	/// </summary>
	public class LojaConsertoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// The header source is chosen in the same order as the other Auto attributes: stored
		/// service, context service, HTTP headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			// AuthorizationType.Update is passed with the shared name string; the result is
			// returned unchanged.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// The argument replaces the stored service before the check runs. A null argument forces
		/// the HTTP header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemInsertCustomAuthorizationAutoAttribute
	public class LojaConsertoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Checks Insert using the same source resolution as the update rule above.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			// Only AuthorizationType.Insert separates this call from the item update check.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Stores the argument and then runs the Insert check; a null argument means the HTTP
		/// headers from ServiceHelper are used.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemDeleteCustomAuthorizationAutoAttribute
	public class LojaConsertoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Checks Delete using the same source resolution as the other Auto attributes.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Stores the argument, including null, before checking Delete, so a service stored by an
		/// earlier call is not used afterwards.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemQueryCustomAuthorizationAutoAttribute
	public class LojaConsertoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Checks Query; with no stored service and no context, GetHttpHeaders() is the source.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Replaces the stored service and then checks Query against the headers of the new source.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemMotivoUpdateCustomAuthorizationAttribute
	/// <summary>
	/// The plain LojaConsertoItemMotivo attributes grant every call without a header check, like
	/// the other plain attributes in this file.
	/// </summary>
	public class LojaConsertoItemMotivoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	#endregion

	#region LojaConsertoItemMotivoInsertCustomAuthorizationAttribute
	public class LojaConsertoItemMotivoInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Allowed is returned for inserts whatever the principal or context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
   }
	#endregion

	#region LojaConsertoItemMotivoDeleteCustomAuthorizationAttribute
	public class LojaConsertoItemMotivoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Allowed is returned for deletes whatever the principal or context.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
	}
	#endregion

	#region LojaConsertoItemMotivoQueryCustomAuthorizationAttribute
	public class LojaConsertoItemMotivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Allowed is returned for queries whatever the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
			return AuthorizationResult.Allowed;
        }
   }
	#endregion

	#region LojaConsertoItemMotivoUpdateCustomAuthorizationAutoAttribute
	/// <summary>
	/// The LojaConsertoItemMotivo Auto attributes match the item and LojaConserto ones, with the
	/// same fixed name string and no entity argument.
	/// </summary>
	public class LojaConsertoItemMotivoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Resolves the header source as stored service, then context service, then HTTP headers,
		/// and checks Update.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// The argument replaces the stored service before the check runs. A null argument forces
		/// the HTTP header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemMotivoInsertCustomAuthorizationAutoAttribute
	public class LojaConsertoItemMotivoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Same resolution as above, with the Insert operation type.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Stores the argument before checking Insert; a null argument falls back to the HTTP
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemMotivoDeleteCustomAuthorizationAutoAttribute
	public class LojaConsertoItemMotivoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Same resolution as above, with the Delete operation type.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// Stores the argument before checking Delete; a null argument falls back to the HTTP
		/// headers.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#region LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute
	public class LojaConsertoItemMotivoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtlLojaConsertoDomainService _domainService;

		/// <summary>
		/// Same resolution as above, with the Query operation type.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjEtlLojaConsertoDomainService)) as LjEtlLojaConsertoDomainService;
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}
		/// <summary>
		/// The argument replaces the stored service before the check runs. A null argument forces
		/// the HTTP header fallback.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlLojaConsertoDomainService domainService = null)
		{
			_domainService = domainService;
			// The stored field stays set after this returns, so later framework calls on this
			// instance reuse it.
			return IsAuthorized(null, null);
		}
	}
	#endregion

	#endregion
}
