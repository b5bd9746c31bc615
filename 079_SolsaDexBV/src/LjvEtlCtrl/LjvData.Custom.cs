/*
 * Fifteen authorization attributes, each of which decides whether one kind of operation (Insert,
 * Delete, Query or Update) may run against an LjvEtlCtrlDomainService. Every class has the same
 * shape. IsAuthorized first looks for a domain service, either the one handed to Authorize or one
 * resolved from the framework's AuthorizationContext. A service whose IsSecure is true is allowed
 * at once; otherwise the decision goes to BeltaroAutorization.ValidateAuthorization with the
 * class's operation type, a fixed resource key and a set of HTTP headers. Authorize is the entry
 * point for calling code outside the framework: it stores its argument in the private field and
 * then runs IsAuthorized with no principal and no context.
 */
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using System.Linq.Expressions;
using Beltaro.Business.Tools;
namespace SolsaDex.BV.LjvEtlCtrl
{
    /// <summary>
    /// Gates Insert operations; the framework calls IsAuthorized with a real context, while calling
    /// code uses Authorize.
    /// </summary>
    public class LjvCaixaCtrlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service last passed to Authorize, or null when Authorize has not been called
        /// or was given null; IsAuthorized reads it before anything else.
        /// </summary>
        private LjvEtlCtrlDomainService _domainService = null;
        /// <summary>
        /// The principal argument is never read; the whole decision comes from the service's
        /// IsSecure flag or from the header-based validation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            // The lookup runs only when the field is null. A null context gives null, and the "as"
            // cast also gives null when GetService returns nothing or an object of another type,
            // so domainService may still be null after this line.
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // A service with IsSecure set short-circuits to Allowed without touching headers.
            // Otherwise the service's Headers are sent when a service was found, even one that is
            // not secure, and ServiceHelper.GetHttpHeaders() is used when there is none. For
            // example, Authorize(null) leaves the field and the context null, so the check is
            // ValidateAuthorization(Insert, key, GetHttpHeaders()).
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Lets code outside the framework run the same check; the default null argument makes the
        /// result depend on the current HTTP headers alone.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            // The field is not cleared after the check, so a later IsAuthorized on this same
            // instance with a context will still use this service and skip the context lookup.
            _domainService = domainService;
            // Both arguments are null because IsAuthorized ignores the principal, and a null
            // context makes the stored field the only source of a service.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Same flow as the Insert attribute above, with AuthorizationType.Delete passed to the
    /// validator.
    /// </summary>
    public class LjvCaixaCtrlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize; null means "resolve from the context, if any".
        /// </summary>
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // Delete with a non-secure service: its Headers go to the validator together with the
            // fixed resource key.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        /// <summary>
        /// Calling Authorize(service) with a secure service returns Allowed without any header
        /// check.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query variant: same service resolution and IsSecure shortcut, validated as
    /// AuthorizationType.Query.
    /// </summary>
    public class LjvCaixaCtrlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // With no stored service, a context that cannot supply an LjvEtlCtrlDomainService
            // leads to the HTTP-header fallback on the next line.
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            // Passing null here overwrites any service stored by an earlier call on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update variant for LjvCaixaFechamento; the three attributes that follow cover Insert, Delete
    /// and Query with the same steps.
    /// </summary>
    public class LjvCaixaFechamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service wins over the context's service even when the context could supply
            // a different one.
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // The resource key is the same literal that every class in this file passes; only the
            // AuthorizationType argument differs between them.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            // The stored value outlives this call, as with every Authorize in this file.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert variant; identical in steps to LjvCaixaCtrlInsertCustomAuthorizationAutoAttribute,
    /// including the resource key.
    /// </summary>
    public class LjvCaixaFechamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // The outcome is Allowed only through IsSecure or through whatever
            // ValidateAuthorization returns; nothing here denies directly.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete variant; resolution order is stored field, then context, then no service.
    /// </summary>
    public class LjvCaixaFechamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // When no service is found, the headers come from ServiceHelper.GetHttpHeaders()
            // rather than from a service.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query variant; the same checks as the other Query attributes in this file.
    /// </summary>
    public class LjvCaixaFechamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // IsSecure is read only after the null test, so a missing service never throws here
            // and instead falls through to validation.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update variant for LjvCtrl, followed by its Insert, Delete and Query counterparts.
    /// </summary>
    public class LjvCtrlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // Example: a context supplies a service with IsSecure false, so the call becomes
            // ValidateAuthorization(Update, key, service.Headers).
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            // Storing the service lets IsAuthorized run with a null context and still use this
            // service's IsSecure flag and Headers.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert variant; same resolution steps and fallback as the other Insert attributes.
    /// </summary>
    public class LjvCtrlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // An insecure service still contributes its own Headers; GetHttpHeaders is reached
            // only when no service was found.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete variant; the decision is passed to the validator with AuthorizationType.Delete.
    /// </summary>
    public class LjvCtrlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // This lookup is skipped entirely once Authorize has stored a non-null service on this
            // instance.
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query variant; like every class here, it overrides only IsAuthorized and adds a single
    /// public helper.
    /// </summary>
    public class LjvCtrlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // Authorize(null) with no stored service yields ValidateAuthorization(Query, key,
            // GetHttpHeaders()).
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Update variant for LjvCtrlLog; the last three classes cover Insert, Delete and Query the
    /// same way.
    /// </summary>
    public class LjvCtrlLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // A secure service makes the Update check pass regardless of the headers it carries.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Insert variant; the framework path and the Authorize path share the same IsAuthorized body.
    /// </summary>
    public class LjvCtrlLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // The validator receives Insert, the shared resource key and either the service's
            // Headers or the current HTTP headers.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Delete variant; resolution order and fallback match the other Delete attributes.
    /// </summary>
    public class LjvCtrlLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // Whichever result ValidateAuthorization returns is passed back unchanged to the
            // caller or the framework.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Query variant and the last class in the file; same service resolution, IsSecure shortcut and
    /// header choice.
    /// </summary>
    public class LjvCtrlLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCtrlDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LjvEtlCtrlDomainService)) as LjvEtlCtrlDomainService;
            // With a context but no stored service, the service comes from GetService; if it is
            // absent, this check depends on the request headers alone.
            return (domainService != null && domainService.IsSecure) ? AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCtrl#SolsaDex.BV.LjvEtlCtrl.LjvCtrl", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }
        public AuthorizationResult Authorize(LjvEtlCtrlDomainService domainService = null)
        {
            // A non-null argument here also pins the service for later framework calls on this
            // instance, because the field keeps its value.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
