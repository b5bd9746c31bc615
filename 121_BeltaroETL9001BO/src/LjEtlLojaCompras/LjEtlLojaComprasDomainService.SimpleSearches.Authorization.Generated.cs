/*
 * Supplies authorization attributes for FiliaisCompras, LojaCompra, LojaCompraProduto and
 * LojasVarejo operations, plus Update and Insert attributes for wLojaCompra. Each Custom attribute
 * returns Allowed unconditionally. Each CustomAuto attribute sends an operation type (Update,
 * Insert, Delete or Query) and the module name "Beltaro.ETL9001.BO" to
 * BeltaroAutorization.ValidateAuthorization, together with a set of request headers. The headers
 * come from a LjEtlLojaComprasDomainService, taken first from the field that Authorize sets and
 * then from the call's AuthorizationContext. When neither yields a service,
 * ServiceHelper.GetHttpHeaders() supplies them, so Authorize must store its service before
 * IsAuthorized reads it.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.UI;
using Beltaro.Business.Tools;
using Beltaro.Data;
using System.Transactions;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Always-allow update check for FiliaisCompras. IsAuthorized ignores both arguments and
    /// returns Allowed, so a null principal or context changes nothing and this attribute never
    /// refuses an operation. The header-based decision for the same operation is in
    /// FiliaisComprasUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class FiliaisComprasUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert counterpart of the always-allow check above; it returns Allowed for every principal
    /// and context.
    /// </summary>
    public class FiliaisComprasInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete always-allow check for FiliaisCompras, with the same unconditional Allowed result.
    /// </summary>
    public class FiliaisComprasDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query always-allow check for FiliaisCompras; no input can make it return anything but
    /// Allowed.
    /// </summary>
    public class FiliaisComprasQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for FiliaisCompras that defers to BeltaroAutorization under the module name
    /// "Beltaro.ETL9001.BO". The principal argument is never used; the decision rests only on the
    /// request headers.
    /// </summary>
    public class FiliaisComprasUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            // A null context, or one without this service, leaves it null.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            // The ternary picks the header source. A found service supplies its Headers property;
            // otherwise ServiceHelper.GetHttpHeaders() is read. For example, Authorize() with no
            // argument stores null and passes a null context, so both lookups yield null and the
            // HTTP headers are used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets code call the check directly, outside the RIA pipeline. Passing null clears any
        /// stored service, so the check falls back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // The assignment outlives this call. A later IsAuthorized run on the same instance
            // finds this service before it consults its own context, and it keeps doing so until
            // Authorize is called again.
            _domainService = domainService;

            // Passing a null context makes the lookup step in IsAuthorized yield null. Only the
            // service stored just above, or the HTTP headers when that is null, can then decide
            // the result.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for FiliaisCompras. It works like the update variant but sends
    /// AuthorizationType.Insert, including the service lookup and the header fallback.
    /// </summary>
    public class FiliaisComprasInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and read first by IsAuthorized. Once set, it stays in force for
        /// later calls on this instance until Authorize overwrites it.
        /// </summary>
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The null test covers the null context that Authorize passes in. The as cast
                // turns a missing or differently typed service into null instead of throwing,
                // which sends the check to the HTTP headers.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Overwrites the stored service every time it is called; null forces the HTTP header path.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for FiliaisCompras. It follows the same order as the update variant (stored
    /// service, then context service, then HTTP headers) and requests AuthorizationType.Delete.
    /// </summary>
    public class FiliaisComprasDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            // Delete and the module name are fixed, so only the chosen headers vary between calls.
            // Whatever ValidateAuthorization returns is handed back unchanged, since this method
            // adds no result of its own.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Direct entry point for delete checks. The argument replaces any service stored by an
        /// earlier call, and omitting it clears the field.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for FiliaisCompras. It asks BeltaroAutorization for AuthorizationType.Query,
    /// with headers chosen from the stored service, the context's service or the HTTP request, in
    /// that order.
    /// </summary>
    public class FiliaisComprasQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // Runs only when Authorize has stored no service. A context without a registered
                // LjEtlLojaComprasDomainService leaves domainService null, and the check then
                // reads the HTTP headers.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns exactly the AuthorizationResult that IsAuthorized produces, so code outside the
        /// RIA pipeline gets the same answer the pipeline would, given the same service or headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Always-allow update check for LojaCompra. IsAuthorized returns Allowed for any principal and
    /// context; the header-based decision is in LojaCompraUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class LojaCompraUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert always-allow check for LojaCompra; both arguments are ignored.
    /// </summary>
    public class LojaCompraInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete always-allow check for LojaCompra; both arguments are ignored.
    /// </summary>
    public class LojaCompraDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query always-allow check for LojaCompra; both arguments are ignored.
    /// </summary>
    public class LojaCompraQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for LojaCompra. It uses the same module name as the FiliaisCompras checks, so
    /// one grant in BeltaroAutorization covers every entity here for this operation.
    /// </summary>
    public class LojaCompraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        /// <summary>
        /// A service given to Authorize is used first; otherwise each call looks one up from its own
        /// context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // Overwrites the stored service. With no argument the field becomes null and the check
            // falls through to the context (null here) and then to the HTTP headers, even if an
            // earlier call had stored a service.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LojaCompra. It differs from the update variant only in sending
    /// AuthorizationType.Insert; the service and header selection are the same.
    /// </summary>
    public class LojaCompraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            // Insert is requested under the module name shared by every CustomAuto attribute here.
            // A grant for that name therefore decides inserts on each entity alike.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LojaCompra. When both exist, the service stored by Authorize wins over the
    /// one found in the context.
    /// </summary>
    public class LojaCompraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            // The headers sent with Delete come from whichever service was chosen above; only when
            // none was found are the current HTTP request's headers used.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LojaCompra, sending AuthorizationType.Query under the shared module name.
    /// </summary>
    public class LojaCompraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            // With no service found, ServiceHelper.GetHttpHeaders() supplies the headers. The
            // result then depends on the current HTTP request and not on any service's Headers
            // property.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Always-allow update check for LojaCompraProduto. Both arguments are ignored and Allowed is
    /// returned.
    /// </summary>
    public class LojaCompraProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert always-allow check for LojaCompraProduto with the same unconditional result.
    /// </summary>
    public class LojaCompraProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete always-allow check for LojaCompraProduto with the same unconditional result.
    /// </summary>
    public class LojaCompraProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query always-allow check for LojaCompraProduto with the same unconditional result.
    /// </summary>
    public class LojaCompraProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for LojaCompraProduto, decided by the request headers under
    /// "Beltaro.ETL9001.BO".
    /// </summary>
    public class LojaCompraProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize stores a service. While it is null, each IsAuthorized call resolves
        /// the service from its own context.
        /// </summary>
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // Each call replaces the stored service, so the most recent Authorize argument governs
            // this instance's later checks.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LojaCompraProduto. Its header selection matches the update variant, and it
    /// requests AuthorizationType.Insert.
    /// </summary>
    public class LojaCompraProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LojaCompraProduto. It requests AuthorizationType.Delete with headers from
    /// the stored service, the context's service or the HTTP request, in that order.
    /// </summary>
    public class LojaCompraProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LojaCompraProduto, requesting AuthorizationType.Query under
    /// "Beltaro.ETL9001.BO".
    /// </summary>
    public class LojaCompraProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            // Returns BeltaroAutorization's result as is; a null service at this point means the
            // HTTP headers were the input.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Always-allow update check for LojasVarejo; it returns Allowed for any principal and context.
    /// </summary>
    public class LojasVarejoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert always-allow check for LojasVarejo; both arguments are ignored.
    /// </summary>
    public class LojasVarejoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete always-allow check for LojasVarejo; both arguments are ignored.
    /// </summary>
    public class LojasVarejoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query always-allow check for LojasVarejo; both arguments are ignored.
    /// </summary>
    public class LojasVarejoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for LojasVarejo. Like the other CustomAuto attributes here, it uses the
    /// "Beltaro.ETL9001.BO" module name and picks headers from the stored service, the context's
    /// service or the HTTP request, in that order.
    /// </summary>
    public class LojasVarejoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            // Storing null here clears a service left by an earlier call, so the next check falls
            // back to the HTTP headers.
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for LojasVarejo, sending AuthorizationType.Insert with the same header
    /// selection.
    /// </summary>
    public class LojasVarejoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for LojasVarejo, sending AuthorizationType.Delete with the same header
    /// selection.
    /// </summary>
    public class LojasVarejoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for LojasVarejo, sending AuthorizationType.Query with the same header selection.
    /// </summary>
    public class LojasVarejoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaComprasDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(LjEtlLojaComprasDomainService)) as LjEtlLojaComprasDomainService : null;
            }

            // The Query type, module name and chosen headers go to BeltaroAutorization, and its
            // result is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaComprasDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Always-allow update check for wLojaCompra; it returns Allowed for any principal and context.
    /// </summary>
    public class wLojaCompraUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Always-allow insert check for wLojaCompra, returning Allowed unconditionally.
    /// </summary>
    public class wLojaCompraInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
