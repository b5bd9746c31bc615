/*
 * Defines two families of authorization attributes for the BlocoxControleGeraXml entity, one class
 * per operation: Update, Insert, Delete and Query. The plain classes grant every request without
 * looking at the principal or the context. The Auto classes send the operation type, the entity's
 * full name and a set of headers to BeltaroAutorization.ValidateAuthorization. They take the
 * headers from an LjEtlBlocoXDomainService when one is available and from
 * ServiceHelper.GetHttpHeaders otherwise. Their Authorize method lets code run the check directly;
 * it stores the given service in a field that later checks on the same instance also read.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using System.Security.Principal;
using System.Security.Cryptography;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlBlocoX
{
    /// <summary>
    /// Returns Allowed for every caller; the Insert, Delete and Query variants below behave the
    /// same way.
    /// </summary>
    public class BlocoxControleGeraXmlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class BlocoxControleGeraXmlInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class BlocoxControleGeraXmlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class BlocoxControleGeraXmlQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Delegates the Update check to BeltaroAutorization. The Insert, Delete and Query Auto classes
    /// differ only in the AuthorizationType they pass.
    /// </summary>
    public class BlocoxControleGeraXmlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize and kept until the next Authorize call, so every later check on
        /// this attribute instance uses that service's headers.
        /// </summary>
        private LjEtlBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            // Used when Authorize supplied no service, so the code asks the context for one. With
            // a null context, which Authorize passes, the null-conditional leaves domainService
            // null.
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;
            // Headers come from the domain service when one is found, otherwise from
            // ServiceHelper.GetHttpHeaders. The entity name is a fixed string, so renaming the
            // entity type does not change the name that is checked.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for calling the check outside the attribute pipeline. Passing null clears
        /// any service stored by an earlier call and forces the header fallback.
        /// </summary>
        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            // Both arguments are null, so no principal is consulted and the context lookup yields
            // nothing.
            return this.IsAuthorized(null, null);
        }
    }

    public class BlocoxControleGeraXmlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class BlocoxControleGeraXmlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }

    public class BlocoxControleGeraXmlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlBlocoXDomainService _domainService;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
                domainService = authorizationContext?.GetService(typeof(LjEtlBlocoXDomainService)) as LjEtlBlocoXDomainService;
            // Query variant: the same flow as the Update check, validated as
            // AuthorizationType.Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9002.BO.LjEtlBlocoX.BlocoxControleGeraXml", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(LjEtlBlocoXDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }
    }
}
