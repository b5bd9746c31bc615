/*
 * Provides two sets of authorization attributes for updating, inserting, deleting and querying
 * LjEtlTabelasImposto. The plain attributes return Allowed for every caller and never read the
 * principal or the context. The Auto attributes pass their operation type, the fixed module name
 * "Beltaro.ETL9004.BO" and a set of headers to BeltaroAutorization.ValidateAuthorization, and
 * return its result. Those headers come from a LjEtlTabelasImpostoDomainService held in a field,
 * or else from one resolved through the authorization context, or else from
 * ServiceHelper.GetHttpHeaders. Authorize lets code run the check directly: it stores the given
 * service first, then calls IsAuthorized with a null principal and a null context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9004.BO.LjEtlTabelasImposto
{
    /// <summary>
    /// Determines whether the current user is authorized to Update a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The result does not depend on its inputs, so a null principal or context gives the same
        /// Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Determines whether the current user is authorized to Insert a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Determines whether the current user is authorized to Delete a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Determines whether the current user is authorized to Query a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Determines whether the user is authorized to Update a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasImpostoDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize takes priority over any service the context could
            // supply.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // domainService stays null when the context is null, as it always is when
                // Authorize calls this method. It also stays null when the context cannot supply
                // the service, or when the object it returns is not a
                // LjEtlTabelasImpostoDomainService, because the as cast gives null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoDomainService)) as LjEtlTabelasImpostoDomainService;
            }
            // When no service was found, the check uses the headers from
            // ServiceHelper.GetHttpHeaders, so a call with neither a service nor a context still
            // gets headers to validate.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The parameter defaults to null, so calling Authorize() with no argument always takes the
        /// ServiceHelper header path.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlTabelasImpostoDomainService domainService = null)
        {
            // The field is overwritten on every call, so passing null clears a service left by an
            // earlier call instead of reusing it.
            this._domainService = domainService;
            // Because the principal and the context are null, the outcome rests only on the stored
            // service's Headers or on the fallback headers.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Determines whether the user is authorized to Insert a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasImpostoDomainService _domainService;

        /// <summary>
        /// Resolves the service and headers in the same order as the Update attribute; only
        /// AuthorizationType.Insert differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoDomainService)) as LjEtlTabelasImpostoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTabelasImpostoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Determines whether the user is authorized to Delete a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasImpostoDomainService _domainService;

        /// <summary>
        /// Resolves the service and headers in the same order as the Update attribute, but
        /// validates with AuthorizationType.Delete.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoDomainService)) as LjEtlTabelasImpostoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTabelasImpostoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Determines whether the user is authorized to Query a LjEtlTabelasImposto.
    /// </summary>
    public class TabelasImpostoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlTabelasImpostoDomainService _domainService;

        /// <summary>
        /// Resolves the service and headers in the same order as the Update attribute, but
        /// validates with AuthorizationType.Query.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlTabelasImpostoDomainService)) as LjEtlTabelasImpostoDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO", (domainService == null) ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlTabelasImpostoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
