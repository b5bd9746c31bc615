/*
 * Defines authorization attributes for the LjEtlCarga and LjEtlCargaColuna domain operations, one
 * per operation kind: update, insert, delete and query. The plain variants allow every caller
 * without looking at the principal or the context. The Auto variants find a
 * ManterTabelasCargaDomainService, first from a field filled by Authorize and then from the
 * authorization context. They pass its Headers, or ServiceHelper.GetHttpHeaders when no service is
 * found, to BeltaroAutorization.ValidateAuthorization together with an AuthorizationType and a
 * resource name. Authorize lets calling code run the same check directly by handing over the
 * service, with no AuthorizationContext needed.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using VarChar = System.String;

namespace Beltaro.ETL9003.BO.ManterTabelasCarga
{
    /// <summary>
    /// Grants update access in every case: both arguments are ignored and Allowed is returned, so
    /// the framework accepts any operation marked with this attribute.
    /// </summary>
    public class LjEtlCargaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional Allowed result as the update variant, applied to insert operations.
    /// </summary>
    public class LjEtlCargaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional Allowed for delete operations; neither the principal nor the context is
    /// consulted.
    /// </summary>
    public class LjEtlCargaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional Allowed for query operations.
    /// </summary>
    public class LjEtlCargaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delegates the update decision to BeltaroAutorization, using HTTP headers taken from the
    /// domain service when one can be found.
    /// </summary>
    public class LjEtlCargaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and never cleared by this class, so after one Authorize call with
        /// a service, later IsAuthorized calls on the same instance use that service ahead of the
        /// context's.
        /// </summary>
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The field takes priority; the context lookup runs only when Authorize has not
            // supplied a service.
            if (domainService == null)
            {
                // A null context, which is what Authorize passes, skips GetService; a registered
                // service of another type becomes null through the as cast.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            // Example: Authorize(svc) sends svc.Headers with AuthorizationType.Update, while
            // Authorize() with no service and no context falls back to
            // ServiceHelper.GetHttpHeaders for the header source.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for explicit checks outside the attribute pipeline; the argument overwrites
        /// any service stored by an earlier call, including with null.
        /// </summary>
        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            // Null principal and context are acceptable because the override never reads the
            // principal and checks the context for null before using it.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the update Auto attribute; it resolves the service in the same order
    /// but validates with AuthorizationType.Insert.
    /// </summary>
    public class LjEtlCargaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the most recent Authorize call; it persists on the instance
        /// between checks.
        /// </summary>
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Only reached when no service was stored; a missing or differently typed service
                // leaves domainService null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            // Header source is the service's Headers when a service was resolved, otherwise
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart; resolution order and header fallback match the other Auto attributes,
    /// with AuthorizationType.Delete.
    /// </summary>
    public class LjEtlCargaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Same context fallback: skipped for a null context, null when the service is
                // absent.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            // Calls the override directly, so the stored service governs the header source.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart of the Auto attributes, validating with AuthorizationType.Query.
    /// </summary>
    public class LjEtlCargaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Context lookup used only when no service has been stored through Authorize.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            // With the default null argument the check relies on GetHttpHeaders, because the
            // context passed is also null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Unconditional Allowed for LjEtlCargaColuna updates; no principal or context check.
    /// </summary>
    public class LjEtlCargaColunaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional Allowed for LjEtlCargaColuna inserts.
    /// </summary>
    public class LjEtlCargaColunaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional Allowed for LjEtlCargaColuna deletes.
    /// </summary>
    public class LjEtlCargaColunaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Unconditional Allowed for LjEtlCargaColuna queries.
    /// </summary>
    public class LjEtlCargaColunaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Auto update check for LjEtlCargaColuna operations, built on the same field, then context,
    /// then header-fallback sequence as the LjEtlCarga classes.
    /// </summary>
    public class LjEtlCargaColunaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stays on the instance after Authorize, so later framework calls on this instance use it
        /// first.
        /// </summary>
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            // Resource name and AuthorizationType.Update are passed to ValidateAuthorization along
            // with whichever header source was resolved.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto insert check for LjEtlCargaColuna; only the AuthorizationType differs from the update
    /// variant.
    /// </summary>
    public class LjEtlCargaColunaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            // Service Headers are used when a service was found, otherwise GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto delete check for LjEtlCargaColuna, validating with AuthorizationType.Delete.
    /// </summary>
    public class LjEtlCargaColunaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context or a missing service leaves domainService null, which selects the
                // GetHttpHeaders fallback.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Auto query check for LjEtlCargaColuna, validating with AuthorizationType.Query.
    /// </summary>
    public class LjEtlCargaColunaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ManterTabelasCargaDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(ManterTabelasCargaDomainService)) as ManterTabelasCargaDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.ManterTabelasCarga.LjEtlCarga", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Stores the given service, which may be null, then runs the check with a null principal
        /// and context, so the header source depends only on that argument.
        /// </summary>
        public AuthorizationResult Authorize(ManterTabelasCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
