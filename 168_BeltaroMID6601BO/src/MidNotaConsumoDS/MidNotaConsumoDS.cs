/*
 * Supplies authorization checks for insert, update, delete and query on MidNotaConsumo entities.
 * The four plain attributes always return Allowed, whatever the principal or context. The four
 * Auto attributes pass the operation type, the entity's full type name and a set of request
 * headers to BeltaroAutorization.ValidateAuthorization and return its result. They take the
 * headers from a domain service, looked for first in the one stored by Authorize and then through
 * the authorization context's service lookup, and otherwise from ServiceHelper.GetHttpHeaders.
 * Authorize lets code run the same check directly, outside the RIA Services pipeline.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.MidNotaConsumoDS {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
	using Beltaro.MID6601.EDM;
	using Beltaro.Tools;


    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoUpdateCustomAuthorizationAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// A implementação desta classe não deve ser alterada em nenhuma hipotese!!!
    /// </summary>

    public class MidNotaConsumoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Ignores both arguments and returns Allowed, so any operation marked with this attribute
		/// passes authorization, including one with a null principal.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoInsertCustomAuthorizationAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// A implementação desta classe não deve ser alterada em nenhuma hipotese!!!
    /// </summary>

    public class MidNotaConsumoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Like the update variant, returns Allowed for every caller and context without inspecting
		/// either.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoDeleteCustomAuthorizationAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// A implementação desta classe não deve ser alterada em nenhuma hipotese!!!
    /// </summary>

    public class MidNotaConsumoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Delete requests are never refused here, because the result does not depend on the
		/// principal.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoQueryCustomAuthorizationAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// A implementação desta classe não deve ser alterada em nenhuma hipotese!!!
    /// </summary>

    public class MidNotaConsumoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
		/// <summary>
		/// Queries are allowed unconditionally as well.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
		{
            return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoUpdateCustomAuthorizationAutoAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// </summary>

    public class MidNotaConsumoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept on the attribute instance afterwards. It takes priority
        /// over the context lookup in every later IsAuthorized call on the same instance until
        /// Authorize runs again with another value.
        /// </summary>
        private MidNotaConsumoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A null context, which is what Authorize passes, leaves domainService null. A context
            // whose GetService returns some other type also yields null through the as cast.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaConsumoDSDomainService)) as MidNotaConsumoDSDomainService;
            // Uses the domain service's headers when a service was found. For example, Authorize()
            // with no argument reaches here with domainService null and uses
            // ServiceHelper.GetHttpHeaders instead. The entity name string is the same in all four
            // Auto attributes; only the AuthorizationType differs.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaConsumoDS.MidNotaConsumo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Stores the given service, overwriting any earlier one (passing null clears it), then
        /// calls IsAuthorized with a null principal and context, so the result depends only on
        /// which headers are chosen.
        /// </summary>
        public AuthorizationResult Authorize(MidNotaConsumoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoInsertCustomAuthorizationAutoAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// </summary>

    public class MidNotaConsumoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaConsumoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaConsumoDSDomainService)) as MidNotaConsumoDSDomainService;
            // Resolves headers in the same order as the update check, with
            // AuthorizationType.Insert.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaConsumoDS.MidNotaConsumo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaConsumoDSDomainService domainService = null)
        {
            // Passing null here also discards a service stored by an earlier call.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoDeleteCustomAuthorizationAutoAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// </summary>

    public class MidNotaConsumoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaConsumoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // Delete uses the same fallback order: stored service, then context service, then
            // request headers.
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaConsumoDSDomainService)) as MidNotaConsumoDSDomainService;
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaConsumoDS.MidNotaConsumo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaConsumoDSDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Classe de autorização customizada - MidNotaConsumoQueryCustomAuthorizationAutoAttribute
    ///
    /// Esta classe é usada para implementar autorização personalizada que não pode ser gerada utilizando o BeltaroGenerator.x2t
    /// </summary>

    public class MidNotaConsumoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidNotaConsumoDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(MidNotaConsumoDSDomainService)) as MidNotaConsumoDSDomainService;
            // Query checks go through the same validator, with AuthorizationType.Query and the
            // same entity name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaConsumoDS.MidNotaConsumo", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        public AuthorizationResult Authorize(MidNotaConsumoDSDomainService domainService = null)
        {
            // The stored service stays on the instance after this call returns.
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
#pragma warning restore 1591
