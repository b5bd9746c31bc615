/*
 * Defines eight authorization attributes for the ClienteVarTipos operations: update, insert,
 * delete and query each get a plain variant and an Auto variant. The plain variants grant access
 * without looking at the principal or the context. The Auto variants pass the decision to
 * BeltaroAutorization.ValidateAuthorization with the operation type, a fixed module string and a
 * set of HTTP headers. Those headers come from a domain service, taken first from a prior
 * Authorize call, then from the context's service provider, and otherwise from
 * ServiceHelper.GetHttpHeaders. Authorize lets code run the check directly, outside the attribute
 * pipeline, by storing the service in a field and then calling IsAuthorized with null arguments.
 */
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlClienteVarTipos
{
    public class ClienteVarTiposUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed whatever principal or context is passed, so an update marked with this
        /// attribute is never refused by it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClienteVarTiposInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed result as the update variant, for inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClienteVarTiposDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed result, for deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClienteVarTiposQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed result, for queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class ClienteVarTiposUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written only by Authorize and kept on the instance, so a later pipeline call on the same
        /// object also uses the service from the last Authorize call.
        /// </summary>
        private LjEtlClienteVarTiposDomainService _domainService;
     
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            // A stored service takes precedence, and the context is asked only when none was
            // stored.
            if (domainService == null) {
                // The ?. yields null on the Authorize path, where the context is null, and the as
                // cast yields null if the provider returns nothing or another type.
                domainService = authorizationContext?.GetService(typeof(LjEtlClienteVarTiposDomainService)) as LjEtlClienteVarTiposDomainService;
            }
            // Uses the domain service's headers when a service was found, and otherwise reads the
            // current request's headers through ServiceHelper.
            return BeltaroAutorization.ValidateAuthorization(    AuthorizationType.Update,
                                                              "Beltaro.ETL9001.BO",
                                                              domainService == null ?
                                                              ServiceHelper.GetHttpHeaders() :
                                                              domainService.Headers);
        }

        /// <summary>
        /// Calling Authorize() with the default null clears any stored service; with a null context
        /// as well, the check then falls through to the ServiceHelper headers.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlClienteVarTiposDomainService domainService = null) {
            _domainService = domainService;
            // Both arguments are null: the principal is never read, and the null context is
            // handled by the ?. lookup.
            return IsAuthorized(null, null);
        }

    }

    public class ClienteVarTiposInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same role as in the update variant; it is set by Authorize and kept between calls.
        /// </summary>
        private LjEtlClienteVarTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(LjEtlClienteVarTiposDomainService)) as LjEtlClienteVarTiposDomainService;
            }
            // Resolves the service and headers exactly as the update variant does, but validates
            // AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(    AuthorizationType.Insert,
                                                              "Beltaro.ETL9001.BO",
                                                              domainService == null ?
                                                              ServiceHelper.GetHttpHeaders() :
                                                              domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClienteVarTiposDomainService domainService = null) {
            // Overwrites any earlier stored service, including with null.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    public class ClienteVarTiposDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClienteVarTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(LjEtlClienteVarTiposDomainService)) as LjEtlClienteVarTiposDomainService;
            }
            // Same resolution order as the other Auto variants, with AuthorizationType.Delete.
            return BeltaroAutorization.ValidateAuthorization(    AuthorizationType.Delete,
                                                              "Beltaro.ETL9001.BO",
                                                              domainService == null ?
                                                              ServiceHelper.GetHttpHeaders() :
                                                              domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClienteVarTiposDomainService domainService = null) {
            // Stores the service (or null) before the check, so IsAuthorized can find it without a
            // context.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }

    public class ClienteVarTiposQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlClienteVarTiposDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null) {
                domainService = authorizationContext?.GetService(typeof(LjEtlClienteVarTiposDomainService)) as LjEtlClienteVarTiposDomainService;
            }
            // Same resolution order, with AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(    AuthorizationType.Query,
                                                              "Beltaro.ETL9001.BO",
                                                              domainService == null ?
                                                              ServiceHelper.GetHttpHeaders() :
                                                              domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlClienteVarTiposDomainService domainService = null) {
            // With a service passed in, its Headers drive the query check and neither the context
            // nor ServiceHelper is consulted.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }

    }
}
