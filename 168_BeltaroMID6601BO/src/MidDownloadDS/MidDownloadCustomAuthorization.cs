/*
 * Authorization attributes for the Update, Insert, Delete and Query operations on MidDownload. The
 * four plain attributes grant every request without looking at the principal or context. The four
 * Auto variants each pass their operation type, a fixed entity name and a set of HTTP headers to
 * BeltaroAutorization.ValidateAuthorization and return its result. Those headers come from a
 * MidDownloadDSDomainService when one is found and otherwise from ServiceHelper.GetHttpHeaders.
 * The framework reaches an Auto variant through IsAuthorized with a real context; code calls
 * Authorize, which stores the service in a field first, because it then passes a null context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidDownloadDS
{
    using MidDownload = Beltaro.MID6601.BO.MidNotaDownloadXmlDS.MidDownload;
	/// <summary>
    /// MidDownloadUpdateCustomAuthorizationAttribute
    /// </summary>
    public class MidDownloadUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every principal, including null, and every context, so update is
        /// never denied by this attribute; the Insert, Delete and Query attributes below behave the
        /// same way.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// MidDownloadInsertCustomAuthorizationAttribute
    /// </summary>
    public class MidDownloadInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// MidDownloadDeleteCustomAuthorizationAttribute
    /// </summary>
    public class MidDownloadDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// MidDownloadQueryCustomAuthorizationAttribute
    /// </summary>
    public class MidDownloadQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// MidDownloadUpdateCustomAuthorizationAuto
    /// </summary>
	public class MidDownloadUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept after it returns. A later Authorize call replaces it, and
        /// Authorize() with no argument clears it back to null.
        /// </summary>
        private MidDownloadDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The stored service takes priority, and the context is searched only when none was
            // stored. This order lets Authorize work even though it supplies no context.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context or a service of another type yields null here, since as returns
                // null rather than throwing.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidDownloadDSDomainService)) as MidDownloadDSDomainService : null;
            }

            // Example: Authorize(svc) makes the headers svc.Headers; Authorize() with a null
            // context falls back to ServiceHelper.GetHttpHeaders(). The entity name is the same
            // fixed string in all four Auto variants, and only the AuthorizationType differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidDownloadDS.MidDownload", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Validação de autorização no serviço para Update do Custom Authorization.
        /// </summary>
        /// <param name="domainService">Instância do serviço.</param>
        /// <returns><see cref="AuthorizationResult"/>.</returns>
        public AuthorizationResult Authorize(MidDownloadDSDomainService domainService = null)
        {
            // Must be stored before the call below, because IsAuthorized receives a null context,
            // so this field is its only way to reach the supplied service.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// MidDownloadInsertCustomAuthorizationAuto
    /// </summary>
	public class MidDownloadInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the Update variant: filled by Authorize, replaced on each call, and read
        /// first by IsAuthorized.
        /// </summary>
        private MidDownloadDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidDownloadDSDomainService)) as MidDownloadDSDomainService : null;
            }

            // Same lookup order as the Update variant (stored service, then context, then
            // ServiceHelper headers), checked as AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidDownloadDS.MidDownload", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Validação de autorização no serviço para Insert do Custom Authorization.
        /// </summary>
        /// <param name="domainService">Instância do serviço.</param>
        /// <returns><see cref="AuthorizationResult"/>.</returns>
        public AuthorizationResult Authorize(MidDownloadDSDomainService domainService = null)
        {
            // Stores the service first so that IsAuthorized(null, null) can still use its headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// MidDownloadDeleteCustomAuthorizationAuto
    /// </summary>
	public class MidDownloadDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize and read first by IsAuthorized; it stays set until the next
        /// Authorize call.
        /// </summary>
        private MidDownloadDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidDownloadDSDomainService)) as MidDownloadDSDomainService : null;
            }

            // Checked as AuthorizationType.Delete, with headers chosen in the same order as the
            // other Auto variants.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidDownloadDS.MidDownload", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Validação de autorização no serviço para Delete do Custom Authorization.
        /// </summary>
        /// <param name="domainService">Instância do serviço.</param>
        /// <returns><see cref="AuthorizationResult"/>.</returns>
        public AuthorizationResult Authorize(MidDownloadDSDomainService domainService = null)
        {
            // Stores before calling, as the null context leaves this field as the only route for
            // the service.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    
    /// <summary>
    /// MidDownloadQueryCustomAuthorizationAuto
    /// </summary>
	public class MidDownloadQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize and read first by IsAuthorized, as in the other Auto variants.
        /// </summary>
        private MidDownloadDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(MidDownloadDSDomainService)) as MidDownloadDSDomainService : null;
            }

            // Checked as AuthorizationType.Query; with no stored or context service the headers
            // come from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidDownloadDS.MidDownload", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Validação de autorização no serviço para Query do Custom Authorization.
        /// </summary>
        /// <param name="domainService">Instância do serviço.</param>
        /// <returns><see cref="AuthorizationResult"/>.</returns>
        public AuthorizationResult Authorize(MidDownloadDSDomainService domainService = null)
        {
            // Stores the service, or null, before the call, so that a previous call's service does
            // not carry over into this check.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
