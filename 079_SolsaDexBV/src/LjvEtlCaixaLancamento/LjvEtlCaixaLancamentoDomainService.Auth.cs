/*
 * Checks whether a caller may query, insert, update or delete till entries, receipts, receipt
 * documents and receipt payments, with one AuthorizationAttribute subclass for each record kind
 * and operation. Each class gets a LjvEtlCaixaLancamentoDomainService from a value stored by
 * Authorize or from the call's AuthorizationContext. If that service reports IsSecure, the call is
 * allowed at once. Otherwise the operation type, a fixed key and a set of headers go to
 * BeltaroAutorization.ValidateAuthorization. All sixteen classes pass the same key string, so only
 * the AuthorizationType differs. The framework runs IsAuthorized for decorated operations, and
 * domain service code calls Authorize.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
	using System.ComponentModel.DataAnnotations;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

	/// <summary>
	/// Update permission check for till entries. The service given to Authorize is used when
	/// there is one; otherwise it is looked up from each call's context and not kept on the
	/// attribute instance.
	/// </summary>
	public class LjvCaixaLancamentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Set by Authorize. A service found in a call's context is not kept here: the framework
		/// shares this attribute instance between requests, so each call looks up its own.
		/// </summary>
		private LjvEtlCaixaLancamentoDomainService _domainService = null;
		/// <summary>
		/// Runs in two ways: the framework calls it with the request's principal and context, and
		/// Authorize calls it with both null. The principal is never read, so the result depends
		/// only on the resolved service and the headers.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            // A secure service skips the check. Otherwise the headers come from the service when
            // one was found, and from ServiceHelper.GetHttpHeaders when none was, which is the
            // case for Authorize(null). IsNull is an extension method, so it can be called on a
            // null domainService, and the || stops IsSecure from being read on null.
            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

			// Reached only when the service's IsSecure is true; no principal, role or header is
			// examined on this path.
			return AuthorizationResult.Allowed;
		}

        /// <summary>
        /// Lets a domain service run this check in code. The principal and context are passed as
        /// null, so only the given service or the HTTP headers decide the result. Passing null
        /// clears any stored service, and the context lookup then also yields null.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            // The value stays on the field after this call returns, so a later IsAuthorized on the
            // same instance uses it too. The domain service's insert and delete methods build a
            // new attribute instance for each check.
            this._domainService = domainService;
            // Whatever ValidateAuthorization returns is passed back unchanged. The callers in the
            // domain service compare it with AuthorizationResult.Allowed and otherwise throw a
            // DomainException carrying its ErrorMessage.
            return this.IsAuthorized(null, null);
        }

	}

    /// <summary>
    /// Insert check for till entries. It resolves the service the same way as the update check and,
    /// when that service is missing or not secure, asks ValidateAuthorization about
    /// AuthorizationType.Insert.
    /// </summary>
    public class LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and kept until the next Authorize call replaces or clears it;
        /// the framework path reads it but never sets it.
        /// </summary>
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // The context lookup runs only when nothing is stored. The as cast gives null both
            // when GetService returns null and when it returns an object of another type, and in
            // either case the header fallback below applies.
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            // With no service, the headers come from ServiceHelper.GetHttpHeaders. With a service
            // that is not secure, they come from that service's own Headers property rather than
            // from the current request.
            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Called by domain service code with itself. Both principal and context reach IsAuthorized
        /// as null, so the stored service decides the result, or the HTTP headers when there is
        /// none.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for till entries. It matches the insert check except that it passes
    /// AuthorizationType.Delete, so a secure service still allows the delete without calling
    /// ValidateAuthorization.
    /// </summary>
    public class LjvCaixaLancamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            // Example: Authorize(null) on this class finds no stored service and no context, so
            // ValidateAuthorization receives Delete, the shared key and
            // ServiceHelper.GetHttpHeaders().
            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for till entries, passing AuthorizationType.Query. No information about which
    /// rows are read reaches ValidateAuthorization, only the operation type, the key and the
    /// headers.
    /// </summary>
    public class LjvCaixaLancamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            // A secure service allows every query, whatever principal the framework passed in.
            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Receipt update check. It passes the same LjvCaixaLancamento key as the till-entry classes,
    /// so for a given service and headers, ValidateAuthorization receives exactly the arguments
    /// that the till-entry update check would send.
    /// </summary>
    public class LjvCaixaRecebimentoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// The stored service outlives this call, so a second IsAuthorized on the same instance
        /// without a new Authorize call still uses it.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

    /// <summary>
    /// Receipt insert check, sending AuthorizationType.Insert with the shared till-entry key; apart
    /// from its class name it matches LjvCaixaLancamentoInsertCustomAuthorizationAutoAttribute.
    /// </summary>
    public class LjvCaixaRecebimentoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Receipt delete check with AuthorizationType.Delete and the shared key. The result comes back
    /// unchanged from ValidateAuthorization, so any denial message is whatever that call produces.
    /// </summary>
    public class LjvCaixaRecebimentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Receipt query check with AuthorizationType.Query. Like every class here, it never reads the
    /// principal argument.
    /// </summary>
    public class LjvCaixaRecebimentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            // The order of the || matters: IsSecure is read only after IsNull has ruled out a null
            // service.
            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for receipt documents, also keyed by the till-entry key string. Documents,
    /// receipts and till entries therefore send identical update arguments for the same service and
    /// headers.
    /// </summary>
    public class LjvCaixaRecebimentoDocUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjvEtlCaixaLancamentoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

			return AuthorizationResult.Allowed;
		}

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

    /// <summary>
    /// Insert check for receipt documents with AuthorizationType.Insert. It uses the stored service
    /// first, then the context, then the HTTP headers when neither gives a service.
    /// </summary>
    public class LjvCaixaRecebimentoDocInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for receipt documents with AuthorizationType.Delete and the shared key.
    /// </summary>
    public class LjvCaixaRecebimentoDocDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            // Example: a framework call whose context holds a secure service goes straight to
            // Allowed. One whose context holds a service that is not secure sends Delete with that
            // service's Headers.
            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for receipt documents with AuthorizationType.Query and the shared key.
    /// </summary>
    public class LjvCaixaRecebimentoDocQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update check for receipt payments, sending AuthorizationType.Update with the shared
    /// till-entry key.
    /// </summary>
    public class LjvCaixaRecebimentoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		private LjvEtlCaixaLancamentoDomainService _domainService = null;
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

			return AuthorizationResult.Allowed;
		}

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

	}

    /// <summary>
    /// Insert check for receipt payments. InsertLjvCaixaRecebimentoPgto carries it as an attribute
    /// for the framework, and also builds a new instance and calls Authorize(this) when it must
    /// check in code.
    /// </summary>
    public class LjvCaixaRecebimentoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for receipt payments. DeleteLjvCaixaRecebimentoPgto uses it in the same two
    /// ways: as an attribute on the method, and as a new instance given the service through
    /// Authorize.
    /// </summary>
    public class LjvCaixaRecebimentoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        /// <summary>
        /// Because the domain service builds a new instance for each call, the stored service never
        /// stays on an attribute instance that the framework also uses.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for receipt payments with AuthorizationType.Query and the shared key.
    /// </summary>
    public class LjvCaixaRecebimentoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjvEtlCaixaLancamentoDomainService _domainService = null;
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext.IsNull() ? null : (authorizationContext.GetService(typeof(LjvEtlCaixaLancamentoDomainService))) as LjvEtlCaixaLancamentoDomainService;

            if (domainService.IsNull() || !domainService.IsSecure)
                return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlCaixaLancamento#SolsaDex.BV.LjvEtlCaixaLancamento.LjvCaixaLancamento", domainService.IsNull() ? ServiceHelper.GetHttpHeaders() : domainService.Headers);

            return AuthorizationResult.Allowed;
        }

        public AuthorizationResult Authorize(LjvEtlCaixaLancamentoDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

}

#pragma warning restore 1591
