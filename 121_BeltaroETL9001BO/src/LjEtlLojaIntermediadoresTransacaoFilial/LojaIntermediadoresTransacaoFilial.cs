/*
 * Defines sixteen WCF RIA Services authorization attributes for two entities,
 * LojaIntermediadoresTransacaoFilial and WEtlIntermediadoresFilial, with one attribute per
 * operation kind: update, insert, delete and query. The plain variants return Allowed outright and
 * look at nothing. The Auto variants forward to BeltaroAutorization.ValidateAuthorization, passing
 * the operation kind, the entity's fully qualified type name as a string, and a set of headers.
 * Those headers come from a domain service, taken first from a field that Authorize sets and then
 * from the authorization context, and from ServiceHelper.GetHttpHeaders when neither yields one.
 * Authorize lets server code run the same check outside the framework by calling IsAuthorized with
 * null arguments.
 */
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial
{
    /// <summary>
    /// Neither argument is read, so the result holds even when the principal and context are null
    /// or no HTTP request exists, and no header lookup or grant check takes place.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every update operation 
        /// against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Same unconditional grant as the update attribute above, applied to inserts; nothing here
    /// reaches BeltaroAutorization.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every insert operation 
        /// against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delete counterpart of the plain grant; the result does not depend on the caller or the
    /// request.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every delete operation 
        /// against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Query counterpart of the plain grant; every read of this entity passes this attribute.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every query operation 
        /// against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Routes update checks through BeltaroAutorization; the RIA pipeline calls IsAuthorized with a
    /// live context, while server code calls Authorize to run the same check on demand.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize writes this field, and when it is non-null it wins over any service in
        /// the authorization context. It keeps its last value, so a later framework call on the
        /// same instance reuses the service stored earlier.
        /// </summary>
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every update operation against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution order is the stored service, then the context's service provider, then
            // none at all.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The as-cast gives null when the context has no such service or returns another
                // type; a null context, as passed by Authorize, skips the lookup entirely.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // The string literal is the entity key ValidateAuthorization receives, and renaming
            // the class does not change it. Example: Authorize() with no argument leaves the field
            // null and the context null, so domainService stays null and the headers come from
            // ServiceHelper.GetHttpHeaders rather than domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.LojaIntermediadoresTransacaoFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// The default null argument means the check falls back to ServiceHelper headers, because
        /// the null context passed below prevents any service lookup.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            // The service must be stored before the call, since IsAuthorized has no parameter for
            // it and reads it only from the field.
            _domainService = domainService;
            // Calls the protected override directly; the override never reads the principal, and
            // the null context makes the stored field the only service source.
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Same flow as the update Auto attribute, differing only in passing AuthorizationType.Insert
    /// to the grant check.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Written by Authorize and kept afterwards, exactly as in the update variant.
        /// </summary>
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every insert operation against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // Insert check for the LojaIntermediadoresTransacaoFilial key; headers are chosen by
            // the same null rule as for updates.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.LojaIntermediadoresTransacaoFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Returns whatever ValidateAuthorization returns for an insert, with no further handling.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete variant of the same flow, passing AuthorizationType.Delete.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every delete operation against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // Deletes are checked against the same entity key string as updates and inserts, so
            // one grant name covers all four operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.LojaIntermediadoresTransacaoFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Storing the service then calling IsAuthorized mirrors the update variant; the order
        /// matters for the same reason.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query variant of the same flow, passing AuthorizationType.Query.
    /// </summary>
    public class LojaIntermediadoresTransacaoFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every query operation against the LojaIntermediadoresTransacaoFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // Queries get no special case: the same key and header rules apply as for writes.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.LojaIntermediadoresTransacaoFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Lets server code check read access to this entity without going through the RIA
        /// pipeline.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Plain update grant for WEtlIntermediadoresFilial; like the other plain attributes, it reads
    /// no headers and calls no grant check.
    /// </summary>
    public class WEtlIntermediadoresFilialUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every update operation 
        /// against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Plain insert grant for WEtlIntermediadoresFilial.
    /// </summary>
    public class WEtlIntermediadoresFilialInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every insert operation 
        /// against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Plain delete grant for WEtlIntermediadoresFilial.
    /// </summary>
    public class WEtlIntermediadoresFilialDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every delete operation 
        /// against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Plain query grant for WEtlIntermediadoresFilial, the last of the unconditional attributes.
    /// </summary>
    public class WEtlIntermediadoresFilialQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The authorization method called by WCF RIA Services, that allows every query operation 
        /// against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Update check for WEtlIntermediadoresFilial. It still resolves
    /// LjEtlLojaIntermediadoresTransacaoFilialDomainService, so both entities draw their headers
    /// from that one service type.
    /// </summary>
    public class WEtlIntermediadoresFilialUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The field's type is the shared domain service, not a service specific to
        /// WEtlIntermediadoresFilial.
        /// </summary>
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every update operation against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // Only the entity key string differs from the LojaIntermediadoresTransacaoFilial
            // update check, so grants for the two entities are validated separately.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.WEtlIntermediadoresFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert check for WEtlIntermediadoresFilial, built on the same resolution order as the other
    /// Auto attributes.
    /// </summary>
    public class WEtlIntermediadoresFilialInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every insert operation against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // Passes the WEtlIntermediadoresFilial key with AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.WEtlIntermediadoresFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete check for WEtlIntermediadoresFilial.
    /// </summary>
    public class WEtlIntermediadoresFilialDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every delete operation against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // Passes the WEtlIntermediadoresFilial key with AuthorizationType.Delete; the headers
            // fall back to ServiceHelper when no service is found.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.WEtlIntermediadoresFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query check for WEtlIntermediadoresFilial.
    /// </summary>
    public class WEtlIntermediadoresFilialQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlLojaIntermediadoresTransacaoFilialDomainService _domainService;

        /// <summary>
        /// The authorization method called by WCF RIA Services, that implicit call domain service to check 
        /// required grants for every query operation against the WEtlIntermediadoresFilial entity.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojaIntermediadoresTransacaoFilialDomainService)) as LjEtlLojaIntermediadoresTransacaoFilialDomainService;
            }

            // Passes the WEtlIntermediadoresFilial key with AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlLojaIntermediadoresTransacaoFilial.WEtlIntermediadoresFilial", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Once called, the stored service also decides the headers for any later framework call on
        /// this instance.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlLojaIntermediadoresTransacaoFilialDomainService domainService = null)
        {
            _domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
