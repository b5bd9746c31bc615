/*
 * These attributes gate update, insert, delete and query operations on a domain service. Some
 * subclasses return Allowed unconditionally. The Auto subclasses pass an operation kind, a
 * resource name string and a set of request headers to BeltaroAutorization.ValidateAuthorization
 * and return its result. The headers come from a VisoesRepositoriosDSDomainService: either the one
 * stored by the last Authorize call, or one found through the context's service provider. When
 * neither exists, they come from ServiceHelper.GetHttpHeaders. Authorize lets code run the same
 * check directly by calling IsAuthorized with a null principal and a null context. The service it
 * stores stays on the instance for later checks.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    #region MidNota

    /// <summary>
    /// Update check whose outcome depends entirely on ValidateAuthorization; the principal argument
    /// is never read.
    /// </summary>
    public class MidNotaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize. It keeps its value after Authorize returns, so any later
        /// IsAuthorized call on this instance sees it.
        /// </summary>
        private VisoesRepositoriosDSDomainService _domainService;
        /// <summary>
        /// Picks the headers in three steps: the stored service first, then the context's service,
        /// then ServiceHelper.GetHttpHeaders.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // GetService yields null when nothing is registered. The as cast also yields null for
            // an object of another type. Either way, the call falls through to the HTTP headers
            // below.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // For example, with no stored service and a context holding service S, S.Headers is
            // sent. With no context at all, GetHttpHeaders() is sent instead.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Passing a service S makes the check that follows read S.Headers. The next framework call
        /// on this instance also reads S.Headers rather than its own context's service, because the
        /// stored value wins.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // This overwrites any stored service, including with null. Calling Authorize() with no
            // argument clears the stored service, so the check that follows reads its headers from
            // ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            // With both arguments null, the context lookup is skipped, so only the just-stored
            // service or the HTTP headers can supply the headers.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check for MidNota. The service given to Authorize is used when there is one;
    /// otherwise it is looked up from each call's context and not kept on the attribute
    /// instance.
    /// </summary>
    public class MidNotaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds whatever the last Authorize call passed, null included; it starts as null.
        /// </summary>
        private VisoesRepositoriosDSDomainService _domainService;
        /// <summary>
        /// Same three-step header choice as the update check, with AuthorizationType.Insert as the
        /// operation kind.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Reached when Authorize was never called or last received null.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // ValidateAuthorization receives Insert; the result is returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaces the stored service, or clears it when called without an argument, before
        /// running the check with a null context.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Assigned before the check runs, so the check always sees this call's argument rather
            // than an older one.
            _domainService = domainService;
            // The null context means no service lookup; headers come from the argument or from
            // GetHttpHeaders.
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check built the same way as the update and insert checks for this entity.
    /// </summary>
    public class MidNotaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        /// <summary>
        /// Prefers the stored service, then the context's, then the HTTP headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // AuthorizationType.Delete is the only difference from the insert check above.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument and runs the delete check without a context.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check; it reads the headers the same way as the update, insert and delete checks.
    /// </summary>
    public class MidNotaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        /// <summary>
        /// Falls back to the context service only when nothing was stored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Sends AuthorizationType.Query along with the chosen headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling this with no argument makes the query check use ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion MidNota

    #region MidNotaCc

    /// <summary>
    /// Grants updates unconditionally; no headers are read and ValidateAuthorization is not called.
    /// </summary>
    public class MidNotaCcUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returned for every principal and context, including null ones.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants inserts unconditionally, whatever the caller.
    /// </summary>
    public class MidNotaCcInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants deletes unconditionally, whatever the caller.
    /// </summary>
    public class MidNotaCcDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Grants queries unconditionally, whatever the caller.
    /// </summary>
    public class MidNotaCcQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion MidNotaCc

    #region MidNotaCc

    /// <summary>
    /// Header-validated update check, used in place of the unconditional update attribute above
    /// when validation is wanted.
    /// </summary>
    public class MidNotaCcUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        /// <summary>
        /// Returns whatever ValidateAuthorization returns for Update with the chosen headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // With a stored service S, S.Headers is sent even when the context holds a different
            // service.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, overwriting any earlier one, and then evaluates immediately.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Header-validated insert check that works like the update check before it.
    /// </summary>
    public class MidNotaCcInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Insert kind; the headers come from the stored service, the context's service or
            // GetHttpHeaders, in that order.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// A null argument clears the stored service before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Header-validated delete check; its state is the stored service alone.
    /// </summary>
    public class MidNotaCcDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Delete kind, passed with the chosen headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Header-validated query check.
    /// </summary>
    public class MidNotaCcQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Query kind; the result from ValidateAuthorization is returned unchanged.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The context-free entry point; only the argument or GetHttpHeaders can supply the
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion MidNotaCc

    #region MidNotaEntrada

    /// <summary>
    /// Allows updates unconditionally.
    /// </summary>
    public class MidNotaEntradaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // No condition is checked here.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows inserts unconditionally.
    /// </summary>
    public class MidNotaEntradaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows deletes unconditionally.
    /// </summary>
    public class MidNotaEntradaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows queries unconditionally.
    /// </summary>
    public class MidNotaEntradaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion MidNotaEntrada

    #region MidNotaEntrada

    /// <summary>
    /// Update check that defers to ValidateAuthorization, as opposed to the unconditional one
    /// above.
    /// </summary>
    public class MidNotaEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Uses the stored service's headers first, then the context service's, then the HTTP
            // headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Leaves the argument stored for later checks on this same instance.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert check that defers to ValidateAuthorization.
    /// </summary>
    public class MidNotaEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Insert kind and the chosen headers go to ValidateAuthorization.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete check that defers to ValidateAuthorization.
    /// </summary>
    public class MidNotaEntradaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Delete kind and the chosen headers go to ValidateAuthorization.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query check that defers to ValidateAuthorization.
    /// </summary>
    public class MidNotaEntradaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Query kind and the chosen headers go to ValidateAuthorization.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the argument, then checks without a principal or a context.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion MidNotaEntrada

    #region MidNotaEntradaEvento

    /// <summary>
    /// Update attribute that never denies.
    /// </summary>
    public class MidNotaEntradaEventoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed regardless of the arguments.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Insert attribute that never denies.
    /// </summary>
    public class MidNotaEntradaEventoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Delete attribute that never denies.
    /// </summary>
    public class MidNotaEntradaEventoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Query attribute that never denies.
    /// </summary>
    public class MidNotaEntradaEventoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion MidNotaEntradaEvento

    #region MidNotaEntradaEvento

    /// <summary>
    /// Validated update check; it follows the same header choice as the other Auto attributes.
    /// </summary>
    public class MidNotaEntradaEventoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Update kind; a null context and no stored service lead to GetHttpHeaders().
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service and runs the check at once.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Validated insert check.
    /// </summary>
    public class MidNotaEntradaEventoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Insert kind with the chosen headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Validated delete check.
    /// </summary>
    public class MidNotaEntradaEventoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Delete kind with the chosen headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Validated query check.
    /// </summary>
    public class MidNotaEntradaEventoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Query kind with the chosen headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Its effect on later calls is the same as the other Authorize methods: the stored service
        /// takes precedence over the context.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
    #endregion MidNotaEntradaEvento

    #region MidNotaEntradaLog

    /// <summary>
    /// Allows updates unconditionally.
    /// </summary>
    public class MidNotaEntradaLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returned without reading the principal or the context.
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows inserts unconditionally.
    /// </summary>
    public class MidNotaEntradaLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows deletes unconditionally.
    /// </summary>
    public class MidNotaEntradaLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Allows queries unconditionally.
    /// </summary>
    public class MidNotaEntradaLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion MidNotaEntradaLog

    #region MidNotaEntradaLog

    /// <summary>
    /// This group defines only an update check with header validation; no validated insert, delete
    /// or query attribute exists here.
    /// </summary>
    public class MidNotaEntradaLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Starts as null and is replaced on every Authorize call.
        /// </summary>
        private VisoesRepositoriosDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService;

            // Update kind; the headers are chosen as in every other Auto attribute.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the service and evaluates the update check without a context.
        /// </summary>
        public AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            // The null context means only the stored service or GetHttpHeaders can supply the
            // headers.
            return this.IsAuthorized(null, null);
        }
    }
    #endregion MidNotaEntradaLog
}
