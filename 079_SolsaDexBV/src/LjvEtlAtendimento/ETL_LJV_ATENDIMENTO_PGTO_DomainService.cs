/*
 * Each attribute class here decides whether one kind of operation is allowed: query, insert,
 * update or delete, fixed per class. The classes differ only in name and in that operation type.
 * IsAuthorized takes a LjvEtlAtendimentoDomainService, either the one stored by Authorize or one
 * looked up from the call's AuthorizationContext. It allows at once when that service reports
 * IsSecure. Otherwise it returns BeltaroAutorization.ValidateAuthorization for the class's
 * operation type, a resource key shared by every class here, and the service's headers, or the
 * current HTTP headers when no service is found. The framework calls IsAuthorized itself, and code
 * can also call Authorize, which stores its argument before running the same check with no
 * principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    /// <summary>
    /// Grants query access, either when the framework calls IsAuthorized or when code calls
    /// Authorize directly.
    /// </summary>
    public class Etl04_LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The principal argument is never read, so the outcome depends only on the domain service
        /// found and on the headers that it or the HTTP request supplies.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The lookup runs only when no service is stored. A null context, which Authorize
            // always passes, leaves domainService null.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Worked cases: a secure service returns Allowed without calling
            // ValidateAuthorization. A service with IsSecure false gives
            // ValidateAuthorization(Query, key, service.Headers). No service gives
            // ValidateAuthorization(Query, key, ServiceHelper.GetHttpHeaders()). Whatever
            // ValidateAuthorization returns is handed back unchanged.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        /// <summary>
        /// Gives the decision for the given service alone, because the null context passed on means
        /// no lookup can replace it.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // This overwrites any stored service, including with null. With null, IsAuthorized
            // then finds no context and falls back to the current HTTP headers.
            _domainService = domainService;
            // The principal is ignored by IsAuthorized, so passing null for it changes nothing.
            // The null context is what stops the lookup.
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Applies the same check as the other attributes here, with AuthorizationType.Update against
    /// the shared resource key.
    /// </summary>
    public class Etl05_LjvAtendimentoFidelidadeUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The framework calls this with a real context, but a service stored on this instance by
        /// an earlier Authorize call still takes precedence over that context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The "as" cast yields null when the context returns nothing or a different type,
            // which sends the check down the HTTP-header path.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // A service whose IsSecure is true skips the Update permission check entirely;
            // otherwise the headers decide.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        /// <summary>
        /// The argument is optional: Authorize() with no service validates against the current HTTP
        /// headers.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // The field keeps this value after the call returns, so later IsAuthorized calls on
            // this instance see it too.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Null until Authorize sets it; Authorize is the only code that writes it.
        /// </summary>
        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Insert permission for the shared resource key; the body matches the Update variant except
    /// for AuthorizationType.Insert.
    /// </summary>
    public class Etl05_LjvAtendimentoFidelidadeInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A context that cannot supply an LjvEtlAtendimentoDomainService leaves domainService
            // null, so the headers then come from ServiceHelper.GetHttpHeaders().
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Example: a service with IsSecure false is checked as ValidateAuthorization(Insert,
            // key, service.Headers), and the HTTP request headers are not read at all.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        /// <summary>
        /// For callers without a framework context; the returned result is not stored anywhere.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Delete permission on the shared resource key, decided the same way as in the other
    /// attributes here.
    /// </summary>
    public class Etl05_LjvAtendimentoFidelidadeDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // IsSecure is tested before ValidateAuthorization, so a secure service allows Delete
            // with no header check.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Overwrites whatever an earlier Authorize call on this instance stored.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Read by framework-driven IsAuthorized calls as well, not only by Authorize.
        /// </summary>
        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Query permission with the same resource key and flow as
    /// Etl04_LjvAtendimentoPgtoQueryCustomAuthorizationAutoAttribute.
    /// </summary>
    public class Etl05_LjvAtendimentoFidelidadeQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The looked-up service stays local to this call, so a later call with another context
            // gets its own service.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // The same '#'-separated resource key is passed by every attribute in this file, so
            // only the operation type sets the classes apart.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Passing null clears any service a previous call stored.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Update permission on the shared resource key.
    /// </summary>
    public class Etl06_LjvAtendimentoAcaoPromocaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The stored service comes first, then the context. authorizationContext is tested for
            // null before GetService so that the call is never made on a null reference.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // The service's Headers are used whenever a service is found, whether it came from
            // Authorize or from the context.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Storing the argument is what lets IsAuthorized, which has no service parameter, see
            // it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Insert permission, with the same flow as the other Insert attributes in this file.
    /// </summary>
    public class Etl06_LjvAtendimentoAcaoPromocaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // There are three outcomes: Allowed for a secure service, otherwise
            // ValidateAuthorization's result using the service's headers, or the HTTP headers when
            // there is no service.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            _domainService = domainService;
            // Nulls for principal and context confine the check to the stored service or the HTTP
            // headers.
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Delete permission on the shared resource key.
    /// </summary>
    public class Etl06_LjvAtendimentoAcaoPromocaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // AuthorizationType.Delete is the only value that differs from the Insert and Update
            // variants.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // A new decision is made on each call; only the service reference is kept between
            // calls.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Query permission on the shared resource key.
    /// </summary>
    public class Etl06_LjvAtendimentoAcaoPromocaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Unlike the stored field, a service found here is used only for this one evaluation.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // With no service from either source, the result depends entirely on what
            // ServiceHelper.GetHttpHeaders() yields for the current request.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Any service stored here will also take precedence over the context in later
            // framework calls on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Update permission on the shared resource key.
    /// </summary>
    public class Etl07_LjvAtendimentoDocFiscalUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The context lookup asks for the LjvEtlAtendimentoDomainService type specifically;
            // any other registered service is ignored.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // A present but non-secure service makes its own Headers, not the request's, the input
            // to ValidateAuthorization(Update, ...).
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // A null argument resets the field, so no service from an earlier call leaks into this
            // decision.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Insert permission on the shared resource key.
    /// </summary>
    public class Etl07_LjvAtendimentoDocFiscalInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Without a context, as in every Authorize call, this assignment keeps domainService
            // null.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Allowed is returned directly only on the IsSecure path; every other result comes
            // from ValidateAuthorization.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // The argument may be null; the check then falls through to the HTTP-header path.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Delete permission on the shared resource key.
    /// </summary>
    public class Etl07_LjvAtendimentoDocFiscalDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // The operation type passed is Delete; key and header selection are the same as in
            // every other attribute here.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Last writer wins: the field holds only the most recent argument.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Query permission on the shared resource key.
    /// </summary>
    public class Etl07_LjvAtendimentoDocFiscalQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service suppresses this lookup even when a context is available.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // IsSecure true returns Allowed for Query without any header check.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // The stored value persists on the instance after this returns.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Update permission on the shared resource key.
    /// </summary>
    public class Etl08_LjvAtendimentoAtributoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // GetService is reached only when the field is null and a context exists.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // When the service is null, ServiceHelper.GetHttpHeaders() supplies the headers
            // instead of domainService.Headers.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Replaces the stored service before the check runs.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Insert permission on the shared resource key.
    /// </summary>
    public class Etl08_LjvAtendimentoAtributoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // The service's IsSecure flag decides whether ValidateAuthorization(Insert, ...) is
            // consulted at all.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Authorize() without arguments stores null here.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Delete permission on the shared resource key.
    /// </summary>
    public class Etl08_LjvAtendimentoAtributoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Example: no stored service and no context, so the check is
            // ValidateAuthorization(Delete, key, ServiceHelper.GetHttpHeaders()).
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // The field is set first because IsAuthorized reads it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Query permission on the shared resource key.
    /// </summary>
    public class Etl08_LjvAtendimentoAtributoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // The result is Allowed, or exactly what ValidateAuthorization returns for Query.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Any earlier stored service is discarded here.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Update permission on the shared resource key, the same decision as the Etl Update attributes
    /// above.
    /// </summary>
    public class LjvAtendimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The lookup is skipped whenever Authorize has left a service in the field.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // A secure service bypasses ValidateAuthorization; otherwise the Update check uses the
            // service's headers, or the request's when there is no service.
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Stores the service so that IsAuthorized, called next with null context, uses it.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        private LjvEtlAtendimentoDomainService _domainService = null;
    }

    /// <summary>
    /// Insert permission on the shared resource key, with the same flow as the other Insert
    /// attributes.
    /// </summary>
    public class LjvAtendimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A null context or a failed cast leaves domainService null.
            if (domainService == null)
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Headers come from domainService.Headers when a service exists, otherwise from
            // ServiceHelper.GetHttpHeaders().
            return ((domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", ((domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers)));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Overwrites any previously stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Written only by Authorize; read by every IsAuthorized call on this instance.
        /// </summary>
        private LjvEtlAtendimentoDomainService _domainService = null;
    }
}
