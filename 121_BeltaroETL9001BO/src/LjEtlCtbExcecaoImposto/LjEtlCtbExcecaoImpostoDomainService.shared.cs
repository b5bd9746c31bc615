/*
 * Declares authorization attributes for the LjEtlCtbExcecaoImposto domain service, one for each
 * operation (update, insert, delete, query) on each of three entity kinds: CtbExcecaoImpostoItem,
 * CtbExcecaoParametrosFiltro and CtbExcecaoParametrosTipo. Each kind has a Custom form, whose
 * IsAuthorized returns Allowed whatever principal or context it gets. It also has a CustomAuto
 * form, which hands the decision to BeltaroAutorization.ValidateAuthorization with the matching
 * AuthorizationType and the module name "Beltaro.ETL9001.BO". The Auto forms read request headers
 * from a LjEtlCtbExcecaoImpostoDomainService, or from ServiceHelper.GetHttpHeaders when no service
 * is found. Besides the framework path through IsAuthorized, each Auto form has a public Authorize
 * method that stores a service on the instance and runs the same check directly.
 */
using System.Linq.Expressions;
using Beltaro.Tools;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.ServiceModel;
using System.Data.Entity;
using System.Transactions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlCtbExcecaoImposto
{
    /// <summary>
    /// Custom update check for CtbExcecaoImpostoItem: it reads neither the principal nor the
    /// context and never rejects a call.
    /// </summary>
    public class CtbExcecaoImpostoItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom insert check for CtbExcecaoImpostoItem; like the update one, it returns Allowed for
    /// every caller.
    /// </summary>
    public class CtbExcecaoImpostoItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom delete check for CtbExcecaoImpostoItem; it grants every call without inspecting its
    /// arguments.
    /// </summary>
    public class CtbExcecaoImpostoItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom query check for CtbExcecaoImpostoItem; it always returns Allowed.
    /// </summary>
    public class CtbExcecaoImpostoItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for CtbExcecaoImpostoItem that defers to BeltaroAutorization with
    /// AuthorizationType.Update. The Auto attributes below have the same shape and differ only in
    /// the AuthorizationType they pass.
    /// </summary>
    public class CtbExcecaoImpostoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // When a service was found, ValidateAuthorization gets its Headers. Otherwise it gets
            // ServiceHelper.GetHttpHeaders, for example after Authorize() with no argument, where
            // both the field and the null context yield nothing. The AuthorizationResult it
            // returns is passed back unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Runs the check outside the framework's attribute pipeline. Passing a service makes its
        /// Headers the source; passing nothing leaves the field null and falls back to the current
        /// HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            // The field must be written before the check, because IsAuthorized is then called with
            // a null context and can see the service only through it. The value stays on the
            // instance after this call returns, so a later IsAuthorized on the same instance also
            // uses it.
            _domainService = domainService;

            // The principal is never read by this check, and the null context skips the GetService
            // lookup.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for CtbExcecaoImpostoItem, passing AuthorizationType.Insert to the shared
    /// validator.
    /// </summary>
    public class CtbExcecaoImpostoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled only by Authorize; on the framework path it stays null unless Authorize was
        /// called earlier on this instance.
        /// </summary>
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The GetService result is cast with as, so a missing service and a service of another
            // type both leave domainService null and send the check to the HTTP-header fallback.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            // Stored before the call below so that IsAuthorized, given a null context, picks this
            // service up instead of looking one up.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for CtbExcecaoImpostoItem, passing AuthorizationType.Delete.
    /// </summary>
    public class CtbExcecaoImpostoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Same header choice as the other Auto checks: the service's Headers if one was
            // resolved, else the current HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for CtbExcecaoImpostoItem, passing AuthorizationType.Query.
    /// </summary>
    public class CtbExcecaoImpostoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Reads use the same module name as writes, so one module-level rule set covers all
            // four operations of this kind.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom update check for CtbExcecaoParametrosFiltro; it allows every call.
    /// </summary>
    public class CtbExcecaoParametrosFiltroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom insert check for CtbExcecaoParametrosFiltro; it allows every call.
    /// </summary>
    public class CtbExcecaoParametrosFiltroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom delete check for CtbExcecaoParametrosFiltro; it allows every call.
    /// </summary>
    public class CtbExcecaoParametrosFiltroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom query check for CtbExcecaoParametrosFiltro; it allows every call.
    /// </summary>
    public class CtbExcecaoParametrosFiltroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for CtbExcecaoParametrosFiltro. It resolves the same
    /// LjEtlCtbExcecaoImpostoDomainService type as the CtbExcecaoImpostoItem attributes, because
    /// all three entity kinds are served by it.
    /// </summary>
    public class CtbExcecaoParametrosFiltroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Looked up only when Authorize left no service on the instance and the framework
            // supplied a context.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // The entity kind does not reach the validator; only the operation type and module
            // name do, so this result matches the CtbExcecaoImpostoItem update check for the same
            // headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct form of the check; with no argument it validates against
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for CtbExcecaoParametrosFiltro, passing AuthorizationType.Insert.
    /// </summary>
    public class CtbExcecaoParametrosFiltroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Falls back to ServiceHelper.GetHttpHeaders whenever no service could be resolved.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for CtbExcecaoParametrosFiltro, passing AuthorizationType.Delete.
    /// </summary>
    public class CtbExcecaoParametrosFiltroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Its result is returned as is; this attribute adds no rule of its own.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for CtbExcecaoParametrosFiltro, passing AuthorizationType.Query.
    /// </summary>
    public class CtbExcecaoParametrosFiltroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The service passed here replaces any service stored by an earlier Authorize call on this
        /// instance, including a stored one being replaced by null.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Custom update check for CtbExcecaoParametrosTipo; it returns Allowed unconditionally.
    /// </summary>
    public class CtbExcecaoParametrosTipoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom insert check for CtbExcecaoParametrosTipo; it returns Allowed unconditionally.
    /// </summary>
    public class CtbExcecaoParametrosTipoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom delete check for CtbExcecaoParametrosTipo; it returns Allowed unconditionally.
    /// </summary>
    public class CtbExcecaoParametrosTipoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Custom query check for CtbExcecaoParametrosTipo; it returns Allowed unconditionally.
    /// </summary>
    public class CtbExcecaoParametrosTipoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for CtbExcecaoParametrosTipo, passing AuthorizationType.Update.
    /// </summary>
    public class CtbExcecaoParametrosTipoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Module name and header choice are identical to the other Update Auto attributes;
            // only the class differs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point; returns whatever ValidateAuthorization decides for the chosen
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for CtbExcecaoParametrosTipo, passing AuthorizationType.Insert.
    /// </summary>
    public class CtbExcecaoParametrosTipoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Service Headers take priority; the current HTTP headers are used only when no
            // service is available.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for CtbExcecaoParametrosTipo, passing AuthorizationType.Delete.
    /// </summary>
    public class CtbExcecaoParametrosTipoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Validates with AuthorizationType.Delete against the resolved headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for CtbExcecaoParametrosTipo, passing AuthorizationType.Query.
    /// </summary>
    public class CtbExcecaoParametrosTipoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCtbExcecaoImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCtbExcecaoImpostoDomainService)) as LjEtlCtbExcecaoImpostoDomainService;

            // Query and the other three operations differ only in this AuthorizationType argument.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Sets the field and runs the query check with a null principal and context.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlCtbExcecaoImpostoDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Service-level custom check for LjEtlCtbExcecaoImpostoDomainService; unlike the Auto
    /// attributes, it consults no headers and no validator.
    /// </summary>
    public class LjEtlCtbExcecaoImpostoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every principal and context, including null ones.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
