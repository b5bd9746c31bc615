/*
 * Decides whether the Update, Insert, Delete and Query operations on WEtlClienteVarFinalidade may
 * run. The four Custom attributes grant every request without looking at the principal or the
 * context. The four Auto attributes pass a decision to BeltaroAutorization.ValidateAuthorization,
 * along with their operation type, a fixed resource name and a set of headers. The headers come
 * from a domain service when one is available, and from ServiceHelper.GetHttpHeaders otherwise.
 * That service is either stored by the attribute's own Authorize method or found in the
 * authorization context given to IsAuthorized.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.UpdateWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed on every call and reads neither argument, so this attribute places no
        /// restriction on updates.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.InsertWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every insert unconditionally, in the same way as the update attribute above.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.DeleteWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every delete without examining the principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom Authorization.
    /// LjEtlClienteVarFinalidadeDomainService.GetWEtlClienteVarFinalidade.
    /// </summary>
    public class WEtlClienteVarFinalidadeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants every query without examining the principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}


namespace Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade
{
	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.UpdateWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		/// <summary>
		/// Only works out which headers to send; ValidateAuthorization makes the decision, and its
		/// result is returned as it is.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// A null context, or one without this service, leaves it null.
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			// Checks Update rights on the full WEtlClienteVarFinalidade type name. For example,
			// Authorize(svc) makes this use svc.Headers, while Authorize() with no argument
			// reaches here with a null context, so the headers come from
			// ServiceHelper.GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Lets callers outside the attribute pipeline run the same check, optionally supplying a
		/// known service. The argument is stored before the check runs, so passing null also clears
		/// a service left by an earlier call.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			// Passes no principal and no context, because only the stored service or the helper's
			// headers feed the check.
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.InsertWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		/// <summary>
		/// Holds the service from the most recent Authorize call. Later IsAuthorized calls prefer
		/// it over the context until Authorize replaces it.
		/// </summary>
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			// The context is asked for a service only when none was stored.
			if (domainService == null)
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			// Insert check on the same resource name as the update attribute, with the headers
			// chosen the same way.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Stores the argument, even when it is null, then runs the insert check without a
		/// principal or context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.DeleteWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			// A stored service takes priority. The context lookup is only a fallback.
			if (domainService == null)
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			// Delete check. When there is neither a stored service nor one from the context, the
			// headers come from ServiceHelper.GetHttpHeaders.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Same as the other Authorize methods: the argument replaces the stored service, then the
		/// delete check runs.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }


	/// <summary>
	/// Automatic Authorization.
	/// LjEtlClienteVarFinalidadeDomainService.GetWEtlClienteVarFinalidade.
	/// </summary>
    public class WEtlClienteVarFinalidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
		private LjEtlClienteVarFinalidadeDomainService _domainService = null;

		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			// Falls back to the context only when Authorize stored nothing.
			if (domainService == null)
			{
				domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlClienteVarFinalidadeDomainService)) as LjEtlClienteVarFinalidadeDomainService : null;
			}

			// Query check on the WEtlClienteVarFinalidade type name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlClienteVarFinalidade.WEtlClienteVarFinalidade", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

		/// <summary>
		/// Replaces the stored service with the argument, then runs the query check with null
		/// principal and context.
		/// </summary>
		public AuthorizationResult Authorize(LjEtlClienteVarFinalidadeDomainService domainService = null)
		{
			_domainService = domainService;
			return IsAuthorized(null, null);
		}
    }
}
