/*
 * Holds the authorization attributes for the MidNotaNfcAux, MidNotaNfcEvento and MidNotaNfcLog
 * entities, in two sets that each cover insert, update, delete and query. The attributes without
 * the Auto suffix allow every request and never look at the principal or the context. Each Auto
 * attribute passes the decision to BeltaroAutorization.ValidateAuthorization, with its operation
 * type, a fixed resource name and a set of headers. The headers come from the domain service
 * stored by Authorize if there is one, then from a MidNotaNfcDSDomainService found in the
 * authorization context, and otherwise from ServiceHelper.GetHttpHeaders. Authorize lets code
 * outside the framework pipeline run the same check, and the service it stores stays on the
 * instance until Authorize is called again.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidNotaNfcDS
{
    /// <summary>
    /// Allows every insert on MidNotaNfcAux without checking anything, so applying this attribute
    /// adds no restriction.
    /// </summary>
    public class MidNotaNfcAuxInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for any input, including a null principal or a null context.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart of the insert attribute above, and it allows every request in the same
    /// way.
    /// </summary>
    public class MidNotaNfcAuxDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart, which returns Allowed without checking anything first.
    /// </summary>
    public class MidNotaNfcAuxQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for MidNotaNfcAux, which leaves the decision to
    /// BeltaroAutorization.ValidateAuthorization with AuthorizationType.Update.
    /// </summary>
    public class MidNotaNfcAuxUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        MidNotaNfcDSDomainService _domainService;

        /// <summary>
        /// The framework calls this with its own context, and Authorize calls it with both
        /// arguments null.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // A null context, which is what Authorize passes, skips the lookup. A context that
            // lacks this service also gives null, because the as cast fails quietly.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // With no service found, the headers are read from the current HTTP request; otherwise
            // the service's Headers are used. The principal argument is never read, so the
            // caller's identity is judged only from those headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the same check outside the RIA Services pipeline. Passing null clears any stored
        /// service, which makes the check read the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // The stored value outlives this call, so later framework checks on the same instance
            // use this service instead of the one in their own context.
            _domainService = domainService;
            // Both arguments are null because the principal is ignored and no context lookup is
            // needed. With no service stored, the check falls back to the HTTP headers.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check for MidNotaNfcAux, built like the update check but passing
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidNotaNfcAuxInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service set by the last Authorize call. It is read first on every check and stays in
        /// place until Authorize runs again.
        /// </summary>
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // Example: Authorize(svc) stores svc, so svc.Headers are validated. A later
            // Authorize() stores null, and because the context it passes is also null, the headers
            // come from the HTTP request.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // The operation type and the resource name are the only inputs fixed by this class;
            // the headers are the only input that changes between calls.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point that overwrites the stored service and then runs the check.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete counterpart of the update check. The service given to Authorize is used
    /// when there is one; otherwise it is looked up from each call's context and not kept
    /// on the attribute instance.
    /// </summary>
    public class MidNotaNfcAuxDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service from the last Authorize call. Null means the check looks in the context and then
        /// in the HTTP headers.
        /// </summary>
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // Passes AuthorizationType.Delete; otherwise it follows the same steps as the update
            // and insert checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            // The stored service is overwritten even when the argument is null.
            _domainService = domainService;
            // Supplying null here clears any earlier stored service before the check runs.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check for MidNotaNfcAux, which returns whatever ValidateAuthorization gives for
    /// AuthorizationType.Query with the chosen headers.
    /// </summary>
    public class MidNotaNfcAuxQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        MidNotaNfcDSDomainService _domainService;

        /// <summary>
        /// The field is copied to a local first, so a service found in the context is used only for
        /// this call and the stored field stays unchanged.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Calling Authorize() with no argument always uses the current HTTP request headers,
        /// because the context it passes is null.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Event update attribute that allows every request without any check.
    /// </summary>
    public class MidNotaNfcEventoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Event insert attribute that returns Allowed unconditionally.
    /// </summary>
    public class MidNotaNfcEventoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Event delete attribute with the same unconditional grant.
    /// </summary>
    public class MidNotaNfcEventoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Event query attribute that never reads the principal or the context.
    /// </summary>
    public class MidNotaNfcEventoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Header-checked update for events. The service given to Authorize is used when there
    /// is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class MidNotaNfcEventoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. Null falls back to the context lookup
        /// and then to the HTTP headers.
        /// </summary>
        MidNotaNfcDSDomainService _domainService;

        /// <summary>
        /// Looks for headers in this order: stored service, then context service, then the HTTP
        /// request.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // Uses AuthorizationType.Update. The result of ValidateAuthorization is returned
            // unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A direct call sets or clears the stored service before checking.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Event insert check, with the same lookup order as the update check but passing
    /// AuthorizationType.Insert.
    /// </summary>
    public class MidNotaNfcEventoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // The service's Headers win over the HTTP request headers whenever a service was
            // found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service or clears it, and then checks with a null context.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Event delete check that passes AuthorizationType.Delete.
    /// </summary>
    public class MidNotaNfcEventoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A null context skips the lookup, as happens on every Authorize call.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            // The stored service is replaced on every direct call, including with null.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Event query check that passes AuthorizationType.Query.
    /// </summary>
    public class MidNotaNfcEventoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // If the context has no service of this type, the as cast gives null and the HTTP
            // headers are used.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service, so Authorize() without an argument drops a service stored
        /// by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Log update attribute that allows every request unconditionally.
    /// </summary>
    public class MidNotaNfcLogUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Log insert attribute that returns Allowed for any input.
    /// </summary>
    public class MidNotaNfcLogInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Log delete attribute with no check.
    /// </summary>
    public class MidNotaNfcLogDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Log query attribute that never reads its arguments.
    /// </summary>
    public class MidNotaNfcLogQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Header-checked update for processing logs. The service given to Authorize is used when
    /// there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class MidNotaNfcLogUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Service from the last Authorize call, checked before the context lookup.
        /// </summary>
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // Uses AuthorizationType.Update. The headers come from the service when one was found
            // and from the HTTP request otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Sets or clears the stored service, then runs the check with a null context.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Log insert check that passes AuthorizationType.Insert after the same service and header
    /// lookup.
    /// </summary>
    public class MidNotaNfcLogInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // Only the operation type passed here differs from the log update check.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A null argument clears the stored service, so the check reads the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Log delete check that passes AuthorizationType.Delete.
    /// </summary>
    public class MidNotaNfcLogDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A service found in the context is used only for this call and is not kept on the
            // instance.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The service passed here stays on the instance for later checks until the next Authorize
        /// call.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Log query check that passes AuthorizationType.Query.
    /// </summary>
    public class MidNotaNfcLogQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        MidNotaNfcDSDomainService _domainService;

        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The lookup runs only when Authorize has not stored a service.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaNfcDSDomainService)) as MidNotaNfcDSDomainService;

            // Returns the ValidateAuthorization result unchanged; the principal argument plays no
            // part in it.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcDS.MidNotaNfcAux", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Overwrites the stored service, including with null, before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaNfcDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
