/*
 * Declares authorization attributes in pairs. There are four targets (LjEtlArquivo, SubmitDelete,
 * SubmitParameters and SubmitResult) and four operations (Update, Insert, Delete and Query), and
 * each target-operation pair has a Client class and a server-side Auto class. Client classes
 * return Allowed without reading the principal or the context. Auto classes pass three things to
 * BeltaroAutorization.ValidateAuthorization: the operation kind, a fixed resource name for the
 * target, and a header set. The headers come from an UploadCargaDomainService when one can be
 * reached, and otherwise from the current HTTP request. The framework reaches an Auto check
 * through IsAuthorized, while code calls Authorize, which sets the service field and then runs the
 * same check with a null principal and a null context.
 */
namespace Beltaro.ETL9003.BO.UploadCarga
{
    using System.ComponentModel.DataAnnotations;

    
    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Client
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Grants Update for LjEtlArquivo unconditionally: neither principal nor
        /// authorizationContext is read, so null for either still yields Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Client
    /// </summary>
    public class LjEtlArquivoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional grant for Insert. No header, role or service is consulted here,
        /// unlike the matching Auto class below, which calls ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Client
    /// </summary>
    public class LjEtlArquivoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Delete variant of the unconditional grant. Its result never depends on the caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Client
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Query variant. It returns Allowed even when both arguments are null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Server
    /// </summary>
    public class LjEtlArquivoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        /// <summary>
        /// Decides Update access for the LjEtlArquivo resource. It looks for a service first in the
        /// field set by Authorize and then in the context's service provider, and the service it
        /// finds supplies the headers that are validated.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Copied into a local so that the fallback lookup below never writes back into the
            // field.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The ?. turns the null context that Authorize passes into null instead of an
                // exception. The as cast also yields null when the provider has no
                // UploadCargaDomainService.
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // With a service found, its Headers are validated as Update against the LjEtlArquivo
            // name. With none, GetHttpHeaders supplies the headers instead. The validator's
            // AuthorizationResult is returned unchanged.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.UploadCarga.LjEtlArquivo", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code run this check directly instead of waiting for the framework. Because
        /// IsAuthorized then receives no principal and no context, only the given service or the
        /// HTTP headers can feed the decision.
        /// </summary>
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            // This overwrites any stored service. Passing null, the default, clears it, so the
            // check reads the HTTP request headers unless a service is given again.
            _domainService = domainService;
            // Both arguments are null, so the context lookup in IsAuthorized always resolves to
            // null here and the principal is never consulted.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Server
    /// </summary>
    public class LjEtlArquivoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. While it is non-null, it wins over any
        /// service that a framework-supplied context could provide.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        /// <summary>
        /// Same flow as the Update marker, but validated as AuthorizationType.Insert. All four
        /// LjEtlArquivo markers pass the same resource string, so they differ only in operation
        /// kind.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Example: after Authorize(service) the stored service's Headers are checked for
            // Insert, and after Authorize() with no argument the current request's headers are
            // checked.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.UploadCarga.LjEtlArquivo", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, as in the Update marker.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Server
    /// </summary>
    public class LjEtlArquivoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. Like the other Auto fields, it keeps
        /// that service until the next Authorize call replaces it.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        /// <summary>
        /// Delete check for LjEtlArquivo: the stored service comes first, then the context service,
        /// then the HTTP request headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Delete is the only thing that separates this call from the Update and Insert checks
            // above.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.UploadCarga.LjEtlArquivo", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, as in the Update marker.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Server
    /// </summary>
    public class LjEtlArquivoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Null until Authorize assigns it, so a check made only by the framework always goes
        /// through the context lookup.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        /// <summary>
        /// Query check for LjEtlArquivo. It takes the same lookup path as the other three
        /// operations.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Sends AuthorizationType.Query with the LjEtlArquivo name, taking headers from the
            // resolved service or, failing that, from the HTTP request.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.UploadCarga.LjEtlArquivo", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, as in the Update marker.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Client
    /// </summary>
    public class SubmitDeleteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Update marker for SubmitDelete. It grants every call and ignores both
        /// parameters.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Client
    /// </summary>
    public class SubmitDeleteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Insert marker for SubmitDelete, which also grants unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Client
    /// </summary>
    public class SubmitDeleteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Delete marker for SubmitDelete. No input can change its result.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Client
    /// </summary>
    public class SubmitDeleteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Query marker for SubmitDelete, which returns Allowed for any input.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Server
    /// </summary>
    public class SubmitDeleteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call on this instance. IsAuthorized checks it
        /// before the context.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        /// <summary>
        /// Update check for the SubmitDelete resource. Only the resource string separates it from
        /// the LjEtlArquivo Update check.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // The resource name is the same for all four SubmitDelete Auto markers, and each
            // marker supplies its own operation kind.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.UploadCarga.SubmitDelete", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, so the next check reads the HTTP
            // request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Server
    /// </summary>
    public class SubmitDeleteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call, with the same precedence as in the other
        /// Auto classes.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        /// <summary>
        /// Insert check for SubmitDelete, following the stored-service, context, then HTTP-header
        /// order.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.UploadCarga.SubmitDelete", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Overwrites the stored service before checking, so Authorize() with no argument falls
        /// back to the HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Server
    /// </summary>
    public class SubmitDeleteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. Authorize(null) resets it to null.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Validates Delete on SubmitDelete. When neither a stored nor a context service
            // exists, the headers come from GetHttpHeaders.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.UploadCarga.SubmitDelete", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Server
    /// </summary>
    public class SubmitDeleteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call, used for the Query check below.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Query check for SubmitDelete, with the same header selection as its three siblings.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.UploadCarga.SubmitDelete", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Client
    /// </summary>
    public class SubmitParametersUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Update marker for SubmitParameters. It grants every call without inspecting
        /// anything.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Client
    /// </summary>
    public class SubmitParametersInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Insert marker for SubmitParameters, which returns Allowed for any arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Client
    /// </summary>
    public class SubmitParametersDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Delete marker for SubmitParameters, which grants unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Client
    /// </summary>
    public class SubmitParametersQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Query marker for SubmitParameters. Its result never depends on the caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Server
    /// </summary>
    public class SubmitParametersUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. The context service is looked up only
        /// while this field is null.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Update check for the SubmitParameters resource name. The headers come from the
            // resolved service, or from the HTTP request when no service was resolved.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.UploadCarga.SubmitParameters", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, so the next check reads the HTTP
            // request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Server
    /// </summary>
    public class SubmitParametersInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Insert on SubmitParameters. The two nested fallbacks mean a missing context never
            // stops the check from running.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.UploadCarga.SubmitParameters", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Server
    /// </summary>
    public class SubmitParametersDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Delete on SubmitParameters, resolved the same way as the other operations on this
            // target.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.UploadCarga.SubmitParameters", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Server
    /// </summary>
    public class SubmitParametersQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Query on SubmitParameters. The validator's result is passed back without change.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.UploadCarga.SubmitParameters", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Client
    /// </summary>
    public class SubmitResultUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Update marker for SubmitResult, which grants every call.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Client
    /// </summary>
    public class SubmitResultInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Insert marker for SubmitResult, which returns Allowed unconditionally.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Client
    /// </summary>
    public class SubmitResultDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Delete marker for SubmitResult, which ignores principal and context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Client
    /// </summary>
    public class SubmitResultQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Client-side Query marker for SubmitResult. It returns Allowed even when both arguments
        /// are null.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// CustomAuthorization dos métodos SPUpdate - Server
    /// </summary>
    public class SubmitResultUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service from the last Authorize call. It stays set after the call, so later
        /// framework checks on this instance use it ahead of the context service.
        /// </summary>
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Update check for the SubmitResult resource. The header choice is the same one made
            // in every Auto class here.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9003.BO.UploadCarga.SubmitResult", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            // Replaces the stored service, and null clears it, so the next check reads the HTTP
            // request headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPInsert - Server
    /// </summary>
    public class SubmitResultInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Insert on SubmitResult. Example: Authorize(service) validates service.Headers, and a
            // framework call with a context that holds the service validates that service's
            // Headers.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9003.BO.UploadCarga.SubmitResult", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPDelete - Server
    /// </summary>
    public class SubmitResultDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Delete on SubmitResult. With no stored service and no context, GetHttpHeaders
            // decides the input.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9003.BO.UploadCarga.SubmitResult", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// CustomAuthorization dos métodos SPQuery - Server
    /// </summary>
    public class SubmitResultQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private UploadCargaDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(UploadCargaDomainService)) as UploadCargaDomainService;
            }
            // Query on SubmitResult, the last of the sixteen server checks. It has the same header
            // selection and passes the result back unchanged.
            return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9003.BO.UploadCarga.SubmitResult", domainService == null ? Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Stores the given service, or null, and then runs the Query check with no principal or
        /// context, so only that service or the HTTP headers feed the decision.
        /// </summary>
        public AuthorizationResult Authorize(UploadCargaDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    
}
