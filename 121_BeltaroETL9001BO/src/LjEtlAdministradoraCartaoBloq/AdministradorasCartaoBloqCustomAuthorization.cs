/*
 * Authorization attributes for the AdministradorasCartaoBloq entity and its domain service. The
 * plain update, insert, delete, query and domain-service attributes grant access unconditionally.
 * The Auto attributes pass the operation type and the entity's full name to
 * BeltaroAutorization.ValidateAuthorization, along with request headers. Those headers come from a
 * domain service when one is available and otherwise from ServiceHelper.GetHttpHeaders. Their
 * Authorize method runs the same check directly, outside the attribute pipeline, by storing an
 * optional domain service and then calling IsAuthorized with no principal or context.
 */
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Security.Principal;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;
using Beltaro.Business.Tools;
using SolsaDex.EDM;

namespace Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq
{
    /// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed for every principal and context without reading either, so this
        /// attribute never blocks an update.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
/// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed as the update attribute, here for inserts.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
/// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed, here for deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
/// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional Allowed, here for queries.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service stored by Authorize takes precedence; otherwise the service is looked up
            // from the context. A null context, or a lookup returning another type, leaves the
            // service null.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            // The entity's full type name is the key being checked. Without a domain service the
            // headers come from the current request through ServiceHelper, otherwise from the
            // service's own Headers. The result is exactly what ValidateAuthorization returns.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.AdministradorasCartaoBloq", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Calling this without a service leaves header lookup to ServiceHelper. The argument is
        /// kept in a field, so it stays on this instance and is reused by later attribute checks
        /// until Authorize is called again.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            _domainService = domainService;
            // Principal and context are never read here; with no stored service, the null context
            // sends the check to the request headers.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolves the service the same way as the update check; only the Insert operation
            // type differs.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.AdministradorasCartaoBloq", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution as the other Auto attributes, validated as a Delete.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.AdministradorasCartaoBloq", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Required DataAnotation for authorize access to the entity AdministradorasCartaoBloq 
    /// </summary>
    public class AdministradorasCartaoBloqQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlAdministradoraCartaoBloqDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution as the other Auto attributes, validated as a Query.
            var domainService = _domainService ?? authorizationContext?.GetService(typeof(LjEtlAdministradoraCartaoBloqDomainService)) as LjEtlAdministradoraCartaoBloqDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlAdministradoraCartaoBloq.AdministradorasCartaoBloq", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlAdministradoraCartaoBloqDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Required DataAnotation for authorize access to domain service entities and operations
    /// </summary>
    public class LjEtlAdministradoraCartaoBloqDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Returns Allowed unconditionally for the domain service as a whole.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
