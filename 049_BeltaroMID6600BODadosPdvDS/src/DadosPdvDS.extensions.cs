/*
 * Gates query, insert, update and delete operations on the Monitoramento, NFref, Nota,
 * NotaConsultaExterna and MidHostEntrada data sets, with one authorization attribute per data set
 * and operation. The "Auto" attributes choose a header source in order: a domain service stored by
 * Authorize, then one supplied by the framework's AuthorizationContext, then
 * ServiceHelper.GetHttpHeaders(). They then pass those headers to
 * BeltaroAutorization.ValidateAuthorization along with the operation type and the data set's full
 * name. Authorize stores its argument in an instance field before running the check, so that value
 * stays in place for later checks on the same instance. The attributes without "Auto" return
 * Allowed on every call and read nothing.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using System.Web;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    
    #region Monitoramento
    #region allows domainService

    /// <summary>
    /// Checks Query access to "Beltaro.MID6600.BO.DadosPdvDS.Monitoramento". It can be applied
    /// declaratively, where the framework calls IsAuthorized with its own context, or called
    /// directly through Authorize from code that already holds a domain service.
    /// </summary>
    public class MonitoramentoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the most recent Authorize call and is read first by IsAuthorized.
        /// It starts as null and stays set after Authorize returns, so a later framework call on
        /// this instance uses this service rather than the context's.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read. Access depends only on the headers chosen below,
        /// the fixed operation type and the data set name.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copies the field into a local so the fallback below never overwrites the stored
            // service.
            var domainService = _domainService;
            // Falls back to the framework context only when nothing was stored. A null context or
            // a context with no DadosPdvDSDomainService both leave domainService null, and the
            // "as" cast turns a service of another type into null instead of throwing.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Picks the header source. For example, Authorize(svc) gives svc.Headers, and
            // Authorize() gives a null field and a null context, so the headers come from
            // ServiceHelper.GetHttpHeaders(). The result of ValidateAuthorization is returned
            // unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Monitoramento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the check directly, without going through the attribute pipeline. It passes a null
        /// principal and a null context so that the stored service is the only service source, and
        /// it returns the same result that IsAuthorized returns.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Must be assigned before the call below, because IsAuthorized reads this field.
            // Calling Authorize() with no argument clears any service stored earlier.
            _domainService = domainService;
            // With a null context the fallback branch yields null, so the header choice depends
            // only on the argument just stored.
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Insert counterpart of the Monitoramento Query check. It uses the same three header sources
    /// in the same order and differs only in the operation type passed on.
    /// </summary>
    public class MonitoramentoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the Query attribute: it is set by Authorize, consulted first, and
        /// persists for this instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Sends AuthorizationType.Insert for the same data set name. The context is consulted
            // only when no service was stored, and ServiceHelper.GetHttpHeaders() is used when
            // neither source supplies one.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Monitoramento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the argument and then validates with a null principal and a null context. Passing
        /// null makes the check fall through to ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Update check for Monitoramento. The lookup order is field, then context, then
    /// ServiceHelper.GetHttpHeaders().
    /// </summary>
    public class MonitoramentoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Only AuthorizationType.Update differs from the other Monitoramento checks. The
            // header choice and the data set name are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Monitoramento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The stored service persists after this call returns, so later framework-driven checks on
        /// this instance read it before the context.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete check for Monitoramento. It uses the same header resolution as the Query, Insert and
    /// Update attributes above.
    /// </summary>
    public class MonitoramentoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Delete. If a context is present but does not provide
            // DadosPdvDSDomainService, the headers come from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Monitoramento", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point for the Delete check. It assigns the field before validating.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion

    #region allows all headers
    /// <summary>
    /// Monitoramento Query attribute that grants access on every call. It reads neither the
    /// principal, the context nor any headers, and calls nothing.
    /// </summary>
    public class MonitoramentoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           // Returns the shared Allowed result regardless of its arguments, including when both
           // are null.
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every Monitoramento insert. It has no field and no Authorize method.
    /// </summary>
    public class MonitoramentoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every Monitoramento update, whatever principal or context it receives.
    /// </summary>
    public class MonitoramentoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every Monitoramento delete. No validation call is made.
    /// </summary>
    public class MonitoramentoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }
    #endregion
    #endregion

    #region NFref
    #region allows domainService

    /// <summary>
    /// Query check for "Beltaro.MID6600.BO.DadosPdvDS.NFref". It follows the same pattern as the
    /// Monitoramento attributes: stored service, then context, then ServiceHelper.GetHttpHeaders().
    /// </summary>
    public class NFrefQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read before the framework context. It stays set after the call.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Only the data set name differs from the Monitoramento Query check. For example, a
            // framework call with a context holding a DadosPdvDSDomainService and no stored field
            // validates that service's Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.NFref", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the argument and runs the check with a null principal and a null context,
        /// returning the ValidateAuthorization result.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Insert check for NFref. It resolves headers in the same order as the Query check.
    /// </summary>
    public class NFrefInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Insert with the NFref name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.NFref", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Calling this with null resets the stored service and forces
        /// ServiceHelper.GetHttpHeaders() to be used.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Update check for NFref with the shared three-step header lookup.
    /// </summary>
    public class NFrefUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Update for NFref.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.NFref", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The assignment to the field must happen before IsAuthorized runs, which is the order
        /// used here.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete check for NFref.
    /// </summary>
    public class NFrefDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Delete for NFref. The header choice is the same as in the
            // other NFref checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.NFref", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service, or clears the field when called with null, and then validates.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion

    #region allows all headers
    /// <summary>
    /// NFref Query attribute that grants access without any check.
    /// </summary>
    public class NFrefQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           // Allowed is returned whatever the inputs are.
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every NFref insert.
    /// </summary>
    public class NFrefInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every NFref update.
    /// </summary>
    public class NFrefUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every NFref delete.
    /// </summary>
    public class NFrefDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }
    #endregion
    #endregion

    #region Nota
    #region allows domainService

    /// <summary>
    /// Query check for "Beltaro.MID6600.BO.DadosPdvDS.Nota". It uses the stored service, then the
    /// context, then ServiceHelper.GetHttpHeaders().
    /// </summary>
    public class NotaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Set only through Authorize and read first on every later IsAuthorized call on this
        /// instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Query with the Nota name. When both service sources are
            // null, the headers come from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Nota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Lets code that already holds a DadosPdvDSDomainService validate against that service's
        /// Headers without the attribute pipeline.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Insert check for Nota.
    /// </summary>
    public class NotaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Insert with the Nota name. The header resolution is
            // unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Nota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Assigns the field and then validates with a null principal and a null context.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Update check for Nota.
    /// </summary>
    public class NotaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Update for Nota.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Nota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the argument and then validates. The stored value persists on this instance.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete check for Nota.
    /// </summary>
    public class NotaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Delete for Nota. It uses the stored service's Headers when
            // one was set, and otherwise the context's service or ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Nota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Direct entry point. Passing null makes the context-less path read
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion

    #region allows all headers
    /// <summary>
    /// Nota Query attribute that grants access on every call.
    /// </summary>
    public class NotaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           // Allowed is returned without inspecting anything.
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every Nota insert.
    /// </summary>
    public class NotaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every Nota update.
    /// </summary>
    public class NotaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every Nota delete.
    /// </summary>
    public class NotaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }
    #endregion
    #endregion

    #region NotaConsultaExterna
    #region allows domainService

    /// <summary>
    /// Query check for "Beltaro.MID6600.BO.DadosPdvDS.NotaConsultaExterna", using the same
    /// field-then-context-then-ServiceHelper lookup.
    /// </summary>
    public class NotaConsultaExternaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to Authorize. It is null until Authorize receives one.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Query with the NotaConsultaExterna name. The result comes
            // straight from ValidateAuthorization.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.NotaConsultaExterna", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the argument and then validates. The null context means no framework service is
        /// consulted.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Insert check for NotaConsultaExterna.
    /// </summary>
    public class NotaConsultaExternaInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Insert with the NotaConsultaExterna name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.NotaConsultaExterna", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Sets or clears the stored service before running the check.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Update check for NotaConsultaExterna.
    /// </summary>
    public class NotaConsultaExternaUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Update with the NotaConsultaExterna name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.NotaConsultaExterna", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the Update check directly. The stored service is used for this call and for later
        /// ones on this instance.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete check for NotaConsultaExterna.
    /// </summary>
    public class NotaConsultaExternaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Delete with the NotaConsultaExterna name.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.NotaConsultaExterna", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the argument and then validates, as in the other Authorize methods.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion

    #region allows all headers
    /// <summary>
    /// NotaConsultaExterna Query attribute that grants access without reading headers.
    /// </summary>
    public class NotaConsultaExternaQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           // Allowed is returned for any principal and any context.
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every NotaConsultaExterna insert.
    /// </summary>
    public class NotaConsultaExternaInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every NotaConsultaExterna update.
    /// </summary>
    public class NotaConsultaExternaUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every NotaConsultaExterna delete.
    /// </summary>
    public class NotaConsultaExternaDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
           return AuthorizationResult.Allowed;
        }
    }
    #endregion
    #endregion

    #region MidHostEntrada
    #region allows domainService

    /// <summary>
    /// Query check for "Beltaro.MID6600.BO.DadosPdvDS.MidHostEntrada". This data set has only a
    /// Query check and a Delete check in this form.
    /// </summary>
    public class MidHostEntradaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Stored by Authorize and read before the framework context.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Query with the MidHostEntrada name. For example, a context
            // that returns no service and an empty field lead to ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.MidHostEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service, or null, and then validates with a null principal and a null
        /// context.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Delete check for MidHostEntrada, using the same three-step header lookup as the Query check
    /// above.
    /// </summary>
    public class MidHostEntradaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Same persistence rule as the other stored fields: it is set by Authorize and kept for
        /// later checks on this instance.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Passes AuthorizationType.Delete with the MidHostEntrada name. The context is
            // consulted only when the field is null.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.MidHostEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Runs the Delete check directly. It assigns the field first so that IsAuthorized sees it.
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
    #endregion
    #endregion
}
