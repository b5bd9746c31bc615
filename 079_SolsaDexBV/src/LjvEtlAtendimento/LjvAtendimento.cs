/*
 * Nineteen authorization attribute classes check operations on LjvAtendimento and its Entrega,
 * Endereco, Transportadora, Imposto and ItemVendedor sets, and their code differs only in the
 * AuthorizationType each one sends. Each check first picks a LjvEtlAtendimentoDomainService: the
 * one stored by Authorize, else one resolved from the AuthorizationContext, else none. A service
 * whose IsSecure is true allows the call at once. Otherwise
 * BeltaroAutorization.ValidateAuthorization decides, given the operation type, one resource key
 * string that every class passes unchanged, and either the service's Headers or, with no service,
 * ServiceHelper.GetHttpHeaders(). Authorize lets code run a check directly: it stores its argument
 * in the instance field and then runs the check with no principal and no context.
 */
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace SolsaDex.BV.LjvEtlAtendimento
{
	/// <summary>
	/// Delete check for LjvAtendimento: it asks ValidateAuthorization for AuthorizationType.Delete
	/// unless the chosen service reports IsSecure.
	/// </summary>
	public class LjvAtendimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjvEtlAtendimentoDomainService _domainService = null;

        /// <summary>
        /// The principal argument is never read, so the outcome depends only on the chosen service
        /// and the headers. The stored field is checked before the context, so a service left in
        /// _domainService by an earlier Authorize call wins over the one a later context would
        /// supply.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Runs only when no service is stored. A null context gives null. So does a context
            // whose GetService returns null or an object of another type, because the as cast
            // yields null instead of throwing.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Worked cases: a service with IsSecure true gives Allowed, and ValidateAuthorization
            // is never called. A service with IsSecure false sends that service's Headers. No
            // service at all sends ServiceHelper.GetHttpHeaders(). The && short-circuits, so
            // IsSecure is never read on a null service.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Entry point for running the check from code instead of through the framework's attribute
        /// pipeline. The parameter defaults to null, so Authorize() with no argument clears any
        /// stored service.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Overwrites any stored service, including with null. A null here means the check runs
            // without the IsSecure shortcut and takes its headers from
            // ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;
            // With a null context the fallback lookup yields null, so only the service just stored
            // can supply IsSecure or Headers on this path.
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Query check for LjvAtendimento, asking for AuthorizationType.Query. The service given to
	/// Authorize is used when there is one; otherwise it is looked up from each call's context
	/// and not kept on the attribute instance.
	/// </summary>
	public class LjvAtendimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Holds whatever the last Authorize call passed and stays set afterwards, so later checks
        /// on this same instance use it instead of resolving one from their context.
        /// </summary>
        private LjvEtlAtendimentoDomainService _domainService = null;

        /// <summary>
        /// Same decision as the delete check above, except that the operation sent to
        /// ValidateAuthorization is AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // A secure service returns Allowed without consulting ValidateAuthorization. An
            // insecure one passes its own Headers, not the ambient HTTP headers.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Replaces the stored service before checking, so a null argument here also drops a
            // service kept from an earlier call.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Update check for LjvAtendimentoEntrega. It follows the same service resolution and IsSecure
	/// shortcut as the other attributes and sends AuthorizationType.Update with the shared resource
	/// key.
	/// </summary>
	public class LjvAtendimentoEntregaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        /// <summary>
        /// Starts null, so a framework-driven check on a fresh instance depends on the context
        /// lookup until Authorize is called.
        /// </summary>
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // The context is asked for LjvEtlAtendimentoDomainService specifically, so a
            // registered service of any other type is ignored here.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Calling Authorize(svc) and then Authorize() gives two independent checks: the second one
        /// clears svc and falls back to ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Insert check for LjvAtendimentoEntrega, sending AuthorizationType.Insert with the same
	/// resource key as every other class here.
	/// </summary>
	public class LjvAtendimentoEntregaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Example: with no stored service and a null context, the result is whatever
            // ValidateAuthorization returns for Insert and the current HTTP headers.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// The result from IsAuthorized is returned unchanged. This method adds no caching and no
        /// check of its own.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Delete check for LjvAtendimentoEntrega. Its type and key are the same as those of
	/// LjvAtendimentoDeleteCustomAuthorizationAutoAttribute, so the two give the same result for
	/// the same service and headers.
	/// </summary>
	public class LjvAtendimentoEntregaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Falls through to the context only when Authorize has not left a service in the
            // field.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// The argument is stored before IsAuthorized runs, because IsAuthorized reads only the
        /// field and never this parameter.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Query check for LjvAtendimentoEntrega, asking for AuthorizationType.Query against the
	/// shared key.
	/// </summary>
	public class LjvAtendimentoEntregaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        /// <summary>
        /// Resolves the service and applies the IsSecure shortcut in the same way as the other
        /// checks, then asks for AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Stores the service for this and later checks on this instance.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Update check for LjvAtendimentoEntregaEndereco. The service given to Authorize is used when
	/// there is one; otherwise it is looked up from each call's context and not kept on the
	/// attribute instance.
	/// </summary>
	public class LjvAtendimentoEntregaEnderecoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        /// <summary>
        /// Sends AuthorizationType.Update after the usual stored-then-context service resolution.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Headers come from the service when one was found, even if it is not secure. Only a
            // missing service switches to ServiceHelper.GetHttpHeaders().
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Insert check for LjvAtendimentoEntregaEndereco, sending AuthorizationType.Insert with the
	/// shared resource key.
	/// </summary>
	public class LjvAtendimentoEntregaEnderecoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // IsSecure on the chosen service allows the call outright. Any other case defers to
            // ValidateAuthorization for Insert.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            // The null arguments mean the principal and context are absent, so the stored field
            // alone decides which service, if any, is used.
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Delete check for LjvAtendimentoEntregaEndereco, sending AuthorizationType.Delete with the
	/// shared resource key.
	/// </summary>
	public class LjvAtendimentoEntregaEnderecoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // An object of another type registered under LjvEtlAtendimentoDomainService becomes
            // null through the as cast, and the check then uses the ambient headers.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Query check for LjvAtendimentoEntregaEndereco, asking for AuthorizationType.Query.
	/// </summary>
	public class LjvAtendimentoEntregaEnderecoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        /// <summary>
        /// Same service choice and shortcut as the other checks, with AuthorizationType.Query as
        /// the requested operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // A service stored here also governs later framework calls on this instance until
            // another Authorize call replaces it.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Update check for LjvAtendimentoEntregaTransportadora, sending AuthorizationType.Update with
	/// the shared resource key.
	/// </summary>
	public class LjvAtendimentoEntregaTransportadoraUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Example: a stored service with IsSecure false and Headers H leads to
            // ValidateAuthorization(Update, key, H).
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Insert check for LjvAtendimentoEntregaTransportadora, sending AuthorizationType.Insert with
	/// the shared resource key.
	/// </summary>
	public class LjvAtendimentoEntregaTransportadoraInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // The IsSecure shortcut skips ValidateAuthorization entirely, so no header source is
            // consulted when it applies.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            // Runs with a null context, so a service registered only in a framework context is not
            // seen on this path.
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Delete check for LjvAtendimentoEntregaTransportadora. Authorize(null) clears the stored
	/// service before checking.
	/// </summary>
	public class LjvAtendimentoEntregaTransportadoraDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Sends AuthorizationType.Delete. With the field cleared and no context, the headers
            // come from ServiceHelper.GetHttpHeaders().
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Gives the same result as the other delete checks here when it is given the same service,
        /// because type and key match.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Query check for LjvAtendimentoEntregaTransportadora, asking for AuthorizationType.Query.
	/// </summary>
	public class LjvAtendimentoEntregaTransportadoraQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // A secure service returns Allowed. Otherwise ValidateAuthorization is asked for Query
            // with the chosen headers.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // The service passed here is kept on the instance after the check returns.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Update check for LjvAtendimentoImposto, sending AuthorizationType.Update with the shared
	/// resource key.
	/// </summary>
	public class LjvAtendimentoImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Service Headers are preferred over ServiceHelper.GetHttpHeaders() whenever any
            // service was resolved.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Insert check for LjvAtendimentoImposto, sending AuthorizationType.Insert with the shared
	/// resource key.
	/// </summary>
	public class LjvAtendimentoImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Example: Authorize(s) with s.IsSecure true returns Allowed for Insert without any
            // header lookup.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Delete check for LjvAtendimentoImposto, sending AuthorizationType.Delete with the shared
	/// resource key.
	/// </summary>
	public class LjvAtendimentoImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // With no service found, ValidateAuthorization receives ServiceHelper.GetHttpHeaders()
            // as its header source.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Query check for LjvAtendimentoImposto, asking for AuthorizationType.Query.
	/// </summary>
	public class LjvAtendimentoImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Context lookup is skipped whenever the field holds a service, even one that is not
            // secure.
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            // Overwrites the field on every call, so the instance keeps only the most recent
            // service.
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

	/// <summary>
	/// Update check for LjvAtendimentoItemVendedor, sending AuthorizationType.Update with the
	/// shared resource key.
	/// </summary>
	public class LjvAtendimentoItemVendedorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        private LjvEtlAtendimentoDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlAtendimentoDomainService)) as LjvEtlAtendimentoDomainService;
            // Decision order: a secure service gives Allowed; otherwise ValidateAuthorization for
            // Update with the service's Headers, or with ServiceHelper.GetHttpHeaders() when there
            // is no service.
            return (domainService != null) && domainService.IsSecure ? AuthorizationResult.Allowed :
                Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlAtendimento#SolsaDex.BV.LjvEtlAtendimento.LjvAtendimento", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// A direct call with no argument runs the check purely on the ambient HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlAtendimentoDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both nulls bypass the context lookup, so only the service just stored can take part
            // in this check.
            return this.IsAuthorized(null, null);
        }

	}

}
