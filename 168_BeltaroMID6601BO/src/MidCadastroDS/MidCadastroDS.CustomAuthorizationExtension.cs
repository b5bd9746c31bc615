/*
 * Guards operations on four entity areas (MidCadastro, MidCadastroCertificado, MidCadastroProduto,
 * MidTokenCadastro) with attribute classes. Each area has an Auto attribute per operation (Update,
 * Insert, Delete, Query) that runs a real check, plus plain attributes that return Allowed without
 * reading the principal or context. An Auto attribute gets the headers for its check from a domain
 * service when it has one, either stored by a direct Authorize call or fetched from the
 * authorization context, and otherwise from the current HTTP request through ServiceHelper. It
 * passes those headers, an AuthorizationType for the operation and the MidCadastro resource name
 * to BeltaroAutorization.ValidateAuthorization and returns that result. The Auto classes share one
 * body and differ only in the AuthorizationType they pass, so a change to the lookup order has to
 * be repeated in each of them.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidCadastroDS
{
    /// <summary>
    /// Grants every request outright: the principal and context are never read, so an operation
    /// that carries only this attribute gets no check through BeltaroAutorization.
    /// </summary>
    public class MidCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Overrides the base hook with a constant result; nothing is looked up and no exception is
        /// thrown, even when both arguments are null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant as the delete attribute above, here for reads of MidCadastro.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checks the Update right. It works either as a pipeline attribute, where the context supplies
    /// the service, or from code through Authorize, which stores a service first.
    /// </summary>
    public class MidCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private MidCadastroDSDomainService _domainService;

        /// <summary>
        /// The principal argument is ignored; the decision rests only on the headers handed to
        /// ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The lookup runs only when the stored service is null, so a service left by an
            // earlier Authorize call takes precedence over the one in the context.
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            // Trace: Authorize() with no argument clears the field, the null context skips
            // GetService, domainService stays null, and the headers come from
            // ServiceHelper.GetHttpHeaders(). When a service is given, its Headers are sent and
            // the HTTP request is not read.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Entry point for checking in code rather than through the attribute pipeline. Passing
        /// null falls back to whatever service is already stored, and failing that to the HTTP
        /// request headers.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            // Overwrites any stored service; a null here clears it so the context lookup runs
            // again, though with a null context it stays null.
            _domainService = domainService;
            // A null context makes the lookup in IsAuthorized yield null at once, so this path
            // sees only the service just stored or the request headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert counterpart of the Update Auto attribute above, with the same service lookup and
    /// header fallback.
    /// </summary>
    public class MidCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Stays set after Authorize returns, so later pipeline calls on this same instance reuse
        /// it and bypass the context until Authorize runs again with null.
        /// </summary>
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // If the context holds no service of this type, the as cast yields null instead of
            // throwing, and the HTTP header fallback below takes over.
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            // The result of ValidateAuthorization is returned as is. Nothing here turns a denial
            // into an exception, so a direct caller of Authorize has to inspect the result.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Passing the running domain service makes its Headers drive the check; without it, and
        /// with nothing stored, the current HTTP request's headers are used.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete counterpart of the Update Auto attribute, asking ValidateAuthorization for
    /// AuthorizationType.Delete.
    /// </summary>
    public class MidCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as the other stored services: set only by Authorize and read first by
        /// IsAuthorized.
        /// </summary>
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // For this class type, default(MidCadastroDSDomainService) is null, so a missing
            // context and a failed lookup lead to the same fallback.
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            // The resource string is the same MidCadastro name in every Auto attribute in this
            // file; only the AuthorizationType changes from class to class.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null here, so the principal plays no part in the outcome of a
            // direct call.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query counterpart. It gives the Auto check for reads, while
    /// MidCadastroQueryCustomAuthorizationAttribute above grants them without one.
    /// </summary>
    public class MidCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            // When a service is found in the context, its Headers are used even while an HTTP
            // request is active, so the context's service wins over the raw request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// A call with a service replaces any service stored earlier on this instance; the last
        /// call to Authorize decides what later checks use.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Like the other plain attributes, it returns Allowed without reading the principal or the
    /// context; the Certificado Auto variants below are the ones that consult BeltaroAutorization.
    /// </summary>
    public class MidCadastroCertificadoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Insert grant for Certificado, identical in effect to the Update one above.
    /// </summary>
    public class MidCadastroCertificadoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete grant for Certificado, with the same constant Allowed result.
    /// </summary>
    public class MidCadastroCertificadoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query grant for Certificado; all four plain Certificado attributes return the same constant.
    /// </summary>
    public class MidCadastroCertificadoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Although named for Certificado, it checks against the same MidCadastro resource string as
    /// the other Auto attributes, with the Update type. Its body is otherwise identical to
    /// MidCadastroUpdateCustomAuthorizationAutoAttribute.
    /// </summary>
    public class MidCadastroCertificadoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service given to Authorize; it is null until Authorize is called with one.
        /// </summary>
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            // The fallback order is stored service, then context service, then request headers.
            // The first that is present supplies the headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert Auto check for Certificado, with the same lookup order and the same MidCadastro
    /// resource string.
    /// </summary>
    public class MidCadastroCertificadoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            // Runs the override with no principal and no context, so only the stored service or
            // the HTTP headers can feed the check.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete Auto check for Certificado; only AuthorizationType.Delete sets it apart from its
    /// siblings.
    /// </summary>
    public class MidCadastroCertificadoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query Auto check for Certificado, the read-side counterpart of the plain Certificado query
    /// grant above.
    /// </summary>
    public class MidCadastroCertificadoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the argument even when it is null, which discards any service kept from an
        /// earlier call.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The plain Produto attributes (Update here, then Insert, Delete and Query) all return Allowed
    /// with no lookups.
    /// </summary>
    public class MidCadastroProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidCadastroProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Produto Update Auto check. Like the Certificado ones, it sends the MidCadastro resource
    /// string with AuthorizationType.Update.
    /// </summary>
    public class MidCadastroProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Produto Insert Auto check, same body with AuthorizationType.Insert.
    /// </summary>
    public class MidCadastroProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Produto Delete Auto check, same body with AuthorizationType.Delete.
    /// </summary>
    public class MidCadastroProdutoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Produto Query Auto check, same body with AuthorizationType.Query.
    /// </summary>
    public class MidCadastroProdutoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// The plain MidTokenCadastro attributes (Update, Insert, Delete, Query) return Allowed
    /// whatever the input.
    /// </summary>
    public class MidTokenCadastroUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidTokenCadastroInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidTokenCadastroDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class MidTokenCadastroQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// MidTokenCadastro Update Auto check. Its service type is also MidCadastroDSDomainService, so
    /// one service supplies the headers for all four areas.
    /// </summary>
    public class MidTokenCadastroUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert Auto check for MidTokenCadastro, with the same three-step header source.
    /// </summary>
    public class MidTokenCadastroInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete Auto check for MidTokenCadastro.
    /// </summary>
    public class MidTokenCadastroDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query Auto check for MidTokenCadastro, the last of the Auto attributes, with the same
    /// three-step header source.
    /// </summary>
    public class MidTokenCadastroQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroDSDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? default(MidCadastroDSDomainService) : authorizationContext.GetService(typeof(MidCadastroDSDomainService)) as MidCadastroDSDomainService;

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroDS.MidCadastro", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// The result depends on the stored service or the request headers, never on the principal,
        /// which is passed as null.
        /// </summary>
        public AuthorizationResult Authorize(MidCadastroDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
