/*
 * Authorizes the Update, Insert, Delete and Query operations on ClienteVarPont through paired
 * attributes. Each Custom attribute returns Allowed on every call. Each Auto attribute first looks
 * for a LjEtlClienteVarPontDomainService stored by its Authorize method, and then for one in the
 * authorization context. It passes that service's headers, or those from
 * ServiceHelper.GetHttpHeaders when no service is found, to
 * BeltaroAutorization.ValidateAuthorization. The operation type and the resource name
 * "Beltaro.ETL9001.BO" are passed along with the headers.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlClienteVarPont;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarPont
{
    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarPontDomainService.UpdateClienteVarPont.
    /// </summary>
    public class ClienteVarPontUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every update and ignores both the principal and the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarPontDomainService.InsertClienteVarPont.
    /// </summary>
    public class ClienteVarPontInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every insert and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarPontDomainService.DeleteClienteVarPont.
    /// </summary>
    public class ClienteVarPontDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every delete and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarPontDomainService.GetClienteVarPont.
    /// </summary>
    public class ClienteVarPontQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Allows every query and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}


namespace Beltaro.ETL9001.BO.LjEtlClienteVarPont
{
	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarPontDomainService.UpdateClienteVarPont.
	/// </summary>
    public class ClienteVarPontUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlClienteVarPontDomainService _domainService = null;

		/// <summary>
		/// The service stored by Authorize wins. Otherwise the context is queried, so the
		/// framework's own call and a direct Authorize call can each supply the headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				// The as-cast yields null when the context holds something of another type, which
				// sends the check to the helper's headers.
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarPontDomainService)) as LjEtlClienteVarPontDomainService : null;
			}

			// Update check on the resource name "Beltaro.ETL9001.BO". For example, Authorize(svc)
			// sends svc.Headers, while Authorize() sends the headers from
			// ServiceHelper.GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument before checking, so a call with no argument clears a service kept
		/// from a previous call.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarPontDomainService domainService = null)
		{
			_domainService = domainService;
			// Null principal and context: the decision rests only on the stored service or the
			// helper's headers.
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarPontDomainService.InsertClienteVarPont.
	/// </summary>
    public class ClienteVarPontInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Keeps the last service given to Authorize, and later IsAuthorized calls use it first.
		/// </summary>
		private LjEtlClienteVarPontDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarPontDomainService)) as LjEtlClienteVarPontDomainService : null;
			}

			// Insert check on the same resource name, with the same choice of headers.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Replaces the stored service, even with null, then runs the insert check.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarPontDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarPontDomainService.DeleteClienteVarPont.
	/// </summary>
    public class ClienteVarPontDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClienteVarPontDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				// A null context or a missing service leaves domainService null.
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarPontDomainService)) as LjEtlClienteVarPontDomainService : null;
			}

			// Delete check. Without a service, the headers come from ServiceHelper.GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// The argument overwrites the stored service before the delete check runs.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarPontDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarPontDomainService.GetClienteVarPont.
	/// </summary>
    public class ClienteVarPontQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClienteVarPontDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if (domainService == null)
			{
				// Asked only when Authorize stored no service.
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarPontDomainService)) as LjEtlClienteVarPontDomainService : null;
			}

			// Query check on the resource name "Beltaro.ETL9001.BO".
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument, then runs the query check without a principal or context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarPontDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
