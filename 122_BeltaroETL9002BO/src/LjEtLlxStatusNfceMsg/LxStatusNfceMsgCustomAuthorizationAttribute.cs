/*
 * Defines authorization checks for the LxStatusNfceMsg resource in four operations: update,
 * insert, delete and query. The plain custom attributes grant every request without reading the
 * principal or the context. The auto attributes pass the operation type, a fixed resource name and
 * a set of request headers to BeltaroAutorization.ValidateAuthorization, and return its result.
 * Their headers come from a domain service when one is available, either one stored by Authorize
 * or one found in the authorization context. Otherwise the headers come from
 * ServiceHelper.GetHttpHeaders.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Security.Principal;

namespace Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg
{
	#region [Update] Authorization Custom Attribute

	public class LxStatusNfceMsgUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Returns Allowed for any principal and context, including null, so marking an update with
		/// this attribute places no restriction on it.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion [Update] Custom Authorization Attribute

	#region [Insert] Authorization Custom Attribute

	public class LxStatusNfceMsgInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Same unconditional Allowed as the update variant; neither argument is read.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion [Insert] Custom Authorization Attribute

	#region [Delete] Authorization Custom Attribute

	public class LxStatusNfceMsgDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Deletes are likewise allowed for every caller.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion [Delete] Custom Authorization Attribute

	#region [Query] Authorization Custom Attribute

	public class LxStatusNfceMsgQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Queries are likewise allowed for every caller.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	#endregion [Query] Custom Authorization Attribute

	#region [Update] Authorization Auto Attribute

	/// <summary>
	/// Delegates the update decision to BeltaroAutorization, keyed by the fully qualified
	/// LxStatusNfceMsg name.
	/// </summary>
	public class LxStatusNfceMsgUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set only by Authorize and read first by IsAuthorized. Once set, it stays in use for
		/// later checks through this instance until Authorize replaces or clears it.
		/// </summary>
		private LjEtLlxStatusNfceMsgDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			// The null check on authorizationContext matters because Authorize passes null for it.
			// The as cast turns a missing or differently typed service into null instead of
			// throwing, which leads to the header fallback.
			if (domainService == null)
				domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtLlxStatusNfceMsgDomainService)) : null) as LjEtLlxStatusNfceMsgDomainService;

			// Example: when Authorize() is called with no argument, there is neither a stored
			// service nor a context, so the headers come from ServiceHelper.GetHttpHeaders(). The
			// resource name string is the same in all four auto attributes, which differ only in
			// AuthorizationType.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg.LxStatusNfceMsg", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

        /// <summary>
        /// Entry point for direct calls outside the attribute pipeline. The argument always
        /// replaces the stored service, and a null argument clears it.
        /// </summary>
        public AuthorizationResult Authorize(LjEtLlxStatusNfceMsgDomainService domainService = null) 
        { 
            _domainService = domainService; 

            // Both arguments are null, so the result depends only on the stored service or,
            // failing that, the HTTP headers. The principal is never consulted.
            return IsAuthorized(null, null); 
        }
	}

	#endregion [Update] Authorization Auto Attribute

	#region [Insert] Authorization Auto Attribute

	/// <summary>
	/// Same lookup and delegation as the update auto attribute, but checked as
	/// AuthorizationType.Insert.
	/// </summary>
	public class LxStatusNfceMsgInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtLlxStatusNfceMsgDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtLlxStatusNfceMsgDomainService)) : null) as LjEtLlxStatusNfceMsgDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg.LxStatusNfceMsg", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

        /// <summary>
        /// Always overwrites the stored service; null makes the check fall back to the HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtLlxStatusNfceMsgDomainService domainService = null) 
        { 
            // Writing the field before the check makes IsAuthorized read this argument rather than
            // a service left by an earlier call.
            _domainService = domainService; 

            return IsAuthorized(null, null); 
        }
	}

	#endregion [Insert] Authorization Auto Attribute

	#region [Delete] Authorization Auto Attribute

	/// <summary>
	/// Delete counterpart with the same lookup order, checked as AuthorizationType.Delete.
	/// </summary>
	public class LxStatusNfceMsgDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtLlxStatusNfceMsgDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtLlxStatusNfceMsgDomainService)) : null) as LjEtLlxStatusNfceMsgDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg.LxStatusNfceMsg", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

        /// <summary>
        /// Always overwrites the stored service; null makes the check fall back to the HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtLlxStatusNfceMsgDomainService domainService = null) 
        { 
            _domainService = domainService; 

            return IsAuthorized(null, null); 
        }
	}

	#endregion [Delete] Authorization Auto Attribute

	#region [Query] Authorization Auto Attribute

	/// <summary>
	/// Query counterpart, checked as AuthorizationType.Query. The lookup order is the stored
	/// service, then the context's service, then the HTTP headers.
	/// </summary>
	public class LxStatusNfceMsgQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjEtLlxStatusNfceMsgDomainService _domainService;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
				domainService = (authorizationContext != null ? authorizationContext.GetService(typeof(LjEtLlxStatusNfceMsgDomainService)) : null) as LjEtLlxStatusNfceMsgDomainService;

			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtLlxStatusNfceMsg.LxStatusNfceMsg", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders());
		}

        /// <summary>
        /// Always overwrites the stored service; null makes the check fall back to the HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtLlxStatusNfceMsgDomainService domainService = null) 
        { 
            _domainService = domainService; 

            return IsAuthorized(null, null); 
        }
	}

	#endregion [Query] Authorization Auto Attribute
}
