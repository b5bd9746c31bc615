/*
 * Decides whether create, read, update and delete calls on the MidMonitor domain service may run,
 * with one attribute per operation for each of four entity groups. The plain attributes return
 * Allowed without looking at anything. The Auto attributes hand the decision to
 * BeltaroAutorization.ValidateAuthorization, passing the operation type, one fixed resource name
 * and a set of request headers. Those headers come from a MidMonitorDSDomainService, either stored
 * by Authorize or found in the framework's authorization context, and from
 * ServiceHelper.GetHttpHeaders when neither yields a service. Authorize lets code run the same
 * check directly and always routes through IsAuthorized with a null principal and a null context.
 */
using Beltaro.Resources.Localization;

namespace Beltaro.MID6601.BO.MidMonitorDS
{
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.TCS0101.BO;

    #region --------------------------------------- MID_PFJ
    // Attributes - Custom
    
    public class EmissoresUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
        /// <summary>
        /// Called by the framework before an update. The principal is never read, so the outcome
        /// rests only on the operation type, the resource name and whichever headers are chosen
        /// below.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, as passed by Authorize, skips the lookup. A context whose
                // registered service is of another type also yields null through the as cast, and
                // both cases fall through to the HTTP-header branch.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            // Headers from the service take priority, and only a null service makes the check read
            // the current HTTP request's headers. The resource name is the MidMonitor one for
            // every Auto attribute in this file, so they differ only in operation type.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Lets code run the same check outside the RIA pipeline. It always replaces the stored
        /// service, so the default null clears any earlier one and forces the HTTP-header path.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            // The field is written before the check runs so that IsAuthorized picks it up. It
            // stays set afterwards, so later framework calls on this same instance use this
            // service instead of their own context's until Authorize is called again.
            _domainService = domainService;
            // Passing null for both arguments makes IsAuthorized rely on the stored service or the
            // HTTP headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update check: the same lookup and header fallback, validated as
    /// AuthorizationType.Insert.
    /// </summary>
    public class EmissoresInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
        /// <summary>
        /// Framework entry point for inserts; the principal argument plays no part in the result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Only reached when no service was stored. A missing context or a service of
                // another type leaves domainService null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            // With domainService null the headers come from ServiceHelper.GetHttpHeaders,
            // otherwise from the service's Headers property.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Replaces the stored service on every call, including with null, then runs the insert
        /// check with no context.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for the MID_PFJ group, which grants or denies through the same validator call
    /// with AuthorizationType.Delete.
    /// </summary>
    public class EmissoresDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds only what Authorize last passed in. It starts null, so the first framework call
        /// always looks in its context.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            // Same flow, validated as DeleteCustomMethod; the service and header fallback
            // behave as in the update check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Direct delete check. A caller that wants the service's headers used must pass the
        /// service, since a null argument falls back to the HTTP request.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the MID_PFJ group, with the same service lookup and header fallback as the
    /// three Auto attributes above.
    /// </summary>
    public class EmissoresQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            // The operation is reported as AuthorizationType.Query; everything else matches the
            // update, insert and delete checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Runs the query check with a null context, so a stored service, if any, supplies the
            // headers.
            return IsAuthorized(null, null);
        }
    }
    #endregion
    #region --------------------------------------- MID_ERROS_POR_PROCESSO
    // Attributes - Custom
    
    public class ErrosPorProcessoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Applying this attribute never blocks an update: it returns Allowed without reading the
        /// principal or the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ErrosPorProcessoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for inserts, whatever the caller or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ErrosPorProcessoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for deletes, with no header or service lookup.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ErrosPorProcessoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for queries; nothing is validated.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto update check for the MID_ERROS_POR_PROCESSO group. It passes the same MidMonitor
    /// resource name as the MID_PFJ attributes, so both groups get the same update verdict for the
    /// same headers.
    /// </summary>
    public class ErrosPorProcessoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the MID_PFJ attributes: set by Authorize and left in place between
        /// calls.
        /// </summary>
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Stores the given service, or null, and then runs the update check through IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for this group, validated as AuthorizationType.Insert against the shared
    /// MidMonitor resource name.
    /// </summary>
    public class ErrosPorProcessoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The context lookup is used only when Authorize left no service stored.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for this group; only the operation type sets it apart from its neighbours.
    /// </summary>
    public class ErrosPorProcessoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// A null argument clears any stored service, so the delete check reads the HTTP request
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for this group, validated as AuthorizationType.Query.
    /// </summary>
    public class ErrosPorProcessoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            // As elsewhere, service headers win over HTTP headers whenever a service is found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    #endregion
    #region --------------------------------------- MID_FILIAIS_SEM_CERTIFICADO
    // Attributes - Custom
    
    public class FiliaisSemCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always returns Allowed, so updates in this group are never refused by this attribute.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisSemCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts are allowed unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisSemCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are allowed unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisSemCertificadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are allowed unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto update check for the MID_FILIAIS_SEM_CERTIFICADO group, using the same resource name
    /// and header rules as the groups above.
    /// </summary>
    public class FiliaisSemCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Falls back to the context only when no service was stored; a null context leaves
                // the service null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for this group, validated as AuthorizationType.Insert.
    /// </summary>
    public class FiliaisSemCertificadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Overwrites the stored service before running the insert check with a null context.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for this group, validated as AuthorizationType.Delete.
    /// </summary>
    public class FiliaisSemCertificadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for this group, validated as AuthorizationType.Query.
    /// </summary>
    public class FiliaisSemCertificadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            // With no context passed, the stored service or the HTTP headers decide the outcome.
            return IsAuthorized(null, null);
        }
    }
    #endregion
    #region --------------------------------------- MID_FILIAIS_SEM_TOKEN
    // Attributes - Custom
    
    public class FiliaisSemTokenUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Always Allowed for updates in the MID_FILIAIS_SEM_TOKEN group.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisSemTokenInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Inserts are allowed unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisSemTokenDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Deletes are allowed unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    public class FiliaisSemTokenQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries are allowed unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto update check for the MID_FILIAIS_SEM_TOKEN group, following the same
    /// service-then-headers flow as every other Auto attribute here.
    /// </summary>
    public class FiliaisSemTokenUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Only consulted when no service is stored; the as cast yields null for a service
                // of another type.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for this group, validated as AuthorizationType.Insert.
    /// </summary>
    public class FiliaisSemTokenInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Stores the argument, even null, before delegating to IsAuthorized.
        /// </summary>
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for this group, validated as AuthorizationType.Delete.
    /// </summary>
    public class FiliaisSemTokenDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for the last group, validated as AuthorizationType.Query against the same
    /// MidMonitor resource name.
    /// </summary>
    public class FiliaisSemTokenQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidMonitorDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidMonitorDSDomainService)) as MidMonitorDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidMonitorDS.MidMonitor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public AuthorizationResult Authorize(MidMonitorDSDomainService domainService = null)
        {
            _domainService = domainService;
            // The principal and context are both null here, so only the stored service or the HTTP
            // headers feed the validator.
            return IsAuthorized(null, null);
        }
    }
    #endregion
}
