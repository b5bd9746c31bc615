/*
 * Defines permission checks for MidLogMotivoDesvio updates, inserts, deletes and queries, in two
 * sets of four attributes. The Custom attributes return Allowed without looking at the principal
 * or the context. The Auto attributes pass the operation type, a literal resource name and a set
 * of HTTP headers to BeltaroAutorization.ValidateAuthorization, and return its result. Those
 * headers come from a MidLogMotivoDesvioDomainService, either stored by Authorize or found in the
 * authorization context. When there is no such service, they come from
 * ServiceHelper.GetHttpHeaders().
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidLogMotivoDesvio
{
    /// <summary>
    /// Returns Allowed for any principal, even a null one, so nothing guarded by this attribute is
    /// refused by it.
    /// </summary>
    public class MidLogMotivoDesvioUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants inserts unconditionally, in the same way as the update attribute above.
    /// </summary>
    public class MidLogMotivoDesvioInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants deletes unconditionally as well.
    /// </summary>
    public class MidLogMotivoDesvioDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants queries unconditionally as well.
    /// </summary>
    public class MidLogMotivoDesvioQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidLogMotivoDesvioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service stored by Authorize. It stays on this instance and is read by later
        /// IsAuthorized calls too, until another Authorize call replaces or clears it.
        /// </summary>
        MidLogMotivoDesvioDomainService _domainService;

        /// <summary>
        /// The principal argument is never read; the decision rests only on the headers passed to
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // GetService may return nothing or an object of another type, and the as cast
                // turns either into null, which sends the check to the HTTP header fallback below.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidLogMotivoDesvioDomainService)) as MidLogMotivoDesvioDomainService;
            }


            // For example, Authorize() leaves both the field and the context null, so the headers
            // come from ServiceHelper.GetHttpHeaders(). Authorize(svc) sends svc.Headers instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidLogMotivoDesvio.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code call the check directly. Passing null clears any stored service, so the
        /// current HTTP headers are used instead.
        /// </summary>
        public AuthorizationResult Authorize(MidLogMotivoDesvioDomainService domainService = null)
        {
            // The field must be written before IsAuthorized runs, because with a null context the
            // field is the only way a domain service can reach the check.
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Does the same lookup as the update check, but passes AuthorizationType.Insert to the
    /// validator.
    /// </summary>
    public class MidLogMotivoDesvioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidLogMotivoDesvioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidLogMotivoDesvioDomainService)) as MidLogMotivoDesvioDomainService;
            }


            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidLogMotivoDesvio.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidLogMotivoDesvioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Does the same lookup, but passes AuthorizationType.Delete.
    /// </summary>
    public class MidLogMotivoDesvioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidLogMotivoDesvioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidLogMotivoDesvioDomainService)) as MidLogMotivoDesvioDomainService;
            }


            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidLogMotivoDesvio.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidLogMotivoDesvioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Does the same lookup, but passes AuthorizationType.Query.
    /// </summary>
    public class MidLogMotivoDesvioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        MidLogMotivoDesvioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidLogMotivoDesvioDomainService)) as MidLogMotivoDesvioDomainService;
            }


            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidLogMotivoDesvio.MidLogMotivoDesvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidLogMotivoDesvioDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
