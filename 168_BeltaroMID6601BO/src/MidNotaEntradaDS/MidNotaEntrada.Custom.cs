/*
 * Supplies the authorization attributes for the MidNotaEntrada domain service, one for each
 * pairing of Evento or Log with Insert, Update, Delete or Query. The plain CustomAuthorization
 * attributes ignore the caller and always return Allowed. The Auto attributes hand three things to
 * BeltaroAutorization.ValidateAuthorization and return its result unchanged: an operation kind,
 * the fixed resource name of the MidNotaEntrada entity, and a set of headers. The headers come
 * from a MidNotaEntradaDSDomainService when one can be found, and from the current HTTP request
 * otherwise. Each Auto attribute also has an Authorize method, so code outside a domain operation
 * can run the same check with an explicit service instance.
 */
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;

namespace Beltaro.MID6601.BO.MidNotaEntradaDS
{
    /// <summary>
    /// Grants Evento deletes with no check. IsAuthorized reads neither the principal nor the
    /// context, so every caller gets Allowed.
    /// </summary>
    public class MidNotaEntradaEventoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants Evento queries with no check: Allowed is returned whatever principal or context is
    /// passed.
    /// </summary>
    public class MidNotaEntradaEventoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Asks the shared authorization helper for Update rights on the MidNotaEntrada resource. The
    /// only state it keeps is the domain service cached by Authorize.
    /// </summary>
    public class MidNotaEntradaEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize writes this field, and it stays on the attribute instance. Every later
        /// IsAuthorized call on the same instance reuses it until Authorize is called again, and
        /// calling Authorize with no argument sets it back to null.
        /// </summary>
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service passed through Authorize takes priority. The authorization context is
            // consulted only when no such service is stored.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // domainService stays null in two cases: the context is null, as it is on the
                // Authorize path, or GetService returns something that is not a
                // MidNotaEntradaDSDomainService. A null here selects the HTTP header fallback
                // below.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            // Example: Authorize() with no argument leaves both the field and the context null, so
            // the headers come from ServiceHelper.GetHttpHeaders(). Authorize(service) takes them
            // from service.Headers instead. A framework call with a context that resolves the
            // service also uses that service's Headers.
            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // The service must be stored before IsAuthorized runs, because IsAuthorized receives
            // no context on this path and can only find the service through this field.
            this._domainService = domainService;
            // Null is passed for both principal and context. IsAuthorized never reads the
            // principal, and the service, if any, is already in the field.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the Update attribute, but asks the helper for Insert rights on the
    /// MidNotaEntrada resource.
    /// </summary>
    public class MidNotaEntradaEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Without a context the lookup is skipped, and the headers fall back to the
                // current HTTP request.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // Stored before the check so that IsAuthorized, called with a null context, can take
            // its headers from this service.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the Update attribute, but asks for Delete rights on the MidNotaEntrada
    /// resource.
    /// </summary>
    public class MidNotaEntradaEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            // The headers come from the service when one was found, and otherwise from
            // ServiceHelper.GetHttpHeaders().
            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // Replaces any service cached by an earlier call, including with null when no argument
            // is given.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the Update attribute, but asks for Query rights on the MidNotaEntrada resource.
    /// </summary>
    public class MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            // The helper's result is returned as is: this attribute adds no decision of its own.
            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Grants Log updates with no check; Allowed is returned for any caller.
    /// </summary>
    public class MidNotaEntradaLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants Log inserts with no check; Allowed is returned for any caller.
    /// </summary>
    public class MidNotaEntradaLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants Log deletes with no check; Allowed is returned for any caller.
    /// </summary>
    public class MidNotaEntradaLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants Log queries with no check; Allowed is returned for any caller.
    /// </summary>
    public class MidNotaEntradaLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Log counterpart of the Evento Update attribute. It passes the same MidNotaEntrada resource
    /// name, so the helper receives identical arguments for both.
    /// </summary>
    public class MidNotaEntradaLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call until the next one replaces it.
        /// </summary>
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            // With no cached or located service, the headers come from the current HTTP request.
            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Log Insert check: same steps as the other Auto attributes, using the Insert operation kind.
    /// </summary>
    public class MidNotaEntradaLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            // The resource name is the entity-level MidNotaEntrada name, not a Log-specific one.
            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // Cached for this and every later check on the same attribute instance.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Log Delete check: same steps as the other Auto attributes, using the Delete operation kind.
    /// </summary>
    public class MidNotaEntradaLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            // The headers come from the service when one is known, and otherwise from
            // ServiceHelper.GetHttpHeaders().
            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // Calling with no argument clears any service left by an earlier call, so the check
            // falls back to the HTTP headers.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Log Query check: same steps as the other Auto attributes, using the Query operation kind.
    /// </summary>
    public class MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaEntradaDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaEntradaDSDomainService)) as MidNotaEntradaDSDomainService;
            }

            // Returns whatever ValidateAuthorization decides for a Query on the MidNotaEntrada
            // resource.
            return (Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaEntradaDS.MidNotaEntrada", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers, false));
        }

        /// <summary>
        /// Use optional domainService parameter to to authorize when not called from an operation and a domain service instance available.
        /// </summary>
        /// <param name="domainService">Optional; use when not called from operation to avoid service location.</param>
        /// <returns>Authorization result.</returns>
        public AuthorizationResult Authorize(MidNotaEntradaDSDomainService domainService = null)
        {
            // Must precede the IsAuthorized call below, which has no context to locate the service
            // from.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
