/*
 * Authorization attributes for the LojaSaidasRomaneio entity and its Fiscal and Produto parts,
 * with one attribute for each of the operations Update, Insert, Delete and Query. Each Auto
 * variant passes three things to BeltaroAutorization.ValidateAuthorization and returns its result:
 * the operation kind, a fixed resource name and a set of request headers. The plain variants
 * return Allowed on every call. Headers come from a domain service when one can be found: first
 * the one cached by Authorize, then one taken from the AuthorizationContext, and otherwise from
 * ServiceHelper.GetHttpHeaders. Authorize lets code run a check directly, outside the attribute
 * pipeline, by storing the domain service on the attribute before calling IsAuthorized.
 */
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio
{
    /// <summary>
    /// Checks Update rights for LojaSaidasRomaneio. It can run through the attribute pipeline,
    /// which supplies an AuthorizationContext, or be called directly through Authorize, which
    /// supplies none.
    /// </summary>
    public class LojaSaidasRomaneioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the domain service from the last Authorize call and stays on the instance.
        /// IsAuthorized prefers it over the context, so a pipeline check on the same instance after
        /// Authorize(service) still uses that service's headers until Authorize is called again
        /// with null.
        /// </summary>
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        /// <summary>
        /// Finds the domain service by trying the field first and then the context, and chooses the
        /// header source from what it found. The principal is never read, so the decision rests
        /// only on the operation kind, the resource name and the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The field is copied to a local, so the context fallback below never overwrites the
            // service stored by Authorize.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The null-conditional gives null when the call comes from Authorize, which passes
                // no context. The as cast gives null if the context returns a service of another
                // type. In either case the headers fall back to ServiceHelper.
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            // Example: Authorize(null) leaves both sources empty, so this call gets Update, the
            // resource name and ServiceHelper.GetHttpHeaders(). Authorize(svc) sends svc.Headers
            // instead.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for direct checks outside the attribute pipeline. The argument is optional,
        /// and calling without it clears any service stored by an earlier call.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            // This must be set before IsAuthorized runs, because IsAuthorized can only reach the
            // service through this field when the context is null.
            _domainService = domainService;
            // Both arguments are null. The principal is unused, and the null context sends the
            // lookup to the field or to ServiceHelper.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Resolves the domain service the same way as the Update attribute, but asks
    /// ValidateAuthorization about Insert on the same resource name.
    /// </summary>
    public class LojaSaidasRomaneioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart. The lookup order is the same, and so is the field that is kept between
    /// Authorize calls.
    /// </summary>
    public class LojaSaidasRomaneioDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart, checked against the same resource name and header sources as the other
    /// three.
    /// </summary>
    public class LojaSaidasRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Returns Allowed for any principal and context without looking up headers or a domain
    /// service. Fiscal updates guarded by this attribute therefore never reach
    /// ValidateAuthorization.
    /// </summary>
    public class LojaSaidasRomaneioFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Like the Fiscal update attribute, this grants Insert on every call.
    /// </summary>
    public class LojaSaidasRomaneioFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Delete on every call, with no lookup.
    /// </summary>
    public class LojaSaidasRomaneioFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Query on every call, with no lookup.
    /// </summary>
    public class LojaSaidasRomaneioFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Fiscal Update check that does reach ValidateAuthorization. It sends the same resource name
    /// as the LojaSaidasRomaneio attributes, so whatever rule applies to that name also decides
    /// Fiscal updates.
    /// </summary>
    public class LojaSaidasRomaneioFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from Authorize's field when set. Otherwise it comes from the
            // pipeline's context.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Fiscal Insert check, with the same lookup order and Authorize contract as the Fiscal Update
    /// version above.
    /// </summary>
    public class LojaSaidasRomaneioFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            // Only the AuthorizationType differs from the neighbouring Fiscal checks. The resource
            // string and header choice are identical.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Fiscal Delete check. Its result depends on Delete rights for the shared resource name and on
    /// whichever headers were found.
    /// </summary>
    public class LojaSaidasRomaneioFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Fiscal Query check, resolved the same way as the other Fiscal Auto attributes.
    /// </summary>
    public class LojaSaidasRomaneioFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Calling this with no argument uses ServiceHelper headers, because the context passed to
        /// IsAuthorized is always null here.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The Produto attributes without Auto grant their operation on every call. Only the Auto
    /// variants below consult ValidateAuthorization.
    /// </summary>
    public class LojaSaidasRomaneioProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Insert on Produto for any principal.
    /// </summary>
    public class LojaSaidasRomaneioProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Delete on Produto for any principal.
    /// </summary>
    public class LojaSaidasRomaneioProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants Query on Produto for any principal.
    /// </summary>
    public class LojaSaidasRomaneioProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Produto Update check. Like the Fiscal checks, it passes the LojaSaidasRomaneio resource name
    /// along with the headers it found.
    /// </summary>
    public class LojaSaidasRomaneioProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            // With a stored or context-provided service, its Headers are sent. Only when neither
            // exists are the headers read through ServiceHelper.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Update,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Produto Insert check, with the same field-then-context lookup.
    /// </summary>
    public class LojaSaidasRomaneioProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Insert,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Produto Delete check. A service stored by an earlier Authorize call on this instance still
    /// takes priority over the context.
    /// </summary>
    public class LojaSaidasRomaneioProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Delete,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Produto Query check, resolved like the other Auto attributes.
    /// </summary>
    public class LojaSaidasRomaneioProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaSaidasRomaneioDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(LjEtlLojaSaidasRomaneioDomainService)) as LjEtlLojaSaidasRomaneioDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(
                AuthorizationType.Query,
                "Beltaro.ETL9001.BO.LjEtlLojaSaidasRomaneio.LojaSaidasRomaneio",
                (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjEtlLojaSaidasRomaneioDomainService domainService = null)
        {
            _domainService = domainService;
            // As in every Auto class, the stored service stays on the instance after this call
            // returns.
            return IsAuthorized(null, null);
        }
    }
}
